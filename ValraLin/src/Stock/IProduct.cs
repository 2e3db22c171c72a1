/*
 * Read-write contract for a stock product entry with identity, purchase date, quantity and unit,
 * current quantity, expiry, batch number and remaining amount, plus a nested IProduct and an
 * Update method.
 */
using System;

namespace ValraLin.Stock
{
    public interface IProduct
    {
        bool Use { set; get; }
        int ProductId { set; get; }
        string ProductName { set; get; }
        DateTime PurchaseDate { set; get; }
        decimal PurchaseQty { set; get; }
        int PurchaseUnit { set; get; }
        decimal Qty { set; get; }

        DateTime Expiry { set; get; }
        string BatchNumber { set; get; }

        decimal Remaining { set; get; }

        IProduct Product { set; get; }
        void Update();
    }
}
