/*
 * Keeps a local LiteDB cache of departments, users, barcodes, products and order items, and
 * answers scanner lookups from it. The constructor opens the database file and registers each
 * entity's id and indexes. Small private generic helpers do the storage calls and turn missing
 * records and thrown exceptions into failed Result values, so the public methods return a Result
 * instead of throwing. Barcode lookups combine the barcodes, departments and products collections
 * into one BarcodeLookupResult. Order items are stamped with the current user and time before each
 * upsert, and the Clear methods drop collections by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LiteDB;
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Services
{
    public class CacheService
    {
        /// <summary>
        /// ASCII group separator placed between the current department code and the scanned barcode
        /// to form hybrid kanban keys in the barcodes collection.
        /// </summary>
        const char GroupSeparatorChar = (char) 29;
        private ILiteCollection<Department> departmentsTable;
        private ILiteCollection<User> usersTable;
        private ILiteCollection<Barcode> barcodesTable;
        private ILiteCollection<Product> productsTable;
        private ILiteCollection<OrderItem> orderItemsTable;
        private LiteDatabase _db;

        public CacheService()
        {
            var databaseHelper = MvvmCross.Mvx.IoCProvider.Resolve<DatabaseHelper>();
            // UtcDate makes dates read back from the file come out as UTC values rather than being
            // converted to local time.
            _db = new LiteDatabase(databaseHelper.DatabasePath){UtcDate = true};
            
            #region Departments
            // The mappings go on the global mapper, so every LiteDatabase using it sees Code as
            // the document id; the second argument turns on auto id for that member.
            BsonMapper.Global.Entity<Department>().Id(t => t.Code, true);
            // GetCollection without a name uses the type name, so this collection is called
            // "Department", the name the Clear methods drop.
            departmentsTable = _db.GetCollection<Department>();
            // EnsureIndex only creates the index when it does not exist yet; after a collection is
            // dropped it is not recreated here until a new instance is constructed.
            departmentsTable.EnsureIndex(t => t.Description);  
            #endregion
            
            #region Users
            BsonMapper.Global.Entity<User>().Id(t => t.Code, true);
            usersTable = _db.GetCollection<User>();
            usersTable.EnsureIndex(t => t.Name);
            usersTable.EnsureIndex(t => t.AlternativeId);
            #endregion
                                    
            #region Barcodes
            BsonMapper.Global.Entity<Barcode>().Id(t => t.Code, true);
            barcodesTable = _db.GetCollection<Barcode>();
            #endregion
                        
            #region Products
            BsonMapper.Global.Entity<Product>().Id(t => t.Code, true);
            productsTable = _db.GetCollection<Product>();
            productsTable.EnsureIndex(t => t.Description);  
            #endregion
            
            #region OrderItems
            BsonMapper.Global.Entity<OrderItem>().Id(t => t.Id, true);
            orderItemsTable = _db.GetCollection<OrderItem>();
            #endregion
        }
        
        #region Generics

        /// <summary>
        /// A missing id is not an exception: FindById gives null and this returns a failed result
        /// with no exception, while storage errors come back as a failed result carrying the
        /// exception.
        /// </summary>
        Result<T> lookupDataById<T>(BsonValue id, ILiteCollection<T> collection)
        {
            try
            {
                var item = collection.FindById(id);
                if (item == null)
                {
                    return Result<T>.FailedResult();
                }

                return Result<T>.SuccessResult(item);
            }
            catch (Exception exception)
            {
                return Result<T>.FailedResult(exception);
            }
        }
        
        Result<List<T>> lookupData<T>(Expression<Func<T, bool>> predicate, ILiteCollection<T> collection)
        {
            try
            {
                // Skip 0 and limit int.MaxValue return every match; no matches gives an empty
                // list, which counts as success.
                var items = collection.Find(predicate, 0, int.MaxValue)?.ToList();
                
                if (items == null)
                {
                    return Result<List<T>>.FailedResult();
                }

                return Result<List<T>>.SuccessResult(items);
            }
            catch (Exception exception)
            {
                return Result<List<T>>.FailedResult(exception);
            }
        }

        Result<List<T>> lookupAllData<T>(ILiteCollection<T> collection)
        {
            try
            {
                var items = collection.FindAll()?.ToList();
                
                if (items == null)
                {
                    return Result<List<T>>.FailedResult();
                }

                return Result<List<T>>.SuccessResult(items);
            }
            catch (Exception exception)
            {
                return Result<List<T>>.FailedResult(exception);
            }
        }
        
        /// <summary>
        /// Upsert inserts items whose id is new and replaces those that exist; the count it returns
        /// is ignored.
        /// </summary>
        Result UpsertData<T>(List<T> dataList, ILiteCollection<T> collection)
        {
            try
            {
                collection.Upsert(dataList);
                return Result.SuccessResult();
            }
            catch (Exception exception)
            {
                return Result.FailedResult(exception);
            }
        }
        
        /// <summary>
        /// InsertBulk throws when an id already exists, and that exception becomes the failed
        /// result, so reinserting stored codes fails rather than overwriting.
        /// </summary>
        Result InsertData<T>(List<T> dataList, ILiteCollection<T> collection)
        {
            try
            {
                collection.InsertBulk(dataList);
                return Result.SuccessResult();
            }
            catch (Exception exception)
            {
                return Result.FailedResult(exception);
            }
        }

        Result deleteDataById<T>(BsonValue id, ILiteCollection<T> collection)
        {
            try
            {
                var deleted = collection.Delete(id);
                // Delete gives false when no document has the id, which becomes a failure without
                // an exception.
                return deleted ? Result.SuccessResult() : Result.FailedResult();
            }
            catch (Exception exception)
            {
                return Result.FailedResult(exception);
            }
        }
       
        #endregion

        #region Departments

        /// <summary>
        /// Could return "Failure" if duplicate codes were found in the list; otherwise "Success" 
        /// </summary>
        public Result InsertDepartments(List<Department> departments)
        {
            return InsertData(departments, departmentsTable);
        }

        public Result<Department> LookupDepartment(string code)
        {
            return lookupDataById(code, departmentsTable);
        }

        /// <summary>
        /// Goes through the barcodes collection, so it succeeds only when the barcode is stored
        /// with a department code and that department is found.
        /// </summary>
        public Result<Department> LookupDepartmentByBarcode(string barcode)
        {
            try
            {
                var result = LookupBarcodeInBarcodes(barcode);
                if (result?.Data?.Department == null)
                {
                    return Result<Department>.FailedResult();
                }

                return Result<Department>.SuccessResult(result?.Data?.Department);
            }
            catch (Exception exception)
            {
                return Result<Department>.FailedResult(exception);
            }
        }
        
        #endregion

        #region Users

        /// <summary>
        /// Could return "Failure" if duplicate codes were found in the list; otherwise "Success" 
        /// </summary>
        public Result InsertUsers(List<User> users)
        {
            return InsertData(users, usersTable);
        }
        
        public Result<User> LookupUser(string code)
        {
            // Matches on the user code or on a non-empty alternative id, so a scanned alternative
            // id also identifies a user; only the first match is used.
            var lookupResult = lookupData(u => u.Code == code || (!string.IsNullOrEmpty(u.AlternativeId) && u.AlternativeId == code), usersTable);
            
            if (!lookupResult.Success)
            {
                return Result<User>.FailedResult(lookupResult);
            }
            
            var user = lookupResult.Data.FirstOrDefault();
            if (user == null)
            {
                // An empty match list comes back from lookupData as success, so this turns it into
                // a failure.
                return Result<User>.FailedResult();
            }
            
            return Result<User>.SuccessResult(user);
        }
        
        #endregion

        #region Barcodes
        
        /// <summary>
        /// Could return "Failure" if duplicate codes were found in the list; otherwise "Success" 
        /// </summary>
        public Result InsertBarcodes(List<Barcode> barcodes)
        {
            // Remove any duplicates from the barcodes list
            foreach (var duplicate in barcodes.GroupBy(x => x.Code).Where(g => g.Count() > 1).ToDictionary(x => x.Key, y => y.Count()))
            {
                // Every copy of a repeated code is removed, not only the extras: codes A, A, B
                // leave only B to insert. This changes the caller's list. The groups are
                // materialised into a dictionary before the loop, so removing entries does not
                // disturb the enumeration.
                barcodes.RemoveAll(b => b.Code == duplicate.Key);
            }
            
            // Duplicates inside the list are gone by now, but codes already stored still make
            // InsertBulk fail.
            return InsertData(barcodes, barcodesTable);
        }

        /// <summary>
        /// The first successful step wins. The department lookup runs first when
        /// LookupDepartmentFirst is set and last otherwise, so it runs at most once in either case.
        /// With current department D1 and barcode 123, the order is the D1, separator, 123 hybrid
        /// key, then the plain 123 barcode, then 123 as a department code.
        /// </summary>
        public Result<BarcodeLookupResult> LookupBarcode(BarcodeLookupRequest request)
        {
            try
            {
                Result<BarcodeLookupResult> lookupResult;
                
                lookupResult = LookUpDepartmentGivenNoCurrentDepartment(request);
                if (lookupResult.Success) return lookupResult;
                
                lookupResult = LookUpHybridKanbanGivenCurrentDepartment(request);
                if (lookupResult.Success) return lookupResult;
                
                lookupResult = LookupBarcodeInBarcodes(request.Barcode);
                if (lookupResult.Success) return lookupResult;
                
                // When this step also fails, its failure is what the caller receives.
                return LookUpDepartmentToChangeCurrentDepartment(request);
            }
            catch (Exception exception)
            {
                return Result<BarcodeLookupResult>.FailedResult(exception);
            }
        }
        
        private Result<BarcodeLookupResult> LookUpDepartmentGivenNoCurrentDepartment(BarcodeLookupRequest request)
        {
            if (!request.LookupDepartmentFirst)
            {
                return Result<BarcodeLookupResult>.FailedResult();
            }
            
            return LookupBarcodeInDepartments(request.Barcode);
        }
        
        private Result<BarcodeLookupResult> LookUpHybridKanbanGivenCurrentDepartment(BarcodeLookupRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.CurrentDepartmentCode))
            {
                return Result<BarcodeLookupResult>.FailedResult();
            }
            
            // A local function builds the key from the request's current department code, the
            // separator and the scanned barcode.
            var hybridKanbanBarcode = CreateHybridKanbanBarcode();
            var lookupResult = LookupBarcodeInBarcodes(hybridKanbanBarcode);
            
            if (lookupResult.Success)
            {
                // A hit on the hybrid key is reported as a product scan whatever type the stored
                // barcode has.
                lookupResult.Data.BarcodeType = BarcodeType.Product;
            }
            
            return lookupResult;

            string CreateHybridKanbanBarcode()
            {
                return $"{request.CurrentDepartmentCode}{GroupSeparatorChar}{request.Barcode}";
            }
        }
        
        /// <summary>
        /// Runs only when the department was not already tried first, so a failure from the first
        /// step is not repeated.
        /// </summary>
        private Result<BarcodeLookupResult> LookUpDepartmentToChangeCurrentDepartment(BarcodeLookupRequest request)
        {
            if (request.LookupDepartmentFirst)
            {
                return Result<BarcodeLookupResult>.FailedResult();
            }
            
            return LookupBarcodeInDepartments(request.Barcode);
        }

        private Result<BarcodeLookupResult> LookupBarcodeInDepartments(string code)
        {
            try
            {
                var departmentLookupResult = LookupDepartment(code);
                if (departmentLookupResult?.Success == true)
                {
                    // A barcode that matches a department code has no barcode record, so the type
                    // is Unknown and only Department is filled.
                    var result = new BarcodeLookupResult {Barcode = code, BarcodeType = BarcodeType.Unknown, Department = departmentLookupResult.Data};
                    
                    return Result<BarcodeLookupResult>.SuccessResult(result);
                }

                return Result<BarcodeLookupResult>.FailedResult();
            }
            catch (Exception exception)
            {
                return Result<BarcodeLookupResult>.FailedResult(exception);
            }
        }

        /// <summary>
        /// Assembles the result from the barcode record and, when present, its linked department
        /// and product.
        /// </summary>
        private Result<BarcodeLookupResult> LookupBarcodeInBarcodes(string code)
        {
            try
            {
                var barcode = barcodesTable.FindById(code);
                if (barcode == null)
                {
                    return Result<BarcodeLookupResult>.FailedResult();
                }

                var result = new BarcodeLookupResult
                {
                    Barcode = code,
                    PrefillQuantity = barcode.PrefillQuantity,
                    BarcodeType = barcode.Type,
                    IsKanban = barcode.Type == BarcodeType.Kanban
                };

                if (!string.IsNullOrEmpty(barcode.DepartmentCode))
                {
                    // A department code that finds nothing leaves Department unset while the
                    // lookup still succeeds.
                    result.Department = LookupDepartment(barcode.DepartmentCode)?.Data;
                }

                if (!string.IsNullOrEmpty(barcode.ProductCode))
                {
                    result.Product = LookupProduct(barcode.ProductCode)?.Data;
                    
                    if (result.Product != null && !string.IsNullOrEmpty(barcode.ProductUnitCode))
                    {
                        // A unit code on the barcode replaces the product's unit code in the
                        // returned object, so one product can be scanned in different units.
                        result.Product.UnitCode = barcode.ProductUnitCode;
                    }
                }

                return Result<BarcodeLookupResult>.SuccessResult(result);
            }
            catch (Exception exception)
            {
                return Result<BarcodeLookupResult>.FailedResult(exception);
            }
        }
        
        #endregion
        
        #region Products
        
        /// <summary>
        /// Could return "Failure" if duplicate codes were found in the list; otherwise "Success" 
        /// </summary>
        public Result InsertProducts(List<Product> products)
        {
            return InsertData(products, productsTable);
        }
        
        public Result<Product> LookupProduct(string code)
        {
            return lookupDataById(code, productsTable);
        }
        
        public Result<ProductLookup> LookupProductByBarcode(string barcode)
        {
            try
            {
                var result = LookupBarcodeInBarcodes(barcode);
                // Only barcodes linked to an existing product count; a department-only barcode
                // fails here.
                if (result?.Data?.Product == null)
                {
                    return Result<ProductLookup>.FailedResult();
                }

                var items = new ProductLookup
                {
                    Product = result?.Data?.Product,
                    ScannedBarcode = result?.Data?.Barcode,
                    ScannedBarcodeType = (result?.Data?.BarcodeType).Value
                };

                return Result<ProductLookup>.SuccessResult(items);
            }
            catch (Exception exception)
            {
                return Result<ProductLookup>.FailedResult(exception);
            }
        }
        
        #endregion
        
        #region OrderItem
        
        public Result UpsertOrderItem(OrderItem orderItem)
        {
            return UpsertOrderItems(new List<OrderItem>{ orderItem });
        }
        
        public Result DeleteOrderItem(OrderItem orderItem)
        {
            return deleteDataById(orderItem.Id, orderItemsTable);
        }

        public Result UpsertOrderItems(List<OrderItem> orderItems)
        {
            // Stamping happens before the write so the stored documents carry the user and time;
            // the caller's objects are changed in place.
            UpdateMetaData(orderItems);
            return UpsertData(orderItems, orderItemsTable);
        }

        static void UpdateMetaData(List<OrderItem> orderItems)
        {
            foreach(var item in orderItems)
            {
                // Local time is stored; with UtcDate set it is read back as the equivalent UTC
                // value.
                item.UpdatedTimeStamp = DateTime.Now;
                item.UserCode = Settings.CurrentUserCode;
            }
        }

        /// <summary>
        /// The id is passed as a string BsonValue, so it has to match the stored id's type.
        /// </summary>
        public Result<OrderItem> LookupOrderItem(string id)
        {
            return lookupDataById(id, orderItemsTable);
        }
      
        public Result<List<OrderItem>> GetAllOrderItems()
        {
            return lookupAllData(orderItemsTable);
        }
        
        public bool HasOrderItems()
        {
            // Loads every order item just to count them; a failed lookup or missing list counts as
            // zero, giving false.
            return (GetAllOrderItems().GetDataOnSuccess()?.Count ?? 0) > 0;
        }

        public void ClearAllOrderItems()
        {
            // The name must match the type-derived collection name from the constructor, otherwise
            // nothing is dropped.
            _db.DropCollection("OrderItem");
        }

        public void ClearAllDepartmentItems()
        {
            _db.DropCollection("Department");
        }

        public void ClearAllUserItems()
        {
            _db.DropCollection("User");
        }
        
        public void ClearAllBarcodeItems()
        {
            _db.DropCollection("Barcode");
        }
        
        public void ClearAllProductItems()
        {
            _db.DropCollection("Product");
        }
        
        /// <summary>
        /// Besides dropping all five collections, it marks the device as not configured and sets
        /// the scanner connection screen as the next app start, if a StartupService can be
        /// resolved.
        /// </summary>
        public void ClearAllData()
        {
            _db.DropCollection("OrderItem");
            _db.DropCollection("Department");
            _db.DropCollection("User");
            _db.DropCollection("Barcode");
            _db.DropCollection("Product");
            Settings.DeviceIsConfigured = false;
            MvvmCross.Mvx.IoCProvider.Resolve<StartupService>()?.RegisterAppStart<ViewModels.Setup.ConnectScannerViewModel>();
        }

        #endregion
        
        /// <summary>
        /// Fails with a message when no user code is saved; otherwise the saved code may match
        /// either a user code or an alternative id.
        /// </summary>
        public Result<User> GetCurrentUser()
        {
            if(string.IsNullOrEmpty(Settings.CurrentUserCode))
                return Result<User>.FailedResult("User code not set");
            
            return LookupUser(Settings.CurrentUserCode);
        }
    }
}
