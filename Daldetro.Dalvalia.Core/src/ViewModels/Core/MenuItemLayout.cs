/*
 * Two menu item layouts; StatusLayout is first, so it is the default.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public enum MenuItemLayout
{
    StatusLayout,
    MenuItemNoImage
}
