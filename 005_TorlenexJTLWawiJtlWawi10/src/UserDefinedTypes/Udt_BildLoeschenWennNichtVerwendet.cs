/*
 * Describes one row of the dbo table type TYPE_spBildLoeschenWennNichtVerwendet, which has a
 * single nullable int column, kBild, that may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spBildLoeschenWennNichtVerwendet", Schema = "dbo")]
public class Udt_BildLoeschenWennNichtVerwendet
{
    [Column("kBild", TypeName = "int")]
    public int? BildId { get; set; }
}
