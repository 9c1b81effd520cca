/*
 * Read shape for one attribute value of an article, with one column per value type. WertVarchar,
 * WertInt, WertDecimal and WertDateTime are each nullable, so a row can leave any of them empty.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantProductAttributesView : EfBaseEntity
{
    
    public int ArtikelId { get; set; }
    public int AttributId { get; set; }
    public string Name { get; set; }
    public string FfnName { get; set; }
    public string FeldTyp { get; set; }
    public string FfnTyp { get; set; }
    public string WertVarchar { get; set; }
    public int? WertInt { get; set; }
    public decimal? WertDecimal { get; set; }
    public DateTime? WertDateTime { get; set; }

}

}
