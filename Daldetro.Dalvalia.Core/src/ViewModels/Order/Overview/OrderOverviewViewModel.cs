/*
 * Lists the cached order lines in sections per customer department and lets the user delete
 * selected lines or send the order. RefreshCommandImplementation reloads all items from the order
 * cache, sorts them newest first and groups them by department code. It flattens each group into a
 * DepartmentView header followed by OrderItemView rows in GroupedItems. SendOrder and
 * RemoveSelectedItems each open another screen and then refresh silently. After a successful sync
 * that asks for it, the add-item view model is fully reset and the first tab is shown.
 * CanSendOrder depends on both the item count and the selection mode, so it is re-raised whenever
 * either one changes.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Order.AddItem;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using PropertyChanged;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.ViewModels.Order.Overview
{
    public class OrderOverviewViewModel : BaseMultiSelectViewModel, ITabViewModel
    {
        private readonly IOrderCacheService _orderCacheService;

        // Labels

        public override string Title => "Bestelling";

        public string SendLabel => "Versturen";

        // Model

        private List<OrderItem> OrderItems { get; set; }

        // Commands

        public MvxAsyncCommand SendOrderCommand { get; }

        public OrderOverviewViewModel(IOrderCacheService orderCacheService)
        {
            _orderCacheService = orderCacheService;
            SendOrderCommand = new MvxAsyncCommand(SendOrder);
        }

        public async Task SendOrder()
        {
            // Sending is skipped when the list is empty or not yet loaded.
            if (OrderItems?.Count > 0)
            {
                var result = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(new SyncViewOptions() { SyncMode = SyncViewOptions.SyncModeType.SendReplenishmentsAndShowOptions });
                // The list is reloaded whatever the sync result, before the result action is
                // checked.
                await SilentRefresh();

                if (result?.Success ?? false)
                {
                    // Go to add item page if sending was successful
                    if (result?.Data?.ResultAction == SyncViewResultActionType.NavigateToAddItem)
                    {
                        // The add-item view model and the tab container are looked up in the
                        // container; if either cannot be resolved, that step is skipped without
                        // error.
                        if (Mvx.IoCProvider.TryResolve<IOrderAddItemViewModel>(out var addItemViewModel))
                        {
                            addItemViewModel.ResetFields(resetAllFields: true);
                        }
                        if (Mvx.IoCProvider.TryResolve<IMainContainerView>(out var tabsView))
                        {
                            // Switches to the first tab after ResetFields with resetAllFields true
                            // has cleared both the department and the item.
                            tabsView.SwitchToTab(0);
                        }
                    }
                }
            }
        }

        public override async Task RemoveSelectedItems()
        {
            if (IsInSelectionMode)
            {
                // A null result from the confirmation screen counts as not confirmed.
                var confirmed = (await NavigationService.Navigate<RemovalConfirmationViewModel, RemovalConfirmationViewConfig, BoolResult>(
                    new RemovalConfirmationViewConfig()
                    {
                        TypeOfItemsToRemove = "artikelen"
                    }))?.Value ?? false;

                if (confirmed)
                {
                    var selectedItems = new List<OrderItem>();
                    // GroupedItems mixes department headers and item rows; only the OrderItemView
                    // rows marked selected are collected.
                    GroupedItems.ForEach(d =>
                    {
                        if (d is OrderItemView v && v.IsSelected)
                        {
                            selectedItems.Add(v.OrderItem);
                        }
                    });
                    // Each collected item is deleted from the cache one at a time; the list is
                    // then rebuilt from the cache.
                    selectedItems.ForEach(i => _orderCacheService.DeleteOrderItem(i));

                    await SilentRefresh();
                }
            }
        }

        public async override Task RefreshCommandImplementation()
        {
            // Create group list
            await Execution.Try(() =>
            {
                var sectionedItems = new List<object>();

                // When OrderItems is null the grouping is skipped, and GroupedItems becomes an
                // empty list.
                OrderItems = _orderCacheService.GetAllOrderItems().GetDataOnSuccess();
                if (OrderItems != null)
                {
                    // Sorting before grouping keeps each group newest first, and groups appear in
                    // the order of their newest item. For example, items at times 3 (dept B), 2
                    // (dept A) and 1 (dept B) give B [3, 1] followed by A [2].
                    var groupedItems = OrderItems
                        .OrderByDescending(o => o.UpdatedTimeStamp)
                        .GroupBy(i => i.Department.Code);

                    foreach (var departmentGroup in groupedItems)
                    {
                        // The header uses the first item's Department object for the whole group.
                        var department = departmentGroup.FirstOrDefault()?.Department;
                        if (department != null)
                        {
                            sectionedItems.Add(new DepartmentView()
                            {
                                Department = department
                            });
                            sectionedItems.AddRange(departmentGroup.Select(i => new OrderItemView(i, _orderCacheService)));
                        }
                    }
                }

                GroupedItems = sectionedItems;
            }, ExecutionPolicy.Default);

            // Every refresh, including the one after a deletion, leaves selection mode; the setter
            // also re-raises CanSendOrder.
            IsInSelectionMode = false;

            await RaisePropertyChanged(() => GroupedItems);
            await RaisePropertyChanged(() => CanSendOrder);
        }

        [DoNotNotify]
        public override bool IsInSelectionMode
        {
            get => base.IsInSelectionMode;
            set
            {
                // Writes the base class's backing field, so the mode change and the CanSendOrder
                // update are raised together.
                SetProperty(ref _isInSelectionMode, value);
                RaisePropertyChanged(() => CanSendOrder);
            }
        }

        public bool CanSendOrder => !_isInSelectionMode && OrderItems?.Count > 0;

        public void EnterTab()
        {
            // Blocks the caller until the refresh finishes, then raises GroupedItems on the main
            // thread and waits for that as well.
            SilentRefresh().GetAwaiter().GetResult();
            MainThread.InvokeOnMainThreadAsync(() =>
            {
                return RaisePropertyChanged(() => GroupedItems);
            }).GetAwaiter().GetResult();
        }

        public void LeaveTab()
        {
            // Nothing
        }
    }
}
