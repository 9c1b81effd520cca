namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität OrderComment.
    /// </summary>
    public interface IOrderComment : IEntity
    {
        int OrderCommentId { get; set; }
    }
}
