/*
 * A container view model that only supplies the fixed title "Track & Trace".
 */
namespace Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace;

public class TrackAndTraceContainerViewModel : BaseViewModel
{
    public override string Title => "Track & Trace";
}
