/*
 * Keeps a local LiteDB cache of departments, barcodes and products, and resolves scanned codes
 * against that cache into a department, a product or both. It also stores the order items being
 * built, and after every order-item write, delete or clear it publishes a messenger message
 * carrying the current item count. The constructor must register the id mappings before any
 * collection is used, and the clear methods drop collections by their type names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldetro.Dalvalia.Contracts;
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using LiteDB;
using MvvmCross.Plugin.Messenger;
using Barcode = Daldetro.Dalvalia.Core.Domain.Models.Barcode;
using Department = Daldetro.Dalvalia.Core.Domain.Models.Department;
using Product = Daldetro.Dalvalia.Core.Domain.Models.Product;
using BarcodeType = Daldetro.Dalvalia.Core.Domain.Models.BarcodeType;

namespace Daldetro.Dalvalia.Core.Services;

public class OrderCacheService : BaseCacheService, IOrderCacheService
{
    /// <summary>
    /// ASCII group separator, used to join a department code and a scanned code into one hybrid
    /// kanban key.
    /// </summary>
    const char GroupSeparatorChar = (char)(29);
    ILiteCollection<Department> _departmentsTable;
    ILiteCollection<Barcode> _barcodesTable;
    ILiteCollection<Product> _productsTable;
    ILiteCollection<OrderItem> _orderItemsTable;
    readonly IMvxMessenger _messenger;

    public OrderCacheService(IDatabaseService databaseService, IMvxMessenger messenger) : base(databaseService)
    {
        _messenger = messenger;

        // BsonMapper.Global is process-wide, so these id mappings apply to every LiteDB use of
        // these types. Each one is set before its collection is fetched.
        BsonMapper.Global.Entity<Department>()
            .Id(t => t.Code, autoId: true);

        _departmentsTable = Database.GetCollection<Department>();
        // Non-unique index, since several departments may share a description.
        _departmentsTable.EnsureIndex(t => t.Description, false);

        BsonMapper.Global.Entity<Barcode>()
            .Id(t => t.Code, autoId: true);
        _barcodesTable = Database.GetCollection<Barcode>();

        BsonMapper.Global.Entity<Product>()
            .Id(t => t.Code, autoId: true);
        _productsTable = Database.GetCollection<Product>();
        _productsTable.EnsureIndex(t => t.Description, false);

        BsonMapper.Global.Entity<OrderItem>()
            .Id(t => t.Id, autoId: true);
        _orderItemsTable = Database.GetCollection<OrderItem>();
    }

    public void ClearAllData()
    {
        // Order items are cleared first, and that step publishes an update message.
        ClearAllOrderItems();
        ClearAllDepartmentItems();
        ClearAllBarcode();
        ClearAllProduct();
    }

    #region Department
    public Result InsertDepartments(List<Department> departments)
        => InsertData(departments, _departmentsTable);

    public Result<Department> LookupDepartment(string code)
        => LookupDataById<Department>(code, _departmentsTable);

    public void ClearAllDepartmentItems()
    {
        // LiteDB names a collection after its type by default, so this name must match the
        // Department class name or the drop misses the data.
        Database.DropCollection("Department");
    }
    #endregion Department

    #region Barcode

    public Result InsertBarcodes(List<Barcode> barcodes)
    {
        // Counts each code and keeps only the codes that occur more than once.
        var duplicatedBarcodes = barcodes.GroupBy(x => x.Code)
                                         .Where(g => g.Count() > 1)
                                         .ToDictionary(x => x.Key, y => y.Count());

        // Removes every copy of a duplicated code, not just the extras, and it changes the
        // caller's list. For example, codes A, A and B leave only B.
        foreach (var dup in duplicatedBarcodes)
            barcodes.RemoveAll(b => b.Code == dup.Key);

        return InsertData(barcodes, _barcodesTable);
    }

    public void ClearAllBarcode()
    {
        Database.DropCollection("Barcode");
    }

    /// <summary>
    /// Tries up to four lookups in order: department first when LookupDepartmentFirst is set, then
    /// the hybrid kanban key for the current department, then the plain barcode, then department
    /// last when the flag is not set. The department lookup therefore runs once, either at the
    /// start or at the end.
    /// </summary>
    public Result<BarcodeLookupResult> LookupBarcode(BarcodeLookupRequest request)
    {
        try
        {
            var result = LookUpDepartmentGivenNoCurrentDepartment(request);
            if (result.Success)
                return result;

            result = LookUpHybridKanbanGivenCurrentDepartment(request);
            if (result.Success)
                return result;

            result = LookupBarcodeInBarcodes(request.Barcode);
            if (result.Success)
                return result;

            return LookUpDepartmentToChangeCurrentDepartment(request);
        }
        catch (Exception e)
        {
            return Result<BarcodeLookupResult>.FailedResult(e);
        }
    }

    Result<BarcodeLookupResult> LookUpDepartmentGivenNoCurrentDepartment(BarcodeLookupRequest request)
    {
        if (!request.LookupDepartmentFirst)
            return Result<BarcodeLookupResult>.FailedResult();

        return LookupBarcodeInDepartments(request.Barcode);
    }

    Result<BarcodeLookupResult> LookUpHybridKanbanGivenCurrentDepartment(BarcodeLookupRequest request)
    {
        // With department "D1" and barcode "123", the key is "D1", then character 29, then "123".
        string CreateHybridKanbanBarcode() => $"{request.CurrentDepartmentCode}{GroupSeparatorChar}{request.Barcode}";

        if (string.IsNullOrWhiteSpace(request.CurrentDepartmentCode))
            return Result<BarcodeLookupResult>.FailedResult();

        var hybridKanbanBarcode = CreateHybridKanbanBarcode();
        var result = LookupBarcodeInBarcodes(hybridKanbanBarcode);

        // A hybrid kanban hit is always reported as a Product barcode, whatever type is stored.
        if (result.Success)
            result.Data.BarcodeType = BarcodeType.Product;

        return result;
    }

    Result<BarcodeLookupResult> LookUpDepartmentToChangeCurrentDepartment(BarcodeLookupRequest request)
    {
        if (request.LookupDepartmentFirst)
            return Result<BarcodeLookupResult>.FailedResult();

        return LookupBarcodeInDepartments(request.Barcode);
    }

    Result<BarcodeLookupResult> LookupBarcodeInDepartments(string code)
    {
        try
        {
            var lookup = LookupDepartment(code);
            // The null-conditional check treats a null result the same as a failed one.
            if (lookup?.Success == true)
                return Result<BarcodeLookupResult>.SuccessResult(new BarcodeLookupResult { Barcode = code, BarcodeType = BarcodeType.Unknown, Department = lookup.Data });
            else
                return Result<BarcodeLookupResult>.FailedResult();
        }
        catch (Exception e)
        {
            return Result<BarcodeLookupResult>.FailedResult(e);
        }
    }

    Result<BarcodeLookupResult> LookupBarcodeInBarcodes(string code)
    { 
        try
        {
            var barcode = _barcodesTable.FindById(code);
            if (barcode is null)
                return Result<BarcodeLookupResult>.FailedResult();

            // IsKanban is true only when the stored type is Kanban, so the hybrid path can report
            // Product while IsKanban stays true.
            var result = new BarcodeLookupResult { Barcode = code, PrefillQuantity = barcode.PrefillQuantity, BarcodeType = barcode.Type, IsKanban = barcode.Type == BarcodeType.Kanban };
            // Missing department or product records leave those fields null, but the lookup still
            // succeeds.
            if (!string.IsNullOrEmpty(barcode.DepartmentCode))
                result.Department = LookupDepartment(barcode.DepartmentCode)?.Data;

            if (!string.IsNullOrEmpty(barcode.ProductCode))
            {
                result.Product = LookupProduct(barcode.ProductCode)?.Data;
                // A unit code set on the barcode overrides the unit on the returned product
                // object.
                if (result.Product != null && !string.IsNullOrEmpty(barcode.ProductUnitCode))
                    result.Product.UnitCode = barcode.ProductUnitCode;
            }
            return Result<BarcodeLookupResult>.SuccessResult(result);
        }
        catch (Exception e)
        {
            return Result<BarcodeLookupResult>.FailedResult(e);
        }
    }
    #endregion Barcode

    #region Product
    public Result InsertProducts(List<Product> products)
        => InsertData(products, _productsTable);
    
    public Result<Product> LookupProduct(string code)
        => LookupDataById<Product>(code, _productsTable);

    public Result<ProductLookup> LookupProductByBarcode(string barcode)
    {
        try
        {
            var result = LookupBarcodeInBarcodes(barcode);
            // Fails when the barcode is unknown and also when it resolves to no product.
            if (result?.Data?.Product is null)
                return Result<ProductLookup>.FailedResult();

            return Result<ProductLookup>.SuccessResult(new ProductLookup
            {
                Product = result?.Data?.Product,
                ScannedBarcode = result?.Data?.Barcode,
                ScannedBarcodeType = (BarcodeType)result?.Data?.BarcodeType
            });
        }
        catch (Exception e)
        {
            return Result<ProductLookup>.FailedResult(e);
        }
    }

    public void ClearAllProduct()
    {
        Database.DropCollection("Product");
    }
    #endregion Product

    #region Order Item
    /// <summary>
    /// Wraps the single item so that it gets the same metadata stamping and message as a batch.
    /// </summary>
    public Result UpsertOrderItem(OrderItem orderItem)
        => UpsertOrderItems(new List<OrderItem>() { orderItem });

    public Result DeleteOrderItem(OrderItem orderItem)
    {
        var result = DeleteDataById<OrderItem>(orderItem.Id, _orderItemsTable);
        // Publishes even when the delete failed.
        SendOrderUpdateMessage();
        return result;
    }

    public Result UpsertOrderItems(List<OrderItem> orderItems)
	{
        // Sets the UTC timestamp and current user on each item before it is written, so the stored
        // items carry them.
        UpdateMetaData(orderItems);

        var result = UpsertData(orderItems, _orderItemsTable);
        SendOrderUpdateMessage();
        return result;
    }

    static void UpdateMetaData(List<OrderItem> orderItems)
    {
        foreach (var orderItem in orderItems)
        {
            orderItem.UpdatedTimeStamp = System.DateTime.UtcNow;
            orderItem.UserCode = CurrentSettings.CurrentUserCode;
        }
    }

    public Result<OrderItem> LookupOrderItem(string id)
        => LookupDataById<OrderItem>(id, _orderItemsTable);

    public Result<List<OrderItem>> GetAllOrderItems()
        => LookupAllData<OrderItem>(_orderItemsTable);

    /// <summary>
    /// On failure GetDataOnSuccess yields null, and null &gt; 0 is false, so this returns false.
    /// </summary>
    public bool HasOrderItems()
        => GetAllOrderItems().GetDataOnSuccess<List<OrderItem>>()?.Count > 0;

    public void ClearAllOrderItems()
    {
        Database.DropCollection("OrderItem");
        SendOrderUpdateMessage();
    }

    void SendOrderUpdateMessage()
    {
        // Reads the count after the change, so subscribers see the count that follows the change.
        _messenger.Publish(new OrderUpdateMessage(this, _orderItemsTable.Count()));
    }
    #endregion Order Item
}
