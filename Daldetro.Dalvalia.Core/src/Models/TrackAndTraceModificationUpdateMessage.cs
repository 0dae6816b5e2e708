/*
 * Messenger message carrying a modification count and a flag that tells subscribers whether all
 * modifications were cleared. The flag is false unless the sender passes it.
 */
using MvvmCross.Plugin.Messenger;

namespace Daldetro.Dalvalia.Core.Models;

public class TrackAndTraceModificationUpdateMessage : MvxMessage
{
    public int ModificationsCount { get; private set; }

	public bool AllModificationsAreCleared { get; private set; }

	public TrackAndTraceModificationUpdateMessage(object sender, int modificationsCount, bool allModificationsAreCleared = false)
        : base(sender)
    {
        ModificationsCount = modificationsCount;
        AllModificationsAreCleared = allModificationsAreCleared;
	}
}
