/*
 * Describes a popup attachment point: a layout view id, the View resolved later by the anchor
 * registry, and whether the popup sits above or below it, defaulting to Below.
 */
using Android.Views;

namespace Daldetro.Dalvalia.Droid.Services.PopupAnchor
{
    public class ViewAnchor
    {
        public enum AnchorType
        {
            Above,
            Below
        };

        public ViewAnchor() { }

        public ViewAnchor(int viewId, AnchorType anchor = AnchorType.Below)
        {
            ViewId = viewId;
            Anchor = anchor;
        }

        public View View { get; set; }
        public int ViewId { get; private set; }
        public AnchorType Anchor { get; private set; } = AnchorType.Below;
    }
}
