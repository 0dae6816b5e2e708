/*
 * Signs an employee in by looking up a code in the local user cache. The code comes either from a
 * barcode scan or from the text bound to CodeInput. When the lookup succeeds, the found user is
 * passed to the password view. Otherwise an alert is shown at the bottom of the screen.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels.Settings;
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Setup
{
    public class LoginViewModel : BaseViewModel
    {
        private readonly IUserCacheService _userCacheService;
        private string codeInput = string.Empty;

        public LoginViewModel(IUserCacheService userCacheService)
        {
            _userCacheService = userCacheService;
            // Calls PerformLogin without an argument, so the typed CodeInput is used.
            PerformLoginCommand = new MvxAsyncCommand(() => PerformLogin());
            InfoCommand = new MvxAsyncCommand(ShowInfo);
        }

        protected override bool EnableBarcodeScanning => true;

        #region Commands
        public MvxAsyncCommand PerformLoginCommand { get; }
        public MvxAsyncCommand InfoCommand { get; }
        #endregion

        #region Properties
        public string CodeInput
        {
            get => codeInput;
            set => SetProperty(ref codeInput, value);
        }
        #endregion

        #region Methods
        /// <summary>
        /// A scanned barcode is passed straight in as the code and skips CodeInput.
        /// </summary>
        public override async void HandleScan(string barcode)
        {
            await PerformLogin(barcode);
        }

        private async Task ShowInfo()
        {
            await NavigationService.Navigate<Order.Account.AccountInfoViewModel>();
        }

        /// <summary>
        /// An explicit code takes priority over the typed one.
        /// </summary>
        private async Task PerformLogin(string code = null)
        {
            // A null or empty code, including an empty scan, falls back to the typed text.
            if (string.IsNullOrEmpty(code))
            {
                code = codeInput;
            }
            // A null result or a failed lookup both lead to the "unknown employee" alert below.
            var userResult = await Execution.Try(() => _userCacheService.LookupUser(code), ExecutionPolicy.ShowLoadingBeepOnErrorPolicy);
            if (userResult?.Success == true)
            {
                // The user found in the cache is carried to PasswordViewModel through its options
                // object.
                await NavigationService.Navigate<PasswordViewModel, PasswordViewOptions>(new PasswordViewOptions()
                {
                    User = userResult.Data
                });
            }
            else
            {
                await NavigationService.AlertBottom("Medewerker onbekend");
            }
        }
        #endregion

        #region Element properties
        public override string Title => "Log in";
        public string ScanDescription => "Scan uw <strong>medewerkerscode</strong> om aan te melden.";
        public string ManualDescription => "Of vul uw gebruikersnaam of code handmatig in.";
        public string LoginLabel => "Log in";
        #endregion
    }
}
