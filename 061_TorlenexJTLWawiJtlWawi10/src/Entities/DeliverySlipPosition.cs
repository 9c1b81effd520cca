using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Wrapper.V100000;
using Torlenex.JTLWawi.JtlWawi1_1;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class DeliverySlipPosition: EfBaseEntity, ILieferscheinPos10000, IEntity
    {
        public int LieferscheinPosID { get; set; }

        public int LieferscheinID { get; set; }

        public System.Int32? BestellPosID { get; set; }

        public System.Decimal Anzahl { get; set; }

        public System.String Hinweis { get; set; }

        public System.Byte[] Rowversion { get; set; }


        public virtual System.Collections.Generic.ICollection<Rechnung_RechnungLieferscheinPosition> Rechnung_RechnungLieferscheinPositions { get; set; }

        public DeliverySlipPosition()
        {
            Rechnung_RechnungLieferscheinPositions = new System.Collections.Generic.HashSet<Rechnung_RechnungLieferscheinPosition>();
        }

        [NotMapped]
        IBestellPos ILieferscheinPos.BestellPos => BestellPos;
        public virtual OrderPosition BestellPos { get; set; }

        [NotMapped]
        ILieferschein ILieferscheinPos.Lieferschein => Lieferschein;
        public virtual DeliverySlip Lieferschein { get; set; }
    }
}
