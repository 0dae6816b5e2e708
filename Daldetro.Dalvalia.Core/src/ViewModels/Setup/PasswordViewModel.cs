/*
 * Asks for a pincode and checks it against the hash and salt of the user passed in Prepare.
 * PincodeModel is given IsValidPincode as its check and NavigateToMainCommand as its follow-up.
 * That command first runs a download-only sync when the last sync is more than 12 hours old and
 * internet is available. It then records the user code and opens the main menu with the back stack
 * cleared.
 */
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Core.ViewModels.Settings;
using Daldetro.Dalvalia.Core.ViewModels.Sync;
using Microsoft.Maui.Networking;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Result = Daldetro.Dalvalia.Core.Models.Result;

namespace Daldetro.Dalvalia.Core.ViewModels.Setup;

public class PasswordViewModel : BaseViewModel<PasswordViewOptions>
{
    /// <summary>
    /// Tag that the incorrect-password alert is anchored to.
    /// </summary>
    public const string PINCODE_PANEL = "pincode";

    public PasswordViewModel()
    {
        NavigateToMainCommand = new MvxAsyncCommand(NavigateToMainAsync);

        Pincode = new PincodeModel(4);
        Pincode.SetValidation(IsValidPincode, NavigateToMainCommand);
        Pincode.SetPropertyChangedOnParentViewModel(this, () => Pincode);
    }

    public PincodeModel Pincode { get; set; }
    public MvxAsyncCommand NavigateToMainCommand { get; }

    private async Task<bool> IsValidPincode(PincodeModel pincode)
    {
        // An incomplete pincode is rejected without showing an alert.
        if (!pincode.IsFilled)
            return false;

        // Runs the check under the loading policy, and any failed result, including a missing salt
        // or hash, leads to the alert below.
        var result = await Execution.Try(async () =>
        {
            // There should at least be a salt, otherwise the hashing breaks.
            if (string.IsNullOrEmpty(_options?.User?.Salt)) return Result.FailedResult();

            // Compare passwords.
            if (string.IsNullOrEmpty(_options?.User?.Hash)) return Result.FailedResult();

            // The stored hash and salt strings are parsed into a salt and a key before
            // verification.
            var hashBytes = CryptoHelper.HashBytes.CreateFromString(_options.User.Hash, _options.User.Salt);

            if (CryptoHelper.Verify(pincode.Value, hashBytes.Salt, hashBytes.Key))
                return Result.SuccessResult();

            // Clearing the entered value lets the user retry from empty.
            pincode.Value = string.Empty;
            return Result.FailedResult();
        }, ExecutionPolicy.ShowLoadingPolicy);

        var valid = result.Success;

        if (!valid)
            await NavigationService.Alert("Incorrect wachtwoord", PINCODE_PANEL);

        return valid;
    }

    private async Task NavigateToMainAsync()
    {
        // Force a sync on first login of the day. 
        await ForceDownloadAsync();

        // The user code is stored only after any forced sync has finished.
        CurrentSettings.CurrentUserCode = _options.User.Code;
        await NavigationService.Navigate<MainMenuViewModel>(ClearStackBundle);
    }

    /// <summary>
    /// Forces a sync on first login of the day.
    /// </summary>
    private async Task ForceDownloadAsync()
    {
        // Force a download if we're online and it's been a while.
        if ((DateTime.Now - CurrentSettings.LastSyncTimestamp).TotalHours > 12 &&
            Connectivity.Current.NetworkAccess == NetworkAccess.Internet)
        {
            // Awaited, so the main menu opens only after the sync screen has closed with its
            // result.
            await NavigationService.Navigate<SyncViewModel, SyncViewOptions, Result<SyncViewResultAction>>(new SyncViewOptions
            {
                SyncMode = SyncViewOptions.SyncModeType.DownloadOnly
            });
        }
    }

    public override string Title => "Wachtwoord";
    public string Description => """Voer uw <strong>wachtwoord</strong> in.""";

    private PasswordViewOptions _options;

    public override void Prepare(PasswordViewOptions parameter)
    {
        // Must run before any pincode is checked, because without a user every check fails.
        _options = parameter;
    }
}

public class  PasswordViewOptions
{
    public Domain.Models.User User { get; set; }
}
