/*
 * Screen that returns a ProductLookup to its caller, built from a product found by a scanned or
 * typed code. The code that was looked up comes back as the scanned barcode, and its type is
 * always Product; AddItemViewModel stores both on the order item. An unknown code shows a toast
 * and beeps, and the screen stays open.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.ScanEngine;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.ViewModels.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.ViewModels.Main.AddItem
{
    public class ChangeItemViewModel : BaseViewModelResult<ProductLookup>
    {
        private readonly IBeepService _beepService;

        public override string Title => "Wijzig artikel";
        public string ScanDescription => "Scan de <strong>artikelcode</strong> om te wijzigen.";
        public string ManualDescription => "Of vul de code handmatig in.";
        public string ChangeLabel => "Wijzig";

        public ChangeItemViewModel(IBeepService beepService)
        {
            _beepService = beepService;

            // The command passes no code, so PerformLookup uses the typed input.
            PerformLookupCommand = new MvxAsyncCommand(() => PerformLookup());
        }

        public MvxAsyncCommand PerformLookupCommand { get; }

        private string codeInput = string.Empty;

        public string CodeInput
        {
            get { return codeInput; }
            set { SetProperty(ref codeInput, value); }
        }

        private async Task PerformLookup(string code = null)
        {
            // A scan with an empty barcode also falls back to the typed code.
            if (string.IsNullOrEmpty(code))
            {
                code = codeInput;
            }

            // Lookup 
            var result = CacheService.LookupProduct(code);
            if (result?.Success == true)
            {
                // If a result is already set, for example by an earlier scan, the method returns
                // without closing the screen a second time.
                if (!CloseCompletionSource.TrySetResult(new ProductLookup
                {
                    Product = result.Data,
                    ScannedBarcode = code,
                    ScannedBarcodeType = BarcodeType.Product,
                }))
                {
                    return;
                }
                await NavigationService.Close(this);
            }
            else
            {
                UserDialogsToast("Artikel onbekend");
                _beepService.Beep();
            }
        }

        protected override bool EnableBarcodeScanning => true;

        /// <summary>
        /// It is async void because the override returns void, so the lookup can still be running
        /// after OnScan returns.
        /// </summary>
        public async override void OnScan(IScan scan)
        {
            await PerformLookup(scan.Barcode);
        }
    }
}
