/*
 * Holds one language's value for a Wawi attribute, keyed by WawiAttributId and SpracheId, with
 * string, integer, decimal and date properties.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.AttributeUsage
{
    [SuppliedVersion("1.1.0.0")]
    public interface IWawiAttributLanguage : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int WawiAttributId { get; set; }
        int SpracheId { get; set; }

        ISpracheUsed Language { get; set; }
        IWawiAttribut WawiAttribut { get; set; }
        string WertVarchar { get; set; }
        int? WertInt { get; set; }
        /// <summary>
        /// WertDecimal is a plain decimal, unlike WertInt and WertDateTime, so it cannot hold null
        /// the way those two can.
        /// </summary>
        decimal WertDecimal { get; set; }
        DateTime? WertDateTime { get; set; }
    }
}
