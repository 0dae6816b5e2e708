/*
 * Keeps a registry from string tags to ViewAnchor objects, so popups can be placed against views
 * that callers publish by tag. AddAnchors resolves each anchor's View from its ViewId before
 * storing it. RemoveAnchors drops only the exact instances a caller passes back. GetViewAnchor
 * returns an anchor only while its native view is still alive and prunes it otherwise.
 */
using Android.Widget;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;

namespace Daldetro.Dalvalia.Droid.Services.PopupAnchor
{
    public class PopupAnchorService : IPopupAnchorService
    {
        private readonly Dictionary<string, ViewAnchor> _anchors = new Dictionary<string, ViewAnchor>();

        public void AddAnchors(Dictionary<string, ViewAnchor> anchors, Func<int, Android.Views.View> findViewById)
        {
            if (anchors == null) { return; }

            foreach (var anchor in anchors)
            {
                // View is looked up only when it is still unset and the id is positive; a null
                // findViewById leaves it null.
                if (anchor.Value != null && anchor.Value.View == null && anchor.Value.ViewId > 0)
                {
                    anchor.Value.View = findViewById?.Invoke(anchor.Value.ViewId);
                }

                // The indexer overwrites an existing entry, so the latest registration for a tag
                // wins; null values are stored as well.
                _anchors[anchor.Key] = anchor.Value;
            }
        }

        public void RemoveAnchors(Dictionary<string, ViewAnchor> anchors)
        {
            if (anchors == null) { return; }

            foreach (var anchor in anchors)
            {
                // Reference equality means a caller removes only anchors it registered itself; a
                // newer anchor under the same tag stays.
                if (_anchors.TryGetValue(anchor.Key, out var registeredAnchor) && ReferenceEquals(registeredAnchor, anchor.Value))
                {
                    if (registeredAnchor != null)
                    {
                        registeredAnchor.View = null;
                    }
                    _anchors.Remove(anchor.Key);
                }
            }
        }

        public ViewAnchor GetViewAnchor(string tag)
        {
            if (!string.IsNullOrEmpty(tag))
            {
                if (_anchors.TryGetValue(tag, out var anchor))
                {
                    if (anchor?.View != null)
                    {
                        // A zero Handle means the view's Java peer is gone, so the stale entry is
                        // dropped and later lookups skip it.
                        if (anchor.View.Handle == IntPtr.Zero)
                        {
                            _anchors.Remove(tag);
                            return null;
                        }

                        return anchor;
                    }
                }
            }
            // Null covers an empty or unknown tag, a null anchor and an anchor whose View is null;
            // those entries are kept.
            return null;
        }
    }
}
