/*
 * Lets the user choose the active scan engine from a menu, edit its settings, save them, or reset
 * to the default engine. SettingFields mirrors the current engine's settings and is rebuilt by
 * UpdateSettingFields after construction and after each engine change or reset. _settings holds
 * the settings object last read from the engine, and saving hands that same object to the scan
 * engine service.
 */
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using LordaVo.ScanEngine;

namespace Daldetro.Dalvalia.Core.ViewModels.Settings;

public class SettingsViewModel : BaseViewModel
{
    /// <summary>
    /// Tag of the button that the engine menu is anchored to.
    /// </summary>
    public const string EDIT_SCANENGINE_BUTTON = "edit_scanengine_button";
    private IScanEngineService _scanEngineService;
    private IScanEngineFactory _scanEngineFactory;
    private ScanEngineSettings _settings;

    public MvxObservableCollection<SettingsField> SettingFields { get; } = new MvxObservableCollection<SettingsField>();

    public SettingsViewModel(IScanEngineService scanEngineService, IScanEngineFactory scanEngineFactory)
    {
        _scanEngineService = scanEngineService;
        _scanEngineFactory = scanEngineFactory;

        UpdateSettingFields();
    }

    public IScanEngine CurrentScanEngine => _scanEngineService.CurrentScanEngine;

    public IMvxAsyncCommand ChangeScanEngineCommand =>
        new MvxAsyncCommand(ChangeScanEngine);

    public IMvxAsyncCommand SaveSettingsCommand => new MvxAsyncCommand(SaveSettings);

    public IMvxAsyncCommand ResetScanEngineCommand => new MvxAsyncCommand(ResetScanEngine);

    private Task ChangeScanEngine()
    {
        var config = new MenuConfig
        {
            ViewAnchorTag = EDIT_SCANENGINE_BUTTON,
            MenuItemLayout = MenuItemLayout.MenuItemNoImage,
            Items = new List<object>(_scanEngineFactory.GetAllCompatibleScanEngines()
                .Select(s => new ScanEngineOption(s))),
            ItemClicked = (item) =>
            {
                // The menu closes first, whatever item was clicked.
                NavigationService.CloseMenuDialog();

                if (item is ScanEngineOption option)
                {
                    try
                    {
                        // If initialization throws, the exception is swallowed before
                        // SetCurrentScanEngine, so the current engine and fields stay unchanged.
                        option.ScanEngine.Initialize();

                        _scanEngineService.SetCurrentScanEngine(option.ScanEngine, true);
                        // Bindings are told about the new engine before the fields are rebuilt
                        // from it.
                        RaisePropertyChanged(() => CurrentScanEngine);
                        UpdateSettingFields();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        };

        return NavigationService.Navigate<MenuDialogViewModel, MenuConfig>(config);
    }

    private void UpdateSettingFields()
    {
        // Clear settings when there are none.
        if (CurrentScanEngine?.HasSettings != true)
        {
            SettingFields.Clear();
            return;
        }

        _settings = CurrentScanEngine.GetSettings();

        // Clear settings when there are none.
        if (_settings?.Fields == null)
        {
            SettingFields.Clear();
            return;
        }

        SettingFields.ReplaceWith(_settings.Fields.Select(f => new SettingsField(f)));
    }

    private Task SaveSettings()
    {
        // There is nothing to save when the engine has no settings, and in that case the screen
        // stays open.
        if (CurrentScanEngine?.HasSettings != true || _settings?.Fields == null)
            return Task.CompletedTask;

        _scanEngineService.SetCurrentScanEngineSettings(_settings);

        return NavigationService.Close(this);
    }
    private async Task ResetScanEngine()
    {
        var confirmed = await UserDialogs.ConfirmAsync("Weet je zeker dat je de scantechniek wilt terugzetten naar de standaard?");

        if (confirmed)
        {
            _scanEngineService.ClearSettings();
            // After the settings are cleared, the helper resolves the engine again, then bindings
            // and fields are refreshed from the result.
            await ScanEngineHelper.ResolveScanEngine();
            await RaisePropertyChanged(() => CurrentScanEngine);
            UpdateSettingFields();
        }
    }
}
