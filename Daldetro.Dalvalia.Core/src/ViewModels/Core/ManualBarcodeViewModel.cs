/*
 * Lets the user scan or type a code and resolves it to a product, a customer department or a user
 * name, depending on the ManualMode given in Prepare. Prepare must run before Title is read,
 * because the title and labels are chosen from that mode. Both the lookup command and a hardware
 * scan go through PerformLookup. On a match it sets the close result and closes the screen, and on
 * a miss it shows a bottom alert and beeps. In signing mode an unknown code is returned as typed
 * rather than rejected.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using MvvmCross.Commands;
using LordaVo.Android.Common.Services;

namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public class ManualBarcodeViewModel : BaseViewModel<ManualBarcodeConfig, object>
{
    private readonly IBeepService _beepService;
    private readonly IOrderCacheService _orderCacheService;
    private readonly IUserCacheService _userCacheService;
    private ManualBarcodeConfig _manualBarcodeConfig;
    
    public override void Prepare(ManualBarcodeConfig parameter)
    {
        _manualBarcodeConfig = parameter;
        // A null prefill becomes empty, so the bound input never holds null.
        CodeInput = _manualBarcodeConfig.PrefilledBarcode ?? string.Empty;
        SetLabels();
    }

    public override string Title => GetTitle();
    public string ScanDescription { get; set; }
    public string ManualDescription { get; set; }
    public string ChangeLabel { get; set; }
    
    private string _codeInput = string.Empty;

    public ManualBarcodeViewModel(IBeepService beepService, IOrderCacheService cacheService, IUserCacheService userCacheService)
    {
        _beepService = beepService;
        _orderCacheService = cacheService;
        _userCacheService = userCacheService;
        // The command passes no code, so PerformLookup falls back to the typed CodeInput.
        PerformLookupCommand = new MvxAsyncCommand(() => PerformLookup());
    }
    
    public MvxAsyncCommand PerformLookupCommand { get; }
    
    public string CodeInput
    {
        get => _codeInput;
        set => SetProperty(ref _codeInput, value);
    }

    /// <summary>
    /// Picks the title from the mode set in Prepare; a mode outside the three cases throws.
    /// </summary>
    private string GetTitle()
    {
        switch (_manualBarcodeConfig.ManualMode)
        {
            case ManualMode.Item:
                return "Wijzig artikel";
            case ManualMode.Department:
                return "Wijzig klant";
            case ManualMode.Signing:
                return "Ondertekenen";
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Fills the three bound labels for the mode; ScanDescription contains HTML strong tags around
    /// the kind of code.
    /// </summary>
    private void SetLabels()
    {
        switch (_manualBarcodeConfig.ManualMode)
        {
            case ManualMode.Item:
                ScanDescription = "Scan de <strong>artikelcode</strong> om te wijzigen.";
                ManualDescription = "Of vul de code handmatig in.";
                ChangeLabel = "Wijzig";
                break;
            case ManualMode.Department:
                ScanDescription = "Scan de <strong>klantcode</strong> om te wijzigen.";
                ManualDescription = "Of vul de code handmatig in.";
                ChangeLabel = "Wijzig";
                break;
            case ManualMode.Signing:
                ScanDescription = "Scan de <strong>medewerkerscode</strong>";
                ManualDescription = "Of vul de naam of code handmatig in.";
                ChangeLabel = "Bevestigen";
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    private async Task PerformLookup(string code = null)
    {
        // A scanned barcode takes priority; a null or empty code means the call came from the
        // command, so the manual input is used.
        if (string.IsNullOrEmpty(code))
            code = CodeInput;

        switch (_manualBarcodeConfig.ManualMode)
        {
            case ManualMode.Item:
            {
                var product = _orderCacheService.LookupProduct(code);
                // A null lookup and an unsuccessful one are both treated as an unknown product.
                if (product != null && product.Success)
                {
                    // TrySetResult returns false if a result was already set, for example by a
                    // second scan arriving before the close, so Close runs only for the first
                    // result.
                    if (CloseCompletionSource.TrySetResult(new ProductLookup { Product = product.Data, ScannedBarcode = code, ScannedBarcodeType = BarcodeType.Product}))
                        await NavigationService.Close(this);
                }
                else
                {
                    await NavigationService.AlertBottom("Artikel onbekend");
                    _beepService.Beep();
                }
                break;
            }
            case ManualMode.Department:
            {
                var dept = _orderCacheService.LookupDepartment(code);
                if (dept != null && dept.Success)
                {
                    if (CloseCompletionSource.TrySetResult(dept.Data))
                        await NavigationService.Close(this);
                }
                else
                {
                    await NavigationService.AlertBottom("Klant onbekend");
                    _beepService.Beep();
                }
                break;
            }
            case ManualMode.Signing:
            {
                // Signing mode has no not-found alert: a known user resolves to its name, and
                // otherwise the raw code is passed back as the result.
                var user = _userCacheService.LookupUser(code);
                if (CloseCompletionSource.TrySetResult(user.Success ? user.Data.Name : code))
                    await NavigationService.Close(this);
                break;
            }
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Opts this screen into receiving hardware scans through HandleScan.
    /// </summary>
    protected override bool EnableBarcodeScanning => true;

    /// <summary>
    /// Declared async void, so the scanner call returns without waiting for the lookup to finish.
    /// </summary>
    public override async void HandleScan(string barcode)
    {
        await PerformLookup(barcode);
    }
}
