/*
 * Base for the app's view models: it resolves navigation, dialogs and assets lazily from the
 * container. It starts and stops the scan engine with the view's visibility for subclasses that
 * opt in, and turns each raw scan into a barcode for HandleScan. LogOff clears the current user
 * and returns to login with a back-stack-clearing bundle.
 */
using System.Threading.Tasks;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.ViewModels.Setup;
using Daldetro.Dalvalia.Core.Domain.Models;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Redhotminute.Mvx.Plugin.Style.Shared.Plugin;
using Acr.UserDialogs;
using LordaVo.ScanEngine;

namespace Daldetro.Dalvalia.Core.ViewModels;

public abstract class BaseViewModel : MvxViewModel, IScanListener
{
    public const string CLEARBACKSTACK = "CLEARBACKSTACK";
    /// <summary>
    /// A new bundle is built on every access, so callers never share one dictionary; CLEARBACKSTACK
    /// maps to "True".
    /// </summary>
    internal static IMvxBundle ClearStackBundle => new MvxBundle(new Dictionary<string, string> { [CLEARBACKSTACK] = Boolean.TrueString });

    private IAssetPlugin? assetProvider;
    public IAssetPlugin AssetProvider
    {
        // Resolved on first read and cached, so later reads return the same instance; UserDialogs
        // and NavigationService follow the same pattern.
        get => assetProvider ??= Mvx.IoCProvider.Resolve<IAssetPlugin>();
    } 

    public virtual string? Title { get; }

    private IUserDialogs? userDialogs;
    public IUserDialogs UserDialogs
    {
        get => userDialogs ??= Mvx.IoCProvider.Resolve<IUserDialogs>();
    }

    private IMvxNavigationService? navigationService;

    public IMvxNavigationService NavigationService
    {
        get => navigationService ??= Mvx.IoCProvider.Resolve<IMvxNavigationService>();
    }

    /// <summary>
    /// Subclasses override this to return true; while it is false, StartScanEngine and
    /// StopScanEngine do nothing.
    /// </summary>
    protected virtual bool EnableBarcodeScanning => false;

    public override void ViewAppeared()
    {
        base.ViewAppeared();
        StartScanEngine();
    }

    public override void ViewDisappearing()
    {
        base.ViewDisappearing();
        // Paired with the start in ViewAppeared, this detaches the view model from the engine once
        // its view leaves the screen.
        StopScanEngine();
    }

    protected void StartScanEngine()
    {
        if (EnableBarcodeScanning)
        {
            var scanEngine = Mvx.IoCProvider.Resolve<IScanEngine>();
            scanEngine.AddScanListener(this);
            scanEngine.Start();
        }
    }

    protected void StopScanEngine()
    {
        if (EnableBarcodeScanning)
        {
            var scanEngine = Mvx.IoCProvider.Resolve<IScanEngine>();
            scanEngine.RemoveScanListener(this);
            scanEngine.Stop();
        }
    }

    public void OnScan(IScan scan)
    {
        // A null scan or a null barcode becomes an empty string, so HandleScan always receives a
        // non-null value.
        var barcode = GetRawBarcode(scan?.Barcode);
        HandleScan(barcode);
    }

    private static string GetRawBarcode(string? barcode)
    {
        if (barcode is null) { return string.Empty; }
        if (barcode.Length <= 3) { return barcode; }
        if (!barcode.StartsWith("]")) { return barcode; }
        // Strips a three-character prefix that begins with ']': "]C1012345" yields "012345", while
        // "]C1" and "ABC123" come back unchanged.
        return barcode[3..];
    }

    public virtual void HandleScan(string barcode) { }

    public virtual MvxCommand CloseCommand => new MvxCommand(() => NavigationService.Close(this));

    public async Task LogOff(bool askForConfirmation = false)
    {
        if (askForConfirmation)
        {
            if (!await UserDialogs.ConfirmAsync("Weet je zeker dat je wilt uitloggen ?", "Uitloggen", "Ok", "Annuleren"))
            {
                return;
            }
        }
        // The user code is cleared before navigating, so it is already null when LoginViewModel
        // starts; cancelling the confirmation skips both steps.
        CurrentSettings.CurrentUserCode = null;
        await NavigationService.Navigate<LoginViewModel>(ClearStackBundle);
    }
}
