/*
 * Maps one string, SerialNumber, to the nvarchar column cSerialNumber of
 * WMS.TYPE_spWarenlagerEingangSchreiben_SerialNumber. It is not Required, so a null value passes
 * validation on this side.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spWarenlagerEingangSchreiben_SerialNumber", Schema = "WMS")]
    public class WMS_TypeSpWarenlagerEingangSchreibenSerialNumber
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("cSerialNumber", TypeName = "nvarchar")]
        public string SerialNumber { get; set; }
    }
}
