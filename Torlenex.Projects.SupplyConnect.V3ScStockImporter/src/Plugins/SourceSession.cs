/*
 * Base for a disposable session that exposes a supplier's source content as a stream and holds the
 * supplier, password and user name used to fetch it.
 */
using System;
using System.IO;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels;
using Catel;
using Catel.IoC;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins
{
    using System.Diagnostics.CodeAnalysis;

    using Torlenex.Projects.SupplyConnect.Data;

    public abstract class SourceSession : Disposable
    {
        public abstract Stream GetContentStream();

        protected SupplierModel Supplier { get; }
        
        protected string Password { get; }

        protected string? UserName { get; }


        /// <inheritdoc />
        protected SourceSession(SupplierModel supplier, string password, StockImportSourceViewModel settings)
        {
            // When settings are given they take precedence, and the supplier and password
            // arguments are ignored.
            if (settings == null)
            {
                // Without settings a supplier is required, and the password is taken as passed,
                // even null.
                if (supplier == null)
                    throw new ArgumentException("Bitte Settings übergeben, oder Supplier und passowrd");

                this.Supplier = supplier;
                this.Password = password;
                this.UserName = supplier.UserName;
            }
            else
            {
                this.Supplier = settings.Model;
                this.Password = settings.Password;
                this.UserName = settings.UserName;
            }

           
        }

        /// <summary>
        /// Will be called when the model is being saved.
        /// </summary>
        public virtual void FinishImport()
        {
        }
    }
}
