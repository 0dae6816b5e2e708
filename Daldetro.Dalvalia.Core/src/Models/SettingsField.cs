/*
 * View model item holding one SettingValue, set once at construction.
 */
using Daldetro.Dalvalia.Core.ViewModels;
using LordaVo.ScanEngine;

namespace Daldetro.Dalvalia.Core.Models;

public class SettingsField : BaseViewModel
{
    public SettingsField(SettingValue setting)
    {
        Setting = setting;
    }

    public SettingValue Setting { get; }
}
