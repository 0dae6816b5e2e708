using System;
using Daldetro.Dalvalia.Core.Models;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace Daldetro.Dalvalia.Droid.Views.TrackAndTrace.Overview
{
    /// <summary>
    /// DepartmentView items become customer headers with their sign button; any other item becomes
    /// a status change row.
    /// </summary>
    public class TrackAndTraceTemplateSelector : MvxTemplateSelector<object>
    {
        private enum TrackAndTraceTemplate
        {
            /// <summary>
            /// The enum's integer values are the RecyclerView view types.
            /// </summary>
            department_header, modification_item
        }

        public override int GetItemLayoutId(int fromViewType)
        {
            switch ((TrackAndTraceTemplate)fromViewType)
            {
                case TrackAndTraceTemplate.department_header:
                    return Resource.Layout.rowitem_tracktrace_department;
                case TrackAndTraceTemplate.modification_item:
                    return Resource.Layout.rowitem_tracktrace_item;
                default:
                    throw new ArgumentException(nameof(fromViewType));
            }
        }

        protected override int SelectItemViewType(object item)
        {
            return (int)(item is DepartmentView ? TrackAndTraceTemplate.department_header : TrackAndTraceTemplate.modification_item);
        }
    }
}
