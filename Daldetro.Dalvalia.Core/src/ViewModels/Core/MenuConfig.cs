/*
 * Settings for a full-width menu dialog: the items to show, their layout and a click callback.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public class MenuConfig : DialogConfig
{
    public MenuConfig()
    {
        FullWidth = true;
    }

    public List<Object> Items { get; set; }
    public MenuItemLayout MenuItemLayout { get; set; }
    public Action<object> ItemClicked { get; set; }
}
