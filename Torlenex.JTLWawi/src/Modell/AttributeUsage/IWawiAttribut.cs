/*
 * Describes a Wawi attribute that points to an IAttribut definition by AttributId and exposes its
 * per-language values as a read-only Languages sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.AttributeUsage
{
    [SuppliedVersion("1.1.0.0")]
    public interface IWawiAttribut : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int WawiAttributId { get; set; }
        int AttributId { get; set; }

        IAttribut Attribut { get; set; }
        IEnumerable<IWawiAttributLanguage> Languages { get; }
    }
}
