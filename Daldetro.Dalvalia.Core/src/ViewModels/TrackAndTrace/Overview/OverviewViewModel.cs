/*
 * Shows cached track-and-trace status changes grouped by department code, with a header per
 * department that carries a sign button and a count. Changes are sent through the sync screen only
 * when every change whose status needs a signature has one. Selected changes can be deleted after
 * a confirmation. The refresh fills _modifications, which the send guard, the command predicate
 * and the sign flow all read. Each action ends with SilentRefresh to reload the list.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using MvvmCross;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Daldetro.Dalvalia.Core.ViewModels.TrackAndTrace.Overview
{
    public class OverviewViewModel : BaseMultiSelectViewModel, ITabViewModel
    {
        private readonly ITrackAndTraceCacheService _trackAndTraceService;
        public override string Title { get => null; }
        public string SendLabel { get => "Verwerken"; }
        public MvxAsyncCommand SendModificationsCommand { get; private set; }
        private List<ItemContainerTrackingModification> _modifications;
        /// <summary>
        /// False before any data is loaded. False if any change needs a signature and SignedBy is
        /// null or empty. A loaded but empty list counts as sendable. Example: changes {needs
        /// signature, SignedBy ""} and {no signature needed} give false.
        /// </summary>
        public bool CanSendModifications => _modifications != null && !_modifications.Any(i => i.ItemContainerTrackingStatus.IsSignatureRequired && String.IsNullOrEmpty(i.SignedBy));

        public OverviewViewModel(ITrackAndTraceCacheService trackAndTraceService)
        {
            _trackAndTraceService = trackAndTraceService;
            // The command's can-execute reads the same property, so a bound button tracks signing
            // state once RaiseCanExecuteChanged is called after a refresh.
            SendModificationsCommand = new MvxAsyncCommand(SendModifications, () => CanSendModifications);
        }

        public override async Task RefreshCommandImplementation()
        {
            await Execution.Try(() =>
            {
                var groupedItems = new List<object>();
                _modifications = _trackAndTraceService.GetAllTrackingModifications().GetDataOnSuccess();
                if (_modifications != null)
                {
                    // Sorting before grouping puts the newest changes first within each
                    // department, and departments appear in the order of their newest change.
                    var groups = _modifications.OrderByDescending(o => o.CreatedAt).GroupBy(i => i.ItemContainer.DepartmentCode);                    

                    foreach (var itemGroup in groups)
                    {
                        // ToList fixes each group as a list, so the header's count, style and sign
                        // command all work on the same snapshot taken at refresh.
                        groupedItems.Add(MapDepartmentView(itemGroup.ToList()));
                        groupedItems.AddRange(itemGroup.Select(i => new ItemContainerTrackingModificationView() { Modification = i }));
                    }
                };
                GroupedItems = groupedItems;
            }, ExecutionPolicy.Default);


            IsInSelectionMode = false; //always reset selection mode after refresh.

            await RaisePropertyChanged(() => GroupedItems);
            await RaisePropertyChanged(() => CanSendModifications);
            // Unlike a property notification, this makes the command query its predicate again, so
            // a bound button is enabled or disabled to match.
            SendModificationsCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Style is null when no change in the group needs a signature. It is Warning when any such
        /// change is unsigned, and Success otherwise. Example: [needs signature and signed, no
        /// signature needed] gives Success, while adding one unsigned change that needs a signature
        /// gives Warning. GroupBy never makes empty groups, so First always finds an element.
        /// </summary>
        private DepartmentView MapDepartmentView(List<ItemContainerTrackingModification> itemGroup)
        {
            VisualStyle? style = null;
            if (itemGroup.Any(i => i.ItemContainerTrackingStatus.IsSignatureRequired))
            {
                style = itemGroup.Any(x => x.ItemContainerTrackingStatus.IsSignatureRequired && String.IsNullOrEmpty(x.SignedBy)) ? VisualStyle.Warning : VisualStyle.Success;
            }
            return new DepartmentView()
                {
                    Department = itemGroup.First().ItemContainerDepartment,
                    ActionButtonCommand = new MvxAsyncCommand(() => SignItemContainerStatusModifications(itemGroup)),
                    ActionButtonStyle = style,
                    ActionButtonTitle = "Ondertekenen",
                    Count = itemGroup.Count()
                };
        }

        private async Task SignItemContainerStatusModifications(List<ItemContainerTrackingModification> list)
        {
            // Signing works on the whole department by its code, not on the individual changes in
            // the captured list.
            var departmentCode = list.First().ItemContainer.DepartmentCode;
            var result = await _trackAndTraceService.SignModificationsForDepartment(departmentCode);

            if (result.IsSuccess())
            {
                // The list is reloaded only after a successful sign; on failure the view keeps its
                // current state.
                await SilentRefresh();
            }
        }

        public async Task SendModifications()
        {
            // Checked again here because SendModifications is public and can be called without
            // going through the command's can-execute.
            if (this.CanSendModifications)
            {
                
                var action = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(new SyncViewOptions()
                {
                    SyncMode = SyncViewOptions.SyncModeType.SendModificationsAndShowOptions
                });

                //results back
                await SilentRefresh();
                if(action?.Success == true)
                {
                    // On the NavigateToAddItem result this only switches to tab 0, with no reset
                    // of another screen. It is skipped when no container is registered.
                    if (action.Data?.ResultAction == SyncViewResultActionType.NavigateToAddItem && Mvx.IoCProvider.TryResolve<IMainContainerView>(out var container))
                    {
                        container.SwitchToTab(0);
                    }
                }
                

            }
        }
        public override async Task RemoveSelectedItems()
        {
            if (IsInSelectionMode)
            {
                var result = await NavigationService.Navigate<RemovalConfirmationViewModel, RemovalConfirmationViewConfig, bool>(new RemovalConfirmationViewConfig()
                {
                    TypeOfItemsToRemove = "statuswijzigingen"
                });
                if (result is true)
                {
                    var list = new List<ItemContainerTrackingModification>();

                    // Only ItemContainerTrackingModificationView rows can be selected here;
                    // DepartmentView headers fail the type test.
                    GroupedItems.ForEach(i =>
                    {
                        if (i is ItemContainerTrackingModificationView model && model.IsSelected)
                        {
                            list.Add(model.Modification);
                        }
                    });
                    list.ForEach(i => _trackAndTraceService.DeleteItemTrackingModification(i));
                    await SilentRefresh();
                }
            }
        }

        public void EnterTab()
        {
            // Runs on the thread pool and is not awaited, so EnterTab returns at once. The
            // notification is sent back to the main thread for the view.
            Task.Run(async () =>
            {
                await SilentRefresh();
                await MainThread.InvokeOnMainThreadAsync(() => RaisePropertyChanged(() => GroupedItems));                
            });
        }

        public void LeaveTab()
        {
            //do nothing
        }
    }
}
