/*
 * One setting: an Id used for matching and lookup, a display Name, and a nullable string Value.
 * The parameterless constructor gives an empty Id and Name and a null Value.
 */
namespace LordaVo.ScanEngine;

public class SettingValue
{
    public SettingValue()
    {
        Id = string.Empty;
        Name = string.Empty;
    }

    public SettingValue(string id, string name, string value)
    {
        Id = id;
        Name = name;
        Value = value;
    }

    public string Id { get; set; }
    public string Name { get; set; }
    public string? Value { get; set; }
}
