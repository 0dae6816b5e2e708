/*
 * Screen that returns a Department to its caller, found from a scanned barcode or from the typed
 * code. A successful lookup sets the result on the completion source and closes the screen. An
 * unknown code shows a toast and beeps, and the screen stays open for another try.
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
    public class ChangeDepartmentViewModel : BaseViewModelResult<Department>
    {
        private readonly IBeepService _beepService;

        public override string Title => "Wijzig afdeling";
        public string ScanDescription => "Scan de <strong>afdelingscode</strong> om te wijzigen.";
        public string ManualDescription => "Of vul de code handmatig in.";
        public string ChangeLabel => "Wijzig";

        public ChangeDepartmentViewModel(IBeepService beepService)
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
            var result = CacheService.LookupDepartment(code);
            if (result?.Success == true)
            {
                // TrySetResult returns false once a result is already set, so a second quick scan
                // does not close the screen again.
                if (CloseCompletionSource.TrySetResult(result.Data))
                {
                    await NavigationService.Close(this);
                }
            }
            else
            {
                UserDialogsToast("Afdeling onbekend");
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
