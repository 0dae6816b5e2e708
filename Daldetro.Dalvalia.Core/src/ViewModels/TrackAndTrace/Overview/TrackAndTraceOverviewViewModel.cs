/*
 * Shows the cached track-and-trace modifications as one flat list, grouped by department with the
 * newest first, and puts a department header with a sign button above each group's rows.
 * RefreshCommandImplementation reloads _modifications, which CanSendModifications reads to enable
 * SendModificationsCommand, and then raises the change notifications so the view and the button
 * update. Signing a department, removing selected rows and sending through the sync screen each
 * end with SilentRefresh. If a successful sync asks to add an item, the main container switches to
 * its first tab.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Commands;
using Result = Daldetro.Dalvalia.Core.Models.Result<Daldetro.Dalvalia.Core.ViewModels.Sync.SyncViewResultAction>;

namespace Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.Overview;

public class TrackAndTraceOverviewViewModel : BaseMultiSelectViewModel, ITabViewModel
{
    private readonly ITrackAndTraceCacheService _trackAndTraceService;
    /// <summary>
    /// Null until the first refresh, and null again whenever the cache lookup fails.
    /// </summary>
    private List<ItemContainerTrackingModification> _modifications;
    public override string Title => null;
    public string SendLabel => "Verwerken";
    public MvxAsyncCommand SendModificationsCommand { get; private set; }

    /// <summary>
    /// Null gives false, because null == false is false, and an empty list gives true. Example:
    /// with two modifications where one requires a signature and has an empty SignedBy, Any is
    /// true, so the result is false.
    /// </summary>
    public bool CanSendModifications => _modifications?.Any(i => i.ItemContainerTrackingStatus.IsSignatureRequired &&
                                                                 string.IsNullOrEmpty(i.SignedBy)) == false;
    public TrackAndTraceOverviewViewModel(ITrackAndTraceCacheService trackAndTraceService)
    {
        _trackAndTraceService = trackAndTraceService;

        // The CanExecute check reads the same property, so a refresh must call
        // RaiseCanExecuteChanged for the button to follow the list.
        SendModificationsCommand = new MvxAsyncCommand(SendModifications, () => CanSendModifications);
    }

    public override async Task RefreshCommandImplementation()
    {
        await Execution.Try(() =>
        {
            // Holds DepartmentView headers and modification rows together, with each header placed
            // directly before its rows.
            var modificationViewList = new List<object>();

            _modifications = _trackAndTraceService.GetAllTrackingModifications().GetDataOnSuccess();
            
            if (_modifications != null)
            {
                // GroupBy keeps the order in which keys first appear and the order of the
                // elements, so sorting first puts the departments in order of their newest
                // modification and sorts the rows within each group newest first.
                var modificationGroups =
                    _modifications
                        .OrderByDescending(o => o.CreatedAt)
                        .GroupBy(i => i.ItemContainer.DepartmentCode);
                        
                foreach (var itemGroup in modificationGroups)
                {
                    modificationViewList.Add(GetDepartmentViewForItemGroup(itemGroup.ToList()));
                    modificationViewList.AddRange(itemGroup.Select(i => new ItemContainerTrackingModificationView { Modification = i }));
                }
            }

            // When the lookup gives null, this assigns an empty list.
            GroupedItems = modificationViewList;
        }, ExecutionPolicy.Default);

        // Selection mode ends after every rebuild, because the view objects are newly created.
        IsInSelectionMode = false;
        
        await RaisePropertyChanged(() => GroupedItems);
        await RaisePropertyChanged(() => CanSendModifications);

        SendModificationsCommand.RaiseCanExecuteChanged();
    }

    private DepartmentView GetDepartmentViewForItemGroup(List<ItemContainerTrackingModification> itemGroup)
    {
        // Stays null when no row in the group needs a signature. It becomes Alert when any
        // required signature is missing and Confirm when all required signatures are present.
        VisualStyle? itemsSignatureStyle = null;

        if (itemGroup.Any(i => i.ItemContainerTrackingStatus.IsSignatureRequired))
        {
            itemsSignatureStyle = itemGroup.Any(x => x.ItemContainerTrackingStatus.IsSignatureRequired && string.IsNullOrEmpty(x.SignedBy))
                ? VisualStyle.Alert : VisualStyle.Confirm;
        }

        return new DepartmentView
        {
            Department = itemGroup.First().ItemContainerDepartment,
            ActionButtonCommand = new MvxAsyncCommand(() => SignItemContainerStatusModifications(itemGroup)),
            ActionButtonStyle = itemsSignatureStyle,
            ActionButtonTitle = "Ondertekenen",
            Count = itemGroup.Count
        };
    }

    private async Task SignItemContainerStatusModifications(List<ItemContainerTrackingModification> list)
    {
        var departmentCode = list.First().ItemContainer.DepartmentCode;
        
        var result = await _trackAndTraceService.SignModificationsForDepartment(departmentCode);

        if (result.IsSuccess())
        {
            // The list is rebuilt only when signing succeeds.
            await SilentRefresh();
        }
    }

    public async Task SendModifications()
    {
        // This is checked again because the method is public and can be called without going
        // through the command.
        if (CanSendModifications)
        {
            var syncResult = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result>(
                new SyncViewOptions { SyncMode = SyncViewOptions.SyncModeType.SendModificationsAndShowOptions });

            // The list is refreshed whatever the sync result was, before that result is acted on.
            await SilentRefresh();

            if (syncResult?.Success ?? false)
            {
                if (syncResult.Data?.ResultAction == SyncViewResultActionType.NavigateToAddItem)
                {
                    // If no container view resolves, the tab does not change.
                    if (Mvx.IoCProvider.TryResolve(out IMainContainerView mainContainerView))
                    {
                        mainContainerView.SwitchToTab(0);
                    }
                }
            }
        }
    }

    public override async Task RemoveSelectedItems()
    {
        if (IsInSelectionMode)
        {
            var result = await NavigationService.Navigate<RemovalConfirmationViewModel, RemovalConfirmationViewConfig, BoolResult>(
                new RemovalConfirmationViewConfig { TypeOfItemsToRemove = "statuswijzigingen" });

            // A null result counts as a cancel, just as a false value does.
            if (result?.Value ?? false)
            {
                var items = new List<ItemContainerTrackingModification>();

                // Only modification rows are collected; the type check skips the department
                // headers.
                GroupedItems.ForEach(i =>
                {
                    if (i is ItemContainerTrackingModificationView modificationView)
                    {
                        if (modificationView.IsSelected)
                        {
                            items.Add(modificationView.Modification);    
                        }
                    }
                });

                // Rows are collected first and deleted afterwards, so GroupedItems is not changed
                // while it is being walked.
                items.ForEach(i => _trackAndTraceService.DeleteItemTrackingModification(i));

                await SilentRefresh();
            }
        }
    }

    public void EnterTab()
    {
        // This is not awaited, so EnterTab returns at once. The refresh runs on a background
        // thread, and the change notification is moved to the main thread.
        Task.Run(async () =>
        {
            await SilentRefresh();
            await MainThread.InvokeOnMainThreadAsync(() => RaisePropertyChanged(() => GroupedItems));
        });
    }

    /// <summary>
    /// No state is released when the tab is left.
    /// </summary>
    public void LeaveTab()
    {
    }
}
