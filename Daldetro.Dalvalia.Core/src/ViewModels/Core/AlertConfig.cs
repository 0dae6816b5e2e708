/*
 * Holds the settings for a popup alert, either anchored to a view tag with an arrow or pinned to a
 * screen anchor at full width, and by default it auto-dismisses after two seconds and dismisses on
 * click.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public class AlertConfig : DialogConfig
{
    public AlertConfig(string message, string viewAnchorTag = null, Arrow arrow = Arrow.Up, AlertStyle style = AlertStyle.Error)
    {
        Message = message;
        ViewAnchorTag = viewAnchorTag;
        Arrow = arrow;
        ScreenAnchor = ScreenAnchor.None;
        FullWidth = false;
        Style = style;
    }

    /// <summary>
    /// Screen-anchored alerts keep Style at its Error initializer and leave ViewAnchorTag unset.
    /// </summary>
    public AlertConfig(string message, ScreenAnchor screenAnchor)
    {
        Message = message;
        ScreenAnchor = screenAnchor;
        FullWidth = true;
    }

    public string Message { get; set; }
    public Arrow Arrow { get; set; }
    public TimeSpan AutoDismissTimeSpan { get; set; } = TimeSpan.FromSeconds(2);
    public bool DismissOnClick { get; set; } = true;
    public AlertStyle Style { get; set; } = AlertStyle.Error;
}
