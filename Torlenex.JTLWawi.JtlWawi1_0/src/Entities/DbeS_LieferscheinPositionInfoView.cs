/*
 * Holds Seriennr, Mhd and ChargenNr for one delivery note position; Mhd is a nullable DateTime.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_LieferscheinPositionInfoView : EfBaseEntity
    {
        public int LieferscheinPosId { get; set; }

        public string Seriennr { get; set; }

        public DateTime? Mhd { get; set; }

        public string ChargenNr { get; set; }
    }
}
