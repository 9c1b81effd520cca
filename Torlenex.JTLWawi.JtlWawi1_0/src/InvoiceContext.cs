/*
 * Opens its own database context per instance and loads one invoice by id during construction. It
 * then hands out that tracked entity, so any edit made through InvoiceNumber or through the
 * IRechnung view is part of what disposal saves.
 */
using System.Data.SqlClient;
using System.Linq;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// The invoice of one order. Changes are written on dispose unless the context was canceled.
    /// </summary>
    internal class InvoiceContext : BaseContext, IInvoiceContext
    {
        private readonly JtlWawiDbContext _context;

        private readonly Invoice _invoice;

        internal InvoiceContext(string connectionString, int invoiceId)
        {
            Argument.IsNotNullOrWhitespace(() => connectionString);
            _context = new JtlWawiDbContext(new SqlConnectionStringBuilder(connectionString));
            // SingleOrDefault also throws if two invoices share the id.
            _invoice = _context.Invoices.SingleOrDefault(x => x.RechnungsId == invoiceId);
            if (_invoice == null)
            {
                // The context is disposed before throwing, since no caller receives an object
                // through which it could be disposed.
                _context.Dispose();
                throw new System.InvalidOperationException($"Rechnung {invoiceId} nicht gefunden.");
            }
        }

        public string InvoiceNumber
        {
            get => _invoice.RechnungsNr;
            set => _invoice.RechnungsNr = value;
        }

        public IRechnung Invoice => _invoice;

        protected override void DisposeManaged()
        {
            if (!IsCanceled)
            {
                _context.SaveChanges();
            }

            _context.Dispose();
        }
    }
}
