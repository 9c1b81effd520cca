namespace Torlenex.JTLWawi.Modell.V103000.Warehouse
{
    using System.ComponentModel;
    using Modell.Warehouse;
    using V100040;
    using V100000.Warehouse;
    using V101000.Warehouse;
    using V102000.Warehouse;

    [SuppliedVersion("1.3.0.0")]
    public interface IWarenLagerOptionen103000 : IWarenLagerOptionen102000, IWarenLagerOptionen101000, IWarenLagerOptionen100040
    {
        /// <summary>
        /// Boxen <see cref="IDruckvorlage"/> <see cref="NDruckvorlagenTyp.Auftrag"/> statt <see cref="NDruckvorlagenTyp.WarenEingangBoxen"/> nutzen
        /// </summary>
        byte BoxenDruckAusAuftragsVorlage { get; set; }

        /// <summary>
        /// Hinweise Popup nach X sekunden ausblenden. X ist die zahl der Spalte. 0 ist deaktiv.
        /// </summary>
        [Description("Hinweise Popup nach X sekunden ausblenden. X ist die zahl der Spalte. 0 ist deaktiv.")]
        byte WAHintDisappearAfterXSeconds { get; set; }

        /// <summary>
        /// Ware per Retoure auf Vorgabeplatz einlagern
        /// </summary>
        bool RetoureAufVorgabeplatz { get; set; }
    }
}
