/*
 * Reference wrapper around a bool with implicit conversions both ways; a null BoolResult converts
 * to false.
 */
namespace Daldetro.Dalvalia.Core.Models;

public class BoolResult
{
    public bool Value { get; set; }

    public BoolResult()
    {
    }
    
    public BoolResult(bool value)
    {
        Value = value;
    }
    
    public static implicit operator bool(BoolResult? result)
        => result?.Value ?? false;
    
    public static implicit operator BoolResult(bool value)
        => new BoolResult(value);
}
