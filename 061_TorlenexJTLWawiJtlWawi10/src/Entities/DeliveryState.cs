/*
 * Maps a status row that holds a Name for one SprachId plus a Rowversion byte array; the explicit
 * ILanguageEntity.Sprache member returns the EfLanguage navigation property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.Utils;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tLieferStatus
    public partial class DeliveryState : EfBaseEntity, ILieferStatus, ILanguageEntity
    {
        [JtlPkGenerated("tLieferStatus")]
        public int LieferStatusId { get; set; }
        public int SprachId { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }

        ISpracheUsed ILanguageEntity.Sprache=>Sprache;
        public virtual EfLanguage Sprache { get; set; }

    }
}
