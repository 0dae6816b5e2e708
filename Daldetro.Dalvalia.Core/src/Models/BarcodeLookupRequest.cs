/*
 * Immutable input for a barcode lookup: the barcode, the current department code and a
 * lookup-order flag, all set once in the constructor.
 */
namespace Daldetro.Dalvalia.Core.Models;

public class BarcodeLookupRequest
{
    public string Barcode { get; }
    
    public string CurrentDepartmentCode { get; }
    
    public bool LookupDepartmentFirst { get; }

    public BarcodeLookupRequest(string barcode, string currentDepartmentCode, bool lookupDepartmentFirst)
    {
        Barcode = barcode;
        CurrentDepartmentCode = currentDepartmentCode;
        LookupDepartmentFirst = lookupDepartmentFirst;
    }
}
