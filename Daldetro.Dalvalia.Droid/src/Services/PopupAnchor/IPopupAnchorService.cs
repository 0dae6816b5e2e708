using Android.Views;
using System;
using System.Collections.Generic;

namespace Daldetro.Dalvalia.Droid.Services.PopupAnchor
{
    /// <summary>
    /// Keeps the views that anchored popups are placed against, by tag. A screen adds its anchors
    /// while it is shown and removes them when it goes; a dialog looks its anchor up by the tag in
    /// its config.
    /// </summary>
    public interface IPopupAnchorService
    {
        /// <summary>
        /// Registers the anchors, resolving each anchor's view by its id through findViewById.
        /// </summary>
        void AddAnchors(Dictionary<string, ViewAnchor> anchors, Func<int, View> findViewById);

        /// <summary>
        /// Removes the anchors that are still registered as these same instances.
        /// </summary>
        void RemoveAnchors(Dictionary<string, ViewAnchor> anchors);

        /// <summary>
        /// Returns null when no live view is registered under the tag.
        /// </summary>
        ViewAnchor GetViewAnchor(string tag);
    }
}
