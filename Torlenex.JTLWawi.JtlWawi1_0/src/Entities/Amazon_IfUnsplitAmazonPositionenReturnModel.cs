/*
 * A plain result row holding an article number and a nullable count, without the EfBaseEntity
 * base.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_IfUnsplitAmazonPositionenReturnModel
    {
        public System.String cArtNr { get; set; }
        public System.Int32? fAnzahl { get; set; }
    }
}
