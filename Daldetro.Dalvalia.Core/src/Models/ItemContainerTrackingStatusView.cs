/*
 * List row for a tracking status; its title is the status name, or null when no status is set.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.ViewModels;

namespace Daldetro.Dalvalia.Core.Models;

public class ItemContainerTrackingStatusView : BaseViewModel
{
    public ItemContainerTrackingStatus TrackingStatus { get; set; }

    public override string Title => TrackingStatus?.Name;
}
