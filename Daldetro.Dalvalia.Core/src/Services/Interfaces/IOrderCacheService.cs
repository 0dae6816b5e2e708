/*
 * Declares the order-side cache: bulk inserts and code lookups for departments and products,
 * barcode inserts and a request-based barcode lookup, and single or bulk upserts, deletion, single
 * lookup and listing of order items. Outcomes come back through Result or Result<T>, while
 * HasOrderItems gives a plain bool and the Clear methods return nothing. ClearAllData sits beside
 * the per-kind Clear methods.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Services.Interfaces;

public interface IOrderCacheService
{
    void ClearAllData();

    #region Department
    Result InsertDepartments(List<Department> departments);
    Result<Department> LookupDepartment(string code);
    void ClearAllDepartmentItems();
    #endregion

    #region Barcodes
    Result InsertBarcodes(List<Barcode> barcodes);
    void ClearAllBarcode();
    #endregion

    #region BarcodeLookup
    Result<BarcodeLookupResult> LookupBarcode(BarcodeLookupRequest request);
    #endregion
    #region Product
    Result InsertProducts(List<Product> products);
    Result<Product> LookupProduct(string code);
    /// <summary>
    /// Takes a raw barcode string and returns a ProductLookup, not a Product like LookupProduct.
    /// </summary>
    Result<ProductLookup> LookupProductByBarcode(string barcode);
    void ClearAllProduct();
    #endregion
    #region Order items

    Result UpsertOrderItem(OrderItem orderItem);

    public Result DeleteOrderItem(OrderItem orderItem);

    Result UpsertOrderItems(List<OrderItem> orderItems);

    Result<OrderItem> LookupOrderItem(string id);

    Result<List<OrderItem>> GetAllOrderItems();
    
    bool HasOrderItems();

    void ClearAllOrderItems();
    #endregion
}
