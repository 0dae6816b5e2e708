/*
 * Dialog contracts: a config with anchor tag, screen anchor and full-width flag, which a dialog
 * view model exposes read-only.
 */
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public interface IDialogConfig
{
    public string ViewAnchorTag { get; set; }
    public ScreenAnchor ScreenAnchor { get; set; }
    public bool FullWidth { get; set; }
}

public interface IDialogViewModel
{
    public IDialogConfig DialogConfig { get; }
}
