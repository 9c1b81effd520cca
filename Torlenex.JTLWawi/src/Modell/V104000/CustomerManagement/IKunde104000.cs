/*
 * Declares the customer's flat contact fields as Obsolete and adds Provision, Vertreter and Skonto
 * terms on top of IKunde100000. The System import supplies the Obsolete attribute.
 */
using System;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Modell.V104000.CustomerManagement
{
    public interface IKunde104000 : IKunde100000
    {
        /// <summary>
        /// Obsolete is used without a message or error flag, so each use of these members compiles
        /// with a warning, not an error.
        /// </summary>
        [Obsolete] string Firma { get; set; }
        [Obsolete] string Anrede { get; set; }
        [Obsolete] string Titel { get; set; }
        [Obsolete] string Vorname { get; set; }
        [Obsolete] string Name { get; set; }
        [Obsolete] string Strasse { get; set; }
        [Obsolete] string Plz { get; set; }
        [Obsolete] string Ort { get; set; }
        [Obsolete] string CountryIso { get; set; }
        [Obsolete] string Tel { get; set; }
        [Obsolete] string Fax { get; set; }
        [Obsolete] string EMail { get; set; }
        [Obsolete] string Anmerkung { get; set; }
        [Obsolete] bool Aktiv { get; set; }
        [Obsolete] string Mobil { get; set; }
        [Obsolete] bool Haendler { get; set; }
        [Obsolete] string UstId { get; set; }
        [Obsolete] string Zusatz { get; set; }
        [Obsolete] string ZHaenden { get; set; }
        [Obsolete] string AdressZusatz { get; set; }
        [Obsolete] string PostId { get; set; }
        [Obsolete] string CountryName { get; set; }
        [Obsolete] string Bundesland { get; set; }
        [Obsolete] string Status { get; set; }
        
        /// <summary>
        /// Provision is nullable, so "no value" stays distinct from zero.
        /// </summary>
        decimal? Provision { get; set; }

        bool Vertreter { get; set; }

        /// <summary>
        /// Skonto and SkontoInTagen are non-nullable, so 0 is the only way to express no discount.
        /// </summary>
        decimal Skonto { get; set; }

        int SkontoInTagen { get; set; }
    }
}
