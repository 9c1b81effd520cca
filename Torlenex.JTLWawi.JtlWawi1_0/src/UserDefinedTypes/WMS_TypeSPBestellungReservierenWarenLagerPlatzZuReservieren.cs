/*
 * Maps one required int, WarenLagerPlatzId, to column kWarenLagerPlatz of
 * WMS.TYPE_spBestellungReservieren_WarenLagerPlatzZuReservieren. As a plain int it cannot be null,
 * so an unset value yields 0.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spBestellungReservieren_WarenLagerPlatzZuReservieren", Schema = "WMS")]
    public class WMS_TypeSpBestellungReservierenWarenLagerPlatzZuReservieren
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kWarenLagerPlatz", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int WarenLagerPlatzId { get; set; }
    }
}
