/*
 * Selectable list row that wraps a tracking modification. Both flags raise change notifications
 * through SetProperty, and the row has no title.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.ViewModels;

namespace Daldetro.Dalvalia.Core.Models;

public class ItemContainerTrackingModificationView : BaseViewModel, ISelectableView
{
    public ItemContainerTrackingModification Modification { get; set; }

    private bool _isSelected;
    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    
    private bool _isInSelectionMode;
    public bool IsInSelectionMode
    {
        get => _isInSelectionMode;
        set => SetProperty(ref _isInSelectionMode, value);
    }

    public override string Title => null;
    
    public void EnterSelectionMode() => IsInSelectionMode = true;
    /// <summary>
    /// Leaving selection mode also clears IsSelected, so no row stays selected outside selection
    /// mode. Entering selection mode leaves IsSelected as it was.
    /// </summary>
    public void ExitSelectionMode()
    {
        IsInSelectionMode = false;
        IsSelected = false;
    }
}
