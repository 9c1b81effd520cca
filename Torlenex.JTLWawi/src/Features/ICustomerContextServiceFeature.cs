using System;
using System.ComponentModel;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// A Feature supporting to create a customer context for a existing
    /// or a yet-to-create customer
    /// </summary>
    [Obsolete("Will be removed in version 3.0.0.", false)]
    [EditorBrowsable((EditorBrowsableState.Advanced))]
    public interface ICustomerContextServiceFeature : ICustomerService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// creates a new customer and returns its context
        /// </summary>
        /// <returns></returns>
        ICustomerContext CreateContext();

        /// <summary>
        /// creates the customer context of the provided customer.
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        ICustomerContext CreateContext(IKunde customer);
    }
}
