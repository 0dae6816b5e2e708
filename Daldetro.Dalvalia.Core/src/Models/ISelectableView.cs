/*
 * Contract for views that can be selected and can enter or leave a selection mode.
 */
namespace Daldetro.Dalvalia.Core.Models
{
    public interface ISelectableView
    {
        bool IsSelected { get; set; }
        bool IsInSelectionMode { get; set; }

        void EnterSelectionMode();
        void ExitSelectionMode();
    }
}
