/*
 * Maps one row of the dbo.TYPE_spUpdateLagerbestand table type, which holds a nullable kArtikel.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SharedJtlWawiDb1_0.Entities.TableTypes
{
    [Table("TYPE_spUpdateLagerbestand", Schema = "dbo")]
    public class TypeSpUpdateLagerbestand
    {
        [Column("kArtikel")]
        public int? ArticleId { get; set; }
    }
}
