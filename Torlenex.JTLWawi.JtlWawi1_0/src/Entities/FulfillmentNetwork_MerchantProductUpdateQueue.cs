/*
 * Entity queuing an ArtikelId with a creation time; Processing is a nullable int, so a row may
 * hold no processing value.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantProductUpdateQueue : EfBaseEntity
{
   

    public int MerchantProductUpdateQueueId { get; set; }
    public int ArtikelId { get; set; }
    public DateTimeOffset CreatedAt { get; set; }
    public int? Processing { get; set; }



}

}
