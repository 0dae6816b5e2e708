/*
 * Lets code switch the main container to a tab by its index.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Main
{
    public interface IMainContainerView
    {
        void SwitchToTab(int index);
    }
}
