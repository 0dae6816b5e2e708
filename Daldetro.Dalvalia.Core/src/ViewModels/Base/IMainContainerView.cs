/*
 * A container view that switches its visible tab by integer index.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Base;

public interface IMainContainerView
{
    void SwitchToTab(int index);
}
