namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    /// <summary>
    /// Internal contract, visible only inside its assembly, for a named state with three required
    /// flags: Angebot, Auftrag and Rechnung.
    /// </summary>
    internal interface IIssuerState : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int VorgangsstatusId { get; set; }

        string Name { get; set; }

        bool Angebot { get; set; }

        bool Auftrag { get; set; }

        bool Rechnung { get; set; }
    }
}
