/*
 * Screen anchors; None is first, so an unset field holds None.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public enum ScreenAnchor
{
    None,
    Top,
    Center,
    Bottom
}
