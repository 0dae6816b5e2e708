/*
 * Drives the add-item tab, where a customer department and an article are picked by scan, typed
 * code or a manual-entry screen, and a quantity is edited. Scans and typed codes go through
 * PerformLookup, which asks the order cache to resolve the barcode for the current department. It
 * then sets the department, the item and the barcode data and loads the quantity already cached
 * for that pair. When both department and item are set, each assignment to SelectedQuantity
 * upserts an OrderItem into the cache, so there is no separate save step. UpdateStyle recomputes
 * panel styles, the guidance alert and the labels after selection changes. EnterTab starts
 * scanning, and LeaveTab clears the item fields and stops scanning.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Microsoft.Maui.Networking;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using PropertyChanged;
using LordaVo.Android.Common.Services;

namespace Daldetro.Dalvalia.Core.ViewModels.Order.AddItem
{
    public class AddItemViewModel : BaseViewModel, ITabViewModel, IOrderAddItemViewModel
    {
        /// <summary>
        /// Panel keys passed to NavigationService.Alert, which anchor an alert to the department or
        /// the item panel.
        /// </summary>
        public const string DEPARTMENT_PANEL = "department";
        public const string ITEM_PANEL = "item";

        private readonly IBeepService _beepService;
        private readonly IOrderCacheService _orderCacheService;

        private VisualStyle _itemStyle;
        private VisualStyle _departmentStyle;

        private Product selectedItem;
        private Department selectedDepartment;
        private int _selectedQuantity;

        protected override bool EnableBarcodeScanning => true;

        private string itemBarcodeInput = string.Empty;
        private Guid SelectedOrderId = Guid.NewGuid();

        public AddItemViewModel(
            IBeepService beepService,
            IOrderCacheService orderCacheService)
        {
            _beepService = beepService;
            _orderCacheService = orderCacheService;

            // Commands

            NavigateToChangeDepartmentCommand = new MvxAsyncCommand(NavigateToChangeDepartment);
            NavigateToChangeItemCommand = new MvxAsyncCommand(NavigateToChangeItem);

            AddQuantityCommand = new MvxCommand(AddQuantity);
            SubtractQuantityCommand = new MvxCommand(SubtractQuantity);
        }

        /// <summary>
        /// Barcode and barcode type from the last item lookup. GetOrderItem copies them into each
        /// OrderItem, and PerformLookup clears them before every new lookup.
        /// </summary>
        private string ScannedBarcode { get; set; }
        private BarcodeType ScannedBarcodeType { get; set; }

        public MvxCommand AddQuantityCommand { get; }
        private void AddQuantity()
        {
            // Quantity presses are ignored until both a department and an item are selected,
            // because the setter writes that pair to the cache.
            if(HasItem && HasDepartment)
            {
                SelectedQuantity ++;
            }
        }

        public MvxCommand SubtractQuantityCommand { get; }
        private void SubtractQuantity()
        {
            // The quantity never goes below 0: at 1 a press sets it to 0, and at 0 the press is
            // ignored. Reaching 0 still upserts an item with quantity 0.
            if (HasItem && HasDepartment && SelectedQuantity > 0)
            {
                SelectedQuantity--;
            }
        }

        public MvxAsyncCommand NavigateToChangeDepartmentCommand { get; }
        private async Task NavigateToChangeDepartment()
        {
            // Closes any open alert and refreshes the styles before the manual-entry screen opens.
            UpdateStyle();
            object result = await NavigationService.Navigate<ManualBarcodeViewModel, ManualBarcodeConfig, object>(
                new ManualBarcodeConfig(ManualMode.Department));

            if (result != null)
            {
                // The item is cleared through its backing field, so no SelectedItem change is
                // raised; UpdateStyle then refreshes the item labels.
                SelectedDepartment = (Department)result;
                selectedItem = null;
                UpdateStyle();
            }
        }

        public MvxAsyncCommand NavigateToChangeItemCommand { get; }
        private async Task NavigateToChangeItem()
        {
            object result = await NavigationService.Navigate<ManualBarcodeViewModel, ManualBarcodeConfig, object>(
                new ManualBarcodeConfig(ManualMode.Item));

            if (result != null)
            {
                // In item mode the manual screen returns a ProductLookup, whose barcode data is
                // kept for the order item.
                var lookup = (ProductLookup)result;
                ScannedBarcode = lookup.ScannedBarcode;
                ScannedBarcodeType = lookup.ScannedBarcodeType;
                SelectedItem = lookup.Product;

                // Loads the cached quantity for the new department and item pair, or 0 if there is
                // none. Setting it also upserts the pair, so a newly chosen item is stored at once
                // with quantity 0.
                SetSelectedQuantity();

                UpdateStyle();
            }
        }

        /// <summary>
        /// DoNotNotify keeps the PropertyChanged weaver from injecting its own notification here;
        /// SetProperty raises the change instead.
        /// </summary>
        [DoNotNotify]
        public string ItemBarcodeInput
        {
            get => itemBarcodeInput;
            set => SetProperty(ref itemBarcodeInput, value);
        }

        public event EventHandler ItemStyleUpdated;
        [DoNotNotify]
        public VisualStyle ItemStyle
        {
            get => _itemStyle;
            set => SetProperty(ref _itemStyle, value);
        }
        /// <summary>
        /// Besides setting the bound property, raises ItemStyleUpdated with null event args so the
        /// view can restyle the item panel.
        /// </summary>
        public void SetItemStyle(VisualStyle style)
        {
            ItemStyle = style;
            ItemStyleUpdated?.Invoke(this, null);
        }

        public event EventHandler DepartmentStyleUpdated;
        [DoNotNotify]
        public VisualStyle DepartmentStyle
        {
            get => _departmentStyle;
            set => SetProperty(ref _departmentStyle, value);
        }
        /// <summary>
        /// Same pattern as SetItemStyle, for the department panel.
        /// </summary>
        public void SetDepartmentStyle(VisualStyle style)
        {
            DepartmentStyle = style;
            DepartmentStyleUpdated?.Invoke(this, null);
        }

        [DoNotNotify]
        public Product SelectedItem
        {
            get => selectedItem;
            set => SetProperty(ref selectedItem, value);
        }

        [DoNotNotify]
        public Department SelectedDepartment
        {
            get => selectedDepartment;
            set => SetProperty(ref selectedDepartment, value);
        }

        [DoNotNotify]
        public int SelectedQuantity
        {
            get => _selectedQuantity;
            set
            {
                // The upsert runs on every set, even when SetProperty sees an unchanged value and
                // raises no notification.
                SetProperty(ref _selectedQuantity, value);
                FlushSelectedOrderItem();
            }
        }

        private void ResetSelectedQuantity()
        {
            // Writes the backing field and raises the change by hand, so a reset does not upsert a
            // zero-quantity item into the cache.
            _selectedQuantity = 0;
            RaisePropertyChanged(() => SelectedQuantity);
        }

        // Labels

        public override string Title => "Artikel toevoegen";

        public bool HasItem => SelectedItem != null;
        public bool HasDepartment => SelectedDepartment != null;
        /// <summary>
        /// Shows the scan prompt until a department is chosen.
        /// </summary>
        public string DepartmentLabel => !HasDepartment ? ScanBarcodeLabel : SelectedDepartment?.Description;
        public string DepartmentTitleLabel => "Klant";
        public string ChangeDepartmentLabel1 => "Handmatig";
        public string ChangeDepartmentLabel2 => "Wijzig";

        public string ItemExtraLabel => HasItem ? SelectedItem?.Code : string.Empty;
        public string ItemLabel => !HasItem ? ScanBarcodeLabel : SelectedItem?.Description;
        public string ItemTitleLabel => "Artikel";
        public string ChangeItemLabel => "Wijzig";

        public string ScanBarcodeLabel => "Scan barcode";

        public string QuantityLabel => "Aantal";
        public string UnitLabel => HasItem ? SelectedItem?.UnitCode : string.Empty;

        public string AddItemLabel => "Artikel toevoegen";

        // Helpers

        private void UpdateStyle()
        {
            NavigationService.CloseAlert();

            // A chosen department shows as valid; without one, the panel shows as awaiting manual
            // entry.
            SetDepartmentStyle(HasDepartment ? VisualStyle.Valid : VisualStyle.Manual);

            // The item style follows the selection. It is selected when an item is set, focussed
            // with a guidance alert when only the department is set, and manual when neither is
            // set.
            if (HasItem)
            {
                SetItemStyle(VisualStyle.Selected);
            }
            else if (HasDepartment)
            {
                SetItemStyle(VisualStyle.Focussed);
                NavigationService.Alert("Voer de code van het artikel in om toe te voegen", ITEM_PANEL, Arrow.Up, 5, AlertStyle.Primary);
            }
            else
            {
                SetItemStyle(VisualStyle.Manual);
            }

            // These derived labels are raised here because changing SelectedItem or
            // SelectedDepartment notifies only those properties themselves.
            RaisePropertyChanged(() => DepartmentLabel);
            RaisePropertyChanged(() => ItemLabel);
            RaisePropertyChanged(() => ItemExtraLabel);
            RaisePropertyChanged(() => UnitLabel);
        }

        public void PerformItemLookup()
        {
            PerformLookup(itemBarcodeInput);
        }

        private void PerformLookup(string barcode)
        {
            // The barcode data is cleared first, so a lookup that finds no product leaves no stale
            // barcode for GetOrderItem.
            ScannedBarcode = null;
            ScannedBarcodeType = BarcodeType.Unknown;

            // The request carries the current department code (null if none) and a flag that is
            // true while no department is selected.
            var request = new BarcodeLookupRequest(barcode, SelectedDepartment?.Code, !HasDepartment);
            var lookupResult = _orderCacheService.LookupBarcode(request);
            // A hit needs both a successful result and non-null data; anything else goes to the
            // beep-and-alert branch.
            if (lookupResult?.Success == true && lookupResult.Data != null)
            {
                ItemBarcodeInput = null;

                // A result with a department switches the customer. When it is marked
                // OnlyProductOrDepartment, the previous item is dropped, unless the same result
                // also carries a product.
                if (lookupResult.Data.Department != null)
                {
                    SelectedDepartment = lookupResult.Data.Department;

                    if (lookupResult.Data.OnlyProductOrDepartment)
                    {
                        SelectedItem = null;
                    }
                }
                if (lookupResult.Data.Product != null)
                {
                    ScannedBarcode = lookupResult.Data.Barcode;
                    ScannedBarcodeType = lookupResult.Data.BarcodeType;
                    SelectedItem = lookupResult.Data.Product;
                }

                // The lookup's PrefillQuantity is only a fallback, because a cached line for the
                // pair overrides it. For example, a prefill of 6 with a cached quantity of 2 gives
                // 2, while a null prefill with no cached line gives 0.
                SetSelectedQuantity(lookupResult.Data?.PrefillQuantity);

                UpdateStyle();
            }

            // This barcode was unknown or invalid :-(
            else
            {
                _beepService.Beep();
                // On failure with a customer set, the current item is cleared, so the error below
                // always targets the item panel; without a customer, the department panel gets the
                // error.
                if (HasDepartment)
                {
                    SelectedItem = null;
                }

                if (!HasDepartment)
                {
                    SetDepartmentStyle(VisualStyle.Error);
                    NavigationService.Alert("Scan de barcode van een klant om artikel aan de bestelling toe te kunnen voegen.", DEPARTMENT_PANEL, Arrow.Up, 0, AlertStyle.Error);
                }
                else if (!HasItem)
                {
                    SetItemStyle(VisualStyle.Error);
                    NavigationService.Alert("Geen artikel gevonden. Controleer code op juistheid of synchoniseer app.", ITEM_PANEL, Arrow.Up, 0, AlertStyle.Error);
                }
            }
        }

        public override void HandleScan(string barcode)
        {
            PerformLookup(barcode);
        }

        private void SetSelectedQuantity(int? quantity = 0)
        {
            // The default argument is 0, and a null, as from a lookup without prefill, also
            // becomes 0.
            int result = quantity ?? 0;

            if (HasDepartment && HasItem)
            {
                // Builds a throwaway OrderItem from the current selection only to get the Id used
                // for the cache lookup.
                var lookupResult = _orderCacheService.LookupOrderItem(GetOrderItem().Id);
                if(lookupResult?.Success == true)
                {
                    result = lookupResult.Data?.Quantity ?? 0;
                }
            }
            // Goes through the property setter, so the resolved quantity is upserted straight
            // away.
            SelectedQuantity = result;
        }

        public void FlushSelectedOrderItem()
        {
            if (HasDepartment && HasItem)
            {
                var item = GetOrderItem();
                _orderCacheService.UpsertOrderItem(item);
            }
        }

        private OrderItem GetOrderItem()
        {
            // Built fresh from the current selections, the barcode data and
            // CurrentSettings.CurrentUserCode on every call; no instance is kept.
            return new OrderItem(
                SelectedItem,
                SelectedDepartment,
                ScannedBarcodeType,
                ScannedBarcode,
                CurrentSettings.CurrentUserCode,
                SelectedQuantity);
        }

        public void ResetFields(bool resetAllFields = false)
        {
            ResetSelectedQuantity();

            ItemBarcodeInput = null;
            SelectedItem = null;
            // The department stays selected for the next item unless a full reset is requested or
            // the last scan was a Kanban barcode. This check has to run before ScannedBarcodeType
            // is cleared below.
            if (resetAllFields || ScannedBarcodeType == BarcodeType.Kanban)
            {
                SelectedDepartment = null;
            }
            ScannedBarcode = null;
            ScannedBarcodeType = BarcodeType.Unknown;

            NavigationService.CloseAlert();
        }

        #region ITabViewModel

        public void EnterTab()
        {
            // Starts scanning and then shows the current styles and guidance alert.
            StartScanEngine();
            UpdateStyle();
        }

        public void LeaveTab()
        {
            // Clears the item and quantity (the department stays unless the last scan was Kanban)
            // and stops scanning.
            ResetFields();
            StopScanEngine();
        }

        #endregion
    }
}
