/*
 * Shows the cached order as a flat list of department headers, each followed by its item rows,
 * newest change first. It also deletes selected rows after a confirmation and sends the order
 * through the sync screen. The refresh fills OrderItems, which SendOrder and CanSendOrder then
 * read. Until a refresh has run, nothing counts as sendable. Each send or delete ends with
 * SilentRefresh so the list matches the cache again.
 */
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Order.AddItem;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using MvvmCross;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Daldetro.Dalvalia.Core.ViewModels.Order.Overview
{
    public class OverviewViewModel : BaseMultiSelectViewModel, ITabViewModel    {
        
        private readonly IOrderCacheService _orderCacheService;
        public override string Title { get => "Bestelling"; }
        public string SendLabel { get => "Versturen"; }
        /// <summary>
        /// Null until the first refresh, and null whenever the cache read yields no data; both
        /// cases make SendOrder a no-op and CanSendOrder false.
        /// </summary>
        private List<Models.OrderItem> OrderItems { get;  set; }

        public MvxAsyncCommand SendOrderCommand { get; }


        public OverviewViewModel(IOrderCacheService orderCacheService)
        {
            _orderCacheService = orderCacheService;
            SendOrderCommand = new MvxAsyncCommand(SendOrder);
        }

        public async Task SendOrder()
        {
            // If OrderItems is null, Count is null and the comparison with 0 is false, so a null
            // list and an empty list both skip the sync screen.
            if(OrderItems?.Count > 0)
            {
                var action = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(new SyncViewOptions()
                {
                    SyncMode = SyncViewOptions.SyncModeType.SendReplenishmentsAndShowOptions
                });

                // The list is reloaded before the result is checked, so it happens even when the
                // sync screen returns null or a failure.
                await SilentRefresh();
                if (action?.Success == true)
                {
                    // Only the NavigateToAddItem outcome acts further. Each TryResolve step is
                    // skipped without error when nothing is registered for that interface.
                    if (action.Data?.ResultAction == SyncViewResultActionType.NavigateToAddItem)
                    {                        
                        if (Mvx.IoCProvider.TryResolve<IOrderAddItemViewModel>(out var viewModel))
                        {
                            // Clears the add-item screen before tab 0 is shown, so the user starts
                            // a fresh entry.
                            viewModel.ResetFields(true);
                        }

                        if (Mvx.IoCProvider.TryResolve<IMainContainerView>(out var container))
                        {
                            container.SwitchToTab(0);
                        }
                    }
                }
            }
        }
        public override async Task RemoveSelectedItems()
        {
            if (IsInSelectionMode)
            {
                // The dialog result decides the deletion; only an explicit true deletes, and false
                // or any other value leaves the cache untouched.
                var result = await NavigationService.Navigate<RemovalConfirmationViewModel, RemovalConfirmationViewConfig, bool>(new RemovalConfirmationViewConfig()
                {
                    TypeOfItemsToRemove = "artikelen"
                });
                if (result is true)
                {
                    var list = new List<OrderItem>();

                    // Only OrderItemView rows can be selected here; DepartmentView headers in the
                    // same list fail the type test and are skipped.
                    GroupedItems.ForEach(i =>
                    {
                        if (i is OrderItemView model && model.IsSelected)
                        {
                            list.Add(model.OrderItem);
                        }
                    });

                    list.ForEach(i => _orderCacheService.DeleteOrderItem(i));
                    await SilentRefresh();
                }
            }
        }

        /// <summary>
        /// Example: items A (department X, timestamp 1), B (Y, 2) and C (X, 3) sort to C, B, A.
        /// GroupBy keeps first-seen key order, giving X [C, A] and Y [B], so the list becomes
        /// [header X, C, A, header Y, B].
        /// </summary>
        public override async Task RefreshCommandImplementation()
        {
            await Execution.Try(() =>
            {

                var groupedItems = new List<object>();
                OrderItems = _orderCacheService.GetAllOrderItems().GetDataOnSuccess();

                if (OrderItems != null)
                {
                    var orderedItems = OrderItems.OrderByDescending(o => o.UpdatedTimeStamp).GroupBy(i => i.Department.Code);                    

                    foreach (var itemGroup in orderedItems)
                    {
                        // The header uses the Department object of the group's first item; groups
                        // whose first item has no department add neither a header nor rows.
                        var department = itemGroup.FirstOrDefault()?.Department;
                        if (department != null)
                        {
                            groupedItems.Add(new DepartmentView() { Department = department });
                            groupedItems.AddRange(itemGroup.Select(i => new OrderItemView(i, _orderCacheService)));
                        }
                    }
                };
                // Assigned even when OrderItems is null, in which case the view gets an empty
                // list.
                GroupedItems = groupedItems;
            }, ExecutionPolicy.Default);

            IsInSelectionMode = false; //always reset selection mode after refresh.

            // GroupedItems and CanSendOrder both depend on the data just reloaded, so the view is
            // told to read both again.
            await RaisePropertyChanged(() => GroupedItems);
            await RaisePropertyChanged(() => CanSendOrder);

        }


        /// <summary>
        /// The setter writes the base class's backing field directly and also raises CanSendOrder,
        /// because send availability depends on selection mode.
        /// </summary>
        public override bool IsInSelectionMode
        {
            get => base.IsInSelectionMode;
            set
            {
                SetProperty(ref _isInSelectionMode, value);
                RaisePropertyChanged(() => CanSendOrder);
            }
        }


        /// <summary>
        /// True only outside selection mode and with at least one loaded item.
        /// </summary>
        public bool CanSendOrder => !_isInSelectionMode && OrderItems?.Count > 0;        

        public void EnterTab()
        {
            // Blocks the caller until the refresh finishes, then blocks again until the
            // GroupedItems notification has run on the main thread.
            SilentRefresh().GetAwaiter().GetResult();
            MainThread.InvokeOnMainThreadAsync(() => RaisePropertyChanged(() => GroupedItems)).GetAwaiter().GetResult();
        }

        public void LeaveTab()
        {
            //do nothing
        }
    }
}
