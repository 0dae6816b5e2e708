/*
 * Menu entry view model with a title fixed at construction, an image name and an async command.
 */
using MvvmCross.Commands;
using Daldetro.Dalvalia.Core.ViewModels;

namespace Daldetro.Dalvalia.Core.Models;

public class MenuItem : BaseViewModel
{
    private string _title;

    public MenuItem(string title)
    {
        _title = title;
    }

    public override string Title => _title;

    public string ImageName { get; set; }

    public IMvxAsyncCommand Command { get; set; }
}
