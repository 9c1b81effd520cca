/*
 * Entity contract for per-article, per-warehouse settings: a VorgabePlatz text plus optional
 * storage-place and WmsLagerBereich keys.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    public interface IWarenlagerArtikelOption : IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelId { get; set; }

        string VorgabePlatz { get; set; }

        int? WarenLagerPlatzId { get; set; }

        int WarenlagerId { get; set; }

        int? WmsLagerBereichId { get; set; }
    }
}
