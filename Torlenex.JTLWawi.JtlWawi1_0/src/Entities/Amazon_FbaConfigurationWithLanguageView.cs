/*
 * Puts the Value and Type of an Amazon_FbaConfiguration and the Locale and Label of one of its
 * language entries into one row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaConfigurationWithLanguageView : EfBaseEntity
    {
        public int FbaConfigurationId { get; set; }
        public string Value { get; set; }
        public byte Type { get; set; }
        /// <summary>
        /// Non-nullable, so each row carries a language entry id.
        /// </summary>
        public int FbaConfigurationLanguageId { get; set; }
        public string Locale { get; set; }
        public string Label { get; set; }
    }
}
