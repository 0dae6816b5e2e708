/*
 * Drives the add-item tab, where the user picks a department and a product and sets a quantity.
 * Picking works by scanning, by typing a barcode, or through separate change screens. Every lookup
 * goes through CacheService. The quantity for the current department and product pair is written
 * back at once: it is upserted, or deleted when the quantity reaches zero. The selection state
 * sets the visual-style callbacks that the view assigns. Scanning is active only while the tab has
 * focus, and leaving the tab resets the fields and stops the scan engine.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ScanEngine;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Main.Order;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.AddItem
{
    public class AddItemViewModel : BaseViewModel, ITabViewModel, IAddItemViewModel
    {
        private readonly IBeepService _beepService;

        public AddItemViewModel(IBeepService beepService)
        {
            _beepService = beepService;

            NavigateToChangeDepartmentCommand = new MvxAsyncCommand(NavigateToChangeDepartment);
            NavigateToChangeItemCommand = new MvxAsyncCommand(NavigateToChangeItem);
            AddQuantityCommand = new MvxAsyncCommand(AddQuantity);
            SubtractQuantityCommand = new MvxAsyncCommand(SubtractQuantity);
        }

        /// <summary>
        /// Ties scanning to the focus flag, which EnterTab sets and LeaveTab clears.
        /// </summary>
        protected override bool EnableBarcodeScanning => ViewInFocus;

        /// <summary>
        /// Barcode and type of the product picked last, whether by scan or by the item screen; they
        /// are stored on the order item and cleared before every lookup.
        /// </summary>
        private string ScannedBarcode { get; set; }
        private BarcodeType ScannedBarcodeType { get; set; }

        public MvxAsyncCommand AddQuantityCommand { get; }
        private async Task AddQuantity()
        {
            // A change needs both a department and an item because the order item belongs to that
            // pair, and each change is flushed to the cache immediately.
            if (HasItem && HasDepartment)
            {
                SelectedQuantity++;
                FlushSelectedOrderItem();
            }
        }

        public MvxAsyncCommand SubtractQuantityCommand { get; }
        private async Task SubtractQuantity()
        {
            // The quantity stops at zero, and reaching zero removes the cached order item in
            // FlushSelectedOrderItem.
            if (HasItem && HasDepartment && SelectedQuantity > 0)
            {
                SelectedQuantity--;
                FlushSelectedOrderItem();
            }
        }

        public MvxAsyncCommand NavigateToChangeDepartmentCommand { get; }
        private async Task NavigateToChangeDepartment()
        {
            // A null result means the change screen closed without a choice, so the current
            // selection stays as it was.
            var department = await NavigationService.Navigate<ChangeDepartmentViewModel, Department>();
            if (department != null)
            {
                SelectedDepartment = department;
                // The field is set directly, so no change notification for SelectedItem is raised
                // here; UpdateStyle then re-raises the item labels.
                selectedItem = null; // clear selected item
                UpdateStyle();
            }
        }

        public MvxAsyncCommand NavigateToChangeItemCommand { get; }
        private async Task NavigateToChangeItem()
        {
            var item = await NavigationService.Navigate<ChangeItemViewModel, ProductLookup>();
            if (item != null)
            {
                ScannedBarcode = item.ScannedBarcode;
                ScannedBarcodeType = item.ScannedBarcodeType;
                SelectedItem = item.Product;
                // Passing 0 still picks up any quantity already cached for this department and
                // item, so choosing that item again shows its existing quantity.
                SetSelectedQuantity(0);
                UpdateStyle();
            }
        }

        private string itemBarcodeInput = string.Empty;

        public string ItemBarcodeInput
        {
            get { return itemBarcodeInput; }
            set { SetProperty(ref itemBarcodeInput, value); }
        }

        private Guid SelectedOrderId = Guid.NewGuid();
        private bool ViewInFocus = true;

        /// <summary>
        /// Assigned by the view; UpdateStyle invokes them null-conditionally.
        /// </summary>
        public Action<VisualStyle> SetItemStyle { get; set; }

        public Action<VisualStyle> SetDepartmentStyle { get; set; }

        private Product selectedItem = null;
        public Product SelectedItem
        {
            get { return selectedItem; }
            set { SetProperty(ref selectedItem, value); }
        }


        private Department selectedDepartment = null;
        public Department SelectedDepartment
        {
            get { return selectedDepartment; }
            set { SetProperty(ref selectedDepartment, value); }
        }

        private int selectedQuantity;
        public int SelectedQuantity
        {
            get { return selectedQuantity; }
            set { SetProperty(ref selectedQuantity, value); }
        }

        public override string Title => "Artikel toevoegen";

        // Utilities 
        public bool HasItem => SelectedItem != null;
        public bool HasDepartment => SelectedDepartment != null;

        // Values in UI

        public string DepartmentLabel => HasDepartment ? SelectedDepartment?.Description : ScanBarcodeLabel;
        public string DepartmentTitleLabel => "Afdeling";
        public string ChangeDepartmentLabel1 => "Handmatig";
        public string ChangeDepartmentLabel2 => "Wijzig";

        public string ItemExtraLabel => HasItem ? SelectedItem?.Code : string.Empty;
        public string ItemLabel => HasItem ? SelectedItem?.Description : ScanBarcodeLabel;
        public string ItemTitleLabel => "Artikel";
        public string ChangeItemLabel => "Wijzig";
        public string ScanBarcodeLabel => "Scan barcode";

        public string QuantityLabel => "Aantal";
        public string UnitLabel => HasItem ? SelectedItem?.UnitCode : string.Empty;
        public string AddItemLabel => "Artikel toevoegen";

        /// <summary>
        /// Reapplies the styles each time the view appears, so they match the current selection.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            UpdateStyle();
        }

        /// <summary>
        /// Department is Selected when set, otherwise Manual. Item is Selected when set, Focussed
        /// when only a department is chosen, otherwise Manual. The computed labels are raised at
        /// the end because they have no change notification of their own.
        /// </summary>
        private void UpdateStyle()
        {
            // Department
            if (HasDepartment)
            {
                SetDepartmentStyle?.Invoke(VisualStyle.Selected);
            }
            else
            {
                SetDepartmentStyle?.Invoke(VisualStyle.Manual);
            }

            // Item
            if (HasItem)
            {
                SetItemStyle?.Invoke(VisualStyle.Selected);
            }
            else if (HasDepartment)
            {
                SetItemStyle?.Invoke(VisualStyle.Focussed);
            }
            else
            {
                SetItemStyle?.Invoke(VisualStyle.Manual);
            }

            RaisePropertyChanged(() => DepartmentLabel);
            RaisePropertyChanged(() => ItemLabel);
            RaisePropertyChanged(() => ItemExtraLabel);
            RaisePropertyChanged(() => UnitLabel);
        }

        public void PerformItemLookup()
        {
            PerformLookup(itemBarcodeInput);
        }

        public void PerformLookup(string barcode)
        {
            // Reset Scanned Barcode
            ScannedBarcode = null;
            ScannedBarcodeType = BarcodeType.Unknown;

            // Lookup 
            var barcodeLookupRequest = new BarcodeLookupRequest(barcode, SelectedDepartment?.Code, !HasDepartment);
            // The department code is sent with the request, and the third argument is true only
            // while no department is chosen.
            var result = CacheService.LookupBarcode(barcodeLookupRequest);
            if (result?.Success == true && result.Data != null)
            {
                // Clear Barcode Input
                ItemBarcodeInput = null;

                // Process Department
                if (result.Data.Department != null)
                {
                    SelectedDepartment = result.Data.Department;
                    // When the result sets OnlyProductOrDepartment, the previous item is dropped
                    // and not paired with the new department.
                    if (result.Data.OnlyProductOrDepartment)
                    {
                        SelectedItem = null;
                    }
                }

                // Process Product
                if (result.Data.Product != null)
                {
                    ScannedBarcode = result.Data.Barcode;
                    ScannedBarcodeType = result.Data.BarcodeType;
                    SelectedItem = result.Data.Product;
                }

                // A null prefill becomes 0, and a quantity already cached for the resulting pair
                // takes precedence over the prefill.
                SetSelectedQuantity(result.Data?.PrefillQuantity);

                // A lookup that completes the pair writes it right away: a nonzero quantity is
                // upserted, and zero issues a delete.
                if (HasDepartment && HasItem)
                {
                    FlushSelectedOrderItem();
                }

                UpdateStyle();
            }
            else
            {
                // On failure the typed input is kept in the field, because it is cleared only on
                // success.
                _beepService.Beep();

                // Clear selected item
                if (HasDepartment)
                {
                    SelectedItem = null;
                }

                if (!HasDepartment)
                {
                    SetDepartmentStyle.Invoke(VisualStyle.Error);
                }
                else if (!HasItem)
                {
                    SetItemStyle.Invoke(VisualStyle.Error);
                }
            }
        }

        public override void OnScan(IScan scan)
        {
            PerformLookup(scan.Barcode);
        }

        /// <summary>
        /// Example: prefill 5 with 3 of this item already cached for this department gives 3; with
        /// no cached entry it gives 5; with no department or item it is the prefill.
        /// </summary>
        private void SetSelectedQuantity(int? quantity = 0)
        {
            var selectedQuantity = quantity ?? 0;

            // Check if there was already a quantity of this item on the screen. Use prefill if no order item was found
            if (HasDepartment && HasItem)
            {
                // A temporary OrderItem with only Department and Item set supplies the Id used for
                // the lookup.
                var orderItemLookup = CacheService.LookupOrderItem(new OrderItem { Department = SelectedDepartment, Item = SelectedItem }.Id);
                if (orderItemLookup?.Success == true)
                {
                    selectedQuantity = orderItemLookup.Data?.Quantity ?? 0;
                }
            }

            SelectedQuantity = selectedQuantity;
        }

        public void FlushSelectedOrderItem()
        {
            if (HasDepartment && HasItem)
            {
                var orderItem = new OrderItem()
                {
                    Quantity = SelectedQuantity,
                    Department = SelectedDepartment,
                    Item = SelectedItem,
                    UserCode = Settings.CurrentUserCode,
                    Barcode = ScannedBarcode,
                    BarcodeType = ScannedBarcodeType,
                };

                // At zero the entry is removed instead of being stored with a quantity of zero.
                if (orderItem.Quantity == 0)
                {
                    CacheService.DeleteOrderItem(orderItem);
                }
                else
                {
                    CacheService.UpsertOrderItem(orderItem);
                }
            }
        }

        /// <summary>
        /// The department stays for the next item unless a full reset is asked for or the last
        /// barcode was Kanban. ScannedBarcodeType is read here before it is cleared below.
        /// </summary>
        public void ResetFields(bool resetAllFields = false)
        {
            SelectedQuantity = 0;
            ItemBarcodeInput = null;
            SelectedItem = null;
            if (resetAllFields || ScannedBarcodeType == BarcodeType.Kanban)
            {
                SelectedDepartment = null;
            }
            ScannedBarcode = null;
            ScannedBarcodeType = BarcodeType.Unknown;
            UpdateStyle();
        }

        public void EnterTab()
        {
            ViewInFocus = true;
            StartScanEngine();
        }

        public void LeaveTab()
        {
            // Leaving the tab drops the item and the quantity, but the cached order items stay as
            // they are.
            ResetFields();
            StopScanEngine();
            ViewInFocus = false;
        }

        /// <summary>
        /// Manual means nothing is chosen, Focussed marks the item row when only a department is
        /// set, Selected means a value is set, and Error follows a failed lookup.
        /// </summary>
        public enum VisualStyle { Manual, Focussed, Selected, Error }
    }
}
