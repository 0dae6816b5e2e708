/*
 * Pairs EnterTab and LeaveTab hooks for view models shown as tabs.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Base;

public interface ITabViewModel
{
    void EnterTab();
    void LeaveTab();
}
