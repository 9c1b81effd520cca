/*
 * Describes a currency: name and HTML name, decimal ExchangeRate, a Default flag, the VorBetrag
 * flag, the cent and thousands delimiter strings, and a nullable Updated time.
 */
using System;

namespace Torlenex.JTLWawi.Modell
{
    public interface IWaehrung : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int Id { get; set; }
        string Name { get; set; }
        string NameHtml { get; set; }
        decimal ExchangeRate { get; set; }
        string EaMapping { get; set; }
        bool Default { get; set; }
        bool VorBetrag { get; set; }
        string DelimiterCent { get; set; }
        string DelimiterThousend { get; set; }
        DateTime? Updated { get; set; }
    }
}
