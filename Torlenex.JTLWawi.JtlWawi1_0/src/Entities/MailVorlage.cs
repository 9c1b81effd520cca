/*
 * Holds one mail template row: language, type, platform and standard keys, a template name,
 * subject, plain text and HTML body, and a row version. The empty constructor leaves every
 * property at its type default.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MailVorlage : EfBaseEntity 
    {
        [JtlPkGenerated("tMailVorlage")]
        public int MailVorlageId { get; set; }
        public int SpracheId { get; set; }
        public byte? Type { get; set; }
        public int PlattformId { get; set; }
        public byte? Standard { get; set; }
        public string Vorlagenname { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
        public byte? Html1 { get; set; }
        public string Html { get; set; }
        public byte[] Rowversion { get; set; }

        public MailVorlage()
        {
        }
    }
}
