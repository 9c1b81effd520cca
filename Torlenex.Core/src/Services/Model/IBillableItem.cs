/*
 * Read-only contract for an item billed to a customer. It carries the customer and product
 * identifiers, an amount, text fields, a unique identifier and audit stamps.
 */
using System;
using Torlenex.Core.Model;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services.Model
{
    public interface IBillableItem
    {
        ICustomerIdentifier CustomerIdentifier
        {
            get;
        }

        string Origin
        {
            get;
        }

        decimal Amount
        {
            get;
        }

        string Comment
        {
            get;
        }
        
        string Description
        {
            get;
        }

        string UniqueIdentifier
        {
            get;
        }

        IProductIdentifier Product
        {
            get;
        }

        /// <summary>
        /// Created and LastModified are DateTimeOffset values, so each timestamp keeps its offset.
        /// </summary>
        DateTimeOffset Created
        {
            get;
        }

        DateTimeOffset LastModified
        {
            get;
        }

        string UserCreated
        {
            get;
        }

        string UserLastModified
        {
            get;
        }

        /// <summary>
        /// Null when no billed date is set.
        /// </summary>
        DateTimeOffset? BilledDate
        {
            get;
        }

        bool SinglePosition
        {
            get;
        }
    }
}
