/*
 * Adds multi-select behaviour to a refreshable list. Entering selection mode selects the pressed
 * item and switches every ISelectableView in GroupedItems into selection mode. Select-all only
 * acts while in that mode, and exiting switches the items back and clears the flag. Removing the
 * chosen items is left to subclasses. GroupedItems must be set before any of these commands run,
 * since each one iterates it.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Daldetro.Dalvalia.Core.Models;
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Base;

public abstract class BaseMultiSelectViewModel : RefreshableBaseViewModel
{
    protected bool _isInSelectionMode;

    public string RemoveLabel => "Verwijder";
    public string SelectAllLabel => "Selecteer alles";

    public List<object> GroupedItems { get; set; }

    public MvxAsyncCommand RemoveSelectedItemsCommand { get; }
    public MvxCommand SelectAllItemsCommand { get; }
    public MvxCommand ExitSelectionModeCommand { get; }
    public MvxCommand<object> EnterSelectionModeCommand { get; }

    public BaseMultiSelectViewModel()
    {
        RemoveSelectedItemsCommand = new MvxAsyncCommand(RemoveSelectedItems);
        SelectAllItemsCommand = new MvxCommand(SelectAllItems);
        ExitSelectionModeCommand = new MvxCommand(ExitSelectionMode);
        EnterSelectionModeCommand = new MvxCommand<object>(EnterSelectionMode);
    }

    public abstract Task RemoveSelectedItems();

    public virtual bool IsInSelectionMode
    {
        get { return _isInSelectionMode; }
        set { SetProperty(ref _isInSelectionMode, value); }
    }

    /// <summary>
    /// Does nothing outside selection mode. Entries that are not ISelectableView are skipped.
    /// </summary>
    private void SelectAllItems()
    {
        if (IsInSelectionMode)
        {
            GroupedItems.ForEach(i =>
            {
                if (i is ISelectableView selectableView)
                {
                    selectableView.IsSelected = true;
                }
            });
        }
    }

    /// <summary>
    /// Every item is told to leave selection mode before the flag is cleared, so bindings see the
    /// flag change only after the items have switched.
    /// </summary>
    private void ExitSelectionMode()
    {
        GroupedItems.ForEach(i =>
        {
            if (i is ISelectableView selectableView)
            {
                selectableView.ExitSelectionMode();
            }
        });

        IsInSelectionMode = false;
    }

    /// <summary>
    /// The pressed item is marked selected before every item enters selection mode. A
    /// non-selectable item still enters the mode, just with nothing selected.
    /// </summary>
    private void EnterSelectionMode(object item)
    {
        if (item is ISelectableView selectableView)
        {
            selectableView.IsSelected = true;
        }
        GroupedItems.ForEach(i =>
        {
            if (i is ISelectableView v)
            {
                v.EnterSelectionMode();
            }
        });

        IsInSelectionMode = true;
    }
}
