/*
 * Shows the cached order as a flat list for a grouped view, where each department header object is
 * followed by its item rows, and lets the user send the order or select and delete items.
 * Refreshing rebuilds that list from the cache and leaves selection mode. Sending hands off to the
 * sync screen and then refreshes, because a successful send empties the cache. The selection
 * commands walk the same list, so they expect a refresh to have filled it first.
 */
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Result = Daldetro.Dalvalia.Core.Models.Result;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.Order
{
    public class OrderViewModel : Base.RefreshableBaseViewModel, Base.ITabViewModel
    {
        // View model properties
        public override string Title => "Bestelling";
        /// <summary>
        /// Raw items from the last refresh; outside the refresh only their count is read.
        /// </summary>
        private List<OrderItem> OrderItems { get; set; }
        /// <summary>
        /// Mixed list of DepartmentView headers and OrderItemView rows; code that walks it casts
        /// each entry and skips anything that is not an OrderItemView.
        /// </summary>
        public List<object> GroupedOrderItems { get; set; }
        public string SendLabel => "Versturen";
        public string RemoveLabel => "Verwijder";
        public string SelectAllLabel => "Selecteer alles";

        // View model commands
        public MvxAsyncCommand SendOrderCommand { get; }
        public MvxAsyncCommand RemoveSelectedItemsCommand { get; }
        public MvxAsyncCommand SelectAllItemsCommand { get; }
        public MvxAsyncCommand ExitSelectionModeCommand { get; }
        public MvxAsyncCommand<object> EnterSelectionModeCommand { get; }

        public OrderViewModel()
        {
            SendOrderCommand = new MvxAsyncCommand(SendOrder);
            RemoveSelectedItemsCommand = new MvxAsyncCommand(RemoveSelectedItems);
            SelectAllItemsCommand = new MvxAsyncCommand(SelectAllItems);
            ExitSelectionModeCommand = new MvxAsyncCommand(ExitSelectionMode);
            EnterSelectionModeCommand = new MvxAsyncCommand<object>(EnterSelectionMode);
        }

        public async Task SendOrder()
        {
            // Don't send order if there are no items
            if (OrderItems?.Count > 0)
            {
                // Opens the sync screen in send-with-options mode and waits until it closes with
                // the user's choice.
                var result = await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(new SyncViewOptions { SyncMode = SyncViewOptions.SyncModeType.SendAndShowOptions });
                // Refreshes whatever the outcome so the list matches the cache, which a successful
                // send empties.
                await SilentRefresh();

                if (result?.Success == true)
                {
                    // The user picked the add-item follow-up on the sync screen: reset the
                    // add-item fields and switch to the first tab, each step only if that view
                    // model or view is registered.
                    if (result.Data?.ResultAction == SyncViewResultActionType.NavigateToAddItem)
                    {
                        if (Mvx.IoCProvider.TryResolve<AddItem.IAddItemViewModel>(out var vm))
                            vm.ResetFields(true);
                        if (Mvx.IoCProvider.TryResolve<IMainContainerView>(out var mv))
                            mv.SwitchToTab(0);
                    }
                }
            }
        }

        public async Task RemoveSelectedItems()
        {
            if (IsInSelectionMode)
            {
                // The confirmation screen returns true only through its confirm button.
                var confirmedRemoval = await NavigationService.Navigate<RemovalConfirmationViewModel, bool>();
                if (confirmedRemoval)
                {
                    var itemsToRemove = new List<OrderItem>();

                    // Collects the underlying OrderItem of every selected row; header entries cast
                    // to null and are skipped.
                    GroupedOrderItems.ForEach(i =>
                    {
                        var item = i as OrderItemView;
                        if (item?.IsSelected == true)
                            itemsToRemove.Add(item.OrderItem);
                    });

                    // Items are deleted from the cache, not from the list, so the refresh below is
                    // what removes them from view.
                    itemsToRemove.ForEach(i => CacheService.DeleteOrderItem(i));

                    await SilentRefresh();
                }
            }
        }

        public async Task SelectAllItems()
        {
            if (IsInSelectionMode)
            {
                GroupedOrderItems.ForEach(i =>
                {
                    var item = i as OrderItemView;
                    if (item != null)
                        item.IsSelected = true;
                });
            }
        }

        /// <summary>
        /// Takes every row out of selection mode, then clears the flag, which also re-evaluates
        /// CanSendOrder.
        /// </summary>
        public async Task ExitSelectionMode()
        {
            GroupedOrderItems.ForEach(i =>
            {
                var item = i as OrderItemView;
                if (item != null)
                    item.ExitSelectionMode();
            });

            IsInSelectionMode = false;
        }

        public async Task EnterSelectionMode(object item)
        {
            // The row passed in starts out selected; any other argument is ignored, but every row
            // still enters selection mode.
            var itemAsOrderItemView = item as OrderItemView;
            if (itemAsOrderItemView != null)
                itemAsOrderItemView.IsSelected = true;

            GroupedOrderItems.ForEach(i =>
            {
                var orderItemView = i as OrderItemView;
                if (orderItemView != null)
                    orderItemView.EnterSelectionMode();
            });

            IsInSelectionMode = true;
        }

        public override async Task RefreshCommandImplementation()
        {
            // Get order items from cache and group them by department
            await Execution.Try(async () =>
            {
                var groupedOrderItems = new List<object>();

                OrderItems = CacheService.GetAllOrderItems()
                    .GetDataOnSuccess();

                if (OrderItems != null)
                {
                    // Sorting newest first before grouping puts departments in the order of their
                    // newest item and items newest first within each, because GroupBy keeps
                    // first-seen order: A (dept X, 10:00), B (Y, 11:00), C (X, 12:00) give X, C,
                    // A, Y, B.
                    foreach (var orderGroup in OrderItems.OrderByDescending(o => o.UpdatedTimeStamp).GroupBy(i => i.Department.Code))
                    {
                        // The header's department comes from the group's first item; every item in
                        // the group shares its code.
                        var department = orderGroup.FirstOrDefault()?.Department;
                        if (department != null)
                        {
                            groupedOrderItems.Add(new DepartmentView { Department = department });
                            groupedOrderItems.AddRange(orderGroup.Select(i => new OrderItemView(i)));
                        }
                    }
                }

                // Replaced as a whole; the change notification is raised below, outside the Try
                // block.
                GroupedOrderItems = groupedOrderItems;
            });

            
            // A refresh always leaves selection mode, since the rows have just been rebuilt.
            IsInSelectionMode = false;
            await RaisePropertyChanged(() => GroupedOrderItems);
            await RaisePropertyChanged(() => CanSendOrder);
        }

        private bool isInSelectionMode;

        public bool IsInSelectionMode
        {
            get => isInSelectionMode;
            set
            {
                SetProperty(ref isInSelectionMode, value);
                // CanSendOrder depends on this flag, so its change must be announced too.
                RaisePropertyChanged(() => CanSendOrder);
            }
        }

        /// <summary>
        /// Sending is disabled while selecting and when the order is empty or not loaded yet, since
        /// a null count compares as false.
        /// </summary>
        public bool CanSendOrder => !isInSelectionMode && OrderItems?.Count > 0;

        public void EnterTab()
        {
            // Refreshes off the UI thread, then raises the list change on the main thread so bound
            // views update there.
            Task.Run(async () =>
            {
                await SilentRefresh();
                await MainThread.InvokeOnMainThreadAsync(() => RaisePropertyChanged(() => GroupedOrderItems));
            });
        }

        public void LeaveTab()
        {
        }
    }
}
