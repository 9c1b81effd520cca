/*
 * Maps one string, SerialNumber, to the nvarchar column cSerialNumber of
 * WMS.TYPE_spPlatzUmbuchenAusfuehren_SerialNumber. It is not Required, so null is allowed on this
 * side, and no length is declared.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spPlatzUmbuchenAusfuehren_SerialNumber", Schema = "WMS")]
    public class WMS_TypeSpPlatzUmbuchenAusfuehrenSerialNumber
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("cSerialNumber", TypeName = "nvarchar")]
        public string SerialNumber { get; set; }
    }
}
