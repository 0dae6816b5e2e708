/*
 * Shows a menu from a MenuConfig and forwards each clicked item to the config's ItemClicked
 * callback, leaving any closing of the dialog to that callback.
 */
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public class MenuDialogViewModel : BaseViewModel<MenuConfig>, IDialogViewModel
{
    public override string Title => null;

    public MenuConfig Config { get; set; }

    public IDialogConfig DialogConfig => Config;

    /// <summary>
    /// Does nothing if no config or no callback is set.
    /// </summary>
    public MvxCommand<Object> ItemClickCommand => new MvxCommand<Object>(o =>
    {
        Config?.ItemClicked?.Invoke(o);
    });

    public override void Prepare(MenuConfig parameter)
    {
        Config = parameter;
    }
}
