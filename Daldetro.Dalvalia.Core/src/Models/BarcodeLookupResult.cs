/*
 * Outcome of a barcode lookup: the barcode, its type, a kanban flag, and an optional product,
 * department and prefill quantity.
 */
using Daldetro.Dalvalia.Core.Domain.Models;

namespace Daldetro.Dalvalia.Core.Models;

public class BarcodeLookupResult
{
    public string Barcode { get; set; }
    
    public BarcodeType BarcodeType { get; set; }
        
    public bool IsKanban { get; set; }

    public Product? Product { get; set; }
        
    public Department? Department { get; set; }
        
    public int? PrefillQuantity { get; set; }

    /// <summary>
    /// True when exactly one of Product and Department is set; both set or neither set gives false.
    /// </summary>
    public bool OnlyProductOrDepartment => Product != null ^ Department != null;
}
