/*
 * Shared dialog placement: anchor view tag, screen anchor and full-width flag.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public abstract class DialogConfig : IDialogConfig
{
    public string ViewAnchorTag { get; set; }
    public ScreenAnchor ScreenAnchor { get; set; }
    public bool FullWidth { get; set; }
}
