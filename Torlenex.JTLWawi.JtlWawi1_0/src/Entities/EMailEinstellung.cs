/*
 * Holds one record of mail-sending settings: SMTP server, port, login and sender and Bcc
 * addresses. It also carries settings for two signing routes, a portal and an external command,
 * and for S/MIME with raw certificate bytes. It is a plain data holder with no logic of its own.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EMailEinstellung : EfBaseEntity
    {
        /// <summary>
        /// The property is named EMailEinstellungenId, while the trailing comment names the column
        /// EMail_EinstellungenID.
        /// </summary>
        public int EMailEinstellungenId { get; set; } // EMail_EinstellungenID (Primary key)
        public int FirmaId { get; set; } // FirmaId
        public string ServerSmtp { get; set; } // ServerSMTP
        public int PortSmtp { get; set; } // PortSMTP
        public string NutzernameSmtp { get; set; } // NutzernameSMTP
        public string PasswortSmtp { get; set; } // PasswortSMTP
        public string Absender { get; set; } // Absender
        public string Bcc { get; set; } // Bcc
        public int Security { get; set; } // Security
        /// <summary>
        /// This flag and the other Aktiv and Verifizierung members are typed byte, not bool, so
        /// code reads them as numbers rather than true or false.
        /// </summary>
        public byte SigPortalAktiv { get; set; } // cSigPortalAktiv
        public string SigPortalKdNummer { get; set; } // cSigPortalKdNummer
        public string SigPortalNutzername { get; set; } // cSigPortalNutzername
        public string SigPortalPasswort { get; set; } // cSigPortalPasswort
        public byte SigPortalVerifizierung { get; set; } // cSigPortalVerifizierung
        public string SigPortalPfad { get; set; } // cSigPortalPfad
        public byte SigBefehlAktiv { get; set; } // cSigBefehlAktiv
        public string SigBefehlDateiname { get; set; } // cSigBefehlDateiname
        public string SigBefehlParameter { get; set; } // cSigBefehlParameter
        public byte SmimeAktiv { get; set; } // cSmimeAktiv
        public string SmimePasswort { get; set; } // cSmimePasswort
        /// <summary>
        /// The certificate content is held as a byte array, and this class does not check it for
        /// null or length.
        /// </summary>
        public byte[] SmimeZertifikatData { get; set; } // cSmimeZertifikatData
        public byte[] Rowversion { get; set; } // rowversion
        /// <summary>
        /// This is the only nullable member, so a settings record need not reference a token.
        /// </summary>
        public int? OauthTokenId { get; set; } // OauthTokenID
    }
}
