/*
 * Entity contract for a default storage-place record per warehouse and WarenLagerGroesse key:
 * length, width, height, maximum weight, an optional maximum count and a comment.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    public interface IWarenLagerPlatzDefault : IEntity, ISupportFeatures<IEntity>
    {
        int? AnzahlMax { get; set; }

        decimal Breite { get; set; }

        decimal GewichtMax { get; set; }

        decimal Hoehe { get; set; }

        decimal Laenge { get; set; }

        string Kommentar { get; set; }

        int WarenLagerGroesseId { get; set; }

        int WarenLagerId { get; set; }
    }
}
