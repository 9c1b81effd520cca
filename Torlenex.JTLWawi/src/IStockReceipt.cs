/*
 * Declares a disposable contract for stock receipts of articles or bundles, given by id or
 * instance, plus a separate booking call.
 */
using System;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
    public interface IStockReceipt : IDisposable
    {
        /// <summary>
        /// The isArticle flag, true by default, decides whether the id is read as an article or a
        /// bundle.
        /// </summary>
        void StockReceipt(int articleOrBundleId, bool isArticle = true, decimal amount = 1);

        void StockReceipt(IArtikel article, decimal amount = 1);

        void StockReceipt(IBundle bundle, decimal amount = 1);

        void BookStockReceipts();
    }
}
