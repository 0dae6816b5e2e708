/*
 * An ordered list of id/name/value settings that engines expose and accept, serialized to JSON as
 * the bare SettingValue list. FromJson only updates values on an existing template, so the set of
 * fields is defined by the engine, not by the stored JSON.
 */
using System.Text.Json;

namespace LordaVo.ScanEngine;

public class ScanEngineSettings
{
    private readonly List<SettingValue> _fields;

    public ScanEngineSettings()
    {
        _fields = [];
    }

    public ScanEngineSettings(List<SettingValue> fields)
    {
        // The list is stored by reference, not copied, so UpdateValue also changes the caller's
        // list.
        _fields = fields;
    }

    public IReadOnlyList<SettingValue> Fields => _fields;

    public void UpdateValue(SettingValue settingValue)
    {
        // An Id that is not already present is ignored. If several fields share an Id, only the
        // first is updated.
        var field = _fields.FirstOrDefault(f => f.Id == settingValue.Id);
        if (field == null)
            return;

        field.Value = settingValue.Value;
    }

    public string? GetValue(string id)
    {
        return _fields?.FirstOrDefault(f => f.Id == id)?.Value;
    }

	public string ToJson()
	{
		return JsonSerializer.Serialize(_fields);
	}

	public static ScanEngineSettings FromJson(string json, ScanEngineSettings? originalSettings = null)
	{
		// When an original is given, that same object is updated in place and returned.
		var newSettings = originalSettings ?? new ScanEngineSettings();
		try
		{
			var updatedSettings = JsonSerializer.Deserialize<List<SettingValue>>(json) ?? [];
			foreach (var setting in updatedSettings)
			{
				newSettings.UpdateValue(setting);
			}
		}
		catch (Exception)
		{
			// Do nothing
		}

		return newSettings;
	}
}
