namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// One right granted to one user group, with whether the grant is active.
    /// </summary>
    public interface IRechte : IEntity
    {
        int RechteId { get; set; }
        int RechtId { get; set; }
        int RechtBenutzerGruppeId { get; set; }
        bool IsActive { get; set; }
        IRecht Recht { get; }
        IRechtBenutzerGruppe Group { get; }
    }
}
