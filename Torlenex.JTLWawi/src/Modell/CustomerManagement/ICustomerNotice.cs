namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    using System;

    /// <version>1.4.0.0</version>
    [SuppliedVersion("1.4.0.0", null)]
    public interface ICustomerNotice : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Notiz
        /// </summary>
        int NotizId { get; set; }

        /// <summary>
        /// Kunden des Eintrags
        /// </summary>
        int KundeId { get; set; }

        /// <summary>
        /// Eintragstyp.
        /// </summary>
        int Typ { get; set; }

        /// <summary>
        /// Benutzer, der den Eintrag erstellt hat.
        /// </summary>
        int BenutzerId { get; set; }

        /// <summary>
        /// Auftrag, falls Bezug besteht.
        /// </summary>
        int? AuftragId { get; set; }

        /// <summary>
        /// Eintragsdatum
        /// </summary>
        DateTime Erstellt { get; set; }

        /// <summary>
        /// Der Inhalt der Notiz.
        /// </summary>
        string Notiz { get; set; }
    }
}
