/*
 * Order line holding a product, department, quantity, scanned barcode with its type, and a derived
 * Id.
 */
using System;
using Daldetro.Dalvalia.Core.Domain.Models;

namespace Daldetro.Dalvalia.Core.Models;

public class OrderItem
{
    public OrderItem()
    {
    }

    public OrderItem(Product item, Department department, BarcodeType barcodeType, string barcode, string userCode, int quantity = 0)
    {
        Item = item;
        Department = department;
        BarcodeType = barcodeType;
        Barcode = barcode;
        UserCode = userCode;
        Quantity = quantity;
        // Runs after BarcodeType and Barcode are assigned, because KanbanCode reads them. A Kanban
        // scan keys the item by its barcode. Otherwise the key is the product code, a tab and the
        // department code, for example "A1\tD2", so the same product in the same department gets
        // the same Id. The key text is then UTF-8 encoded and Base64'd. Department must be
        // non-null for non-Kanban scans.
        Id = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(KanbanCode ?? Item?.Code + "\t" + Department.Code));
    }

    public string Id { get; init; }

    public Product Item { get; init; }

    public Department Department { get; init; }

    public int Quantity { get; set; }

    public DateTime UpdatedTimeStamp { get; set; }

    public string UserCode { get; set; }
    
    public string Barcode { get; init; }
        
    public BarcodeType BarcodeType { get; init; }
    
    public string? KanbanCode => BarcodeType == BarcodeType.Kanban ? Barcode : null;
}
