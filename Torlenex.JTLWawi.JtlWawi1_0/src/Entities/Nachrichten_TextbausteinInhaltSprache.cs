#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Nachrichten_TextbausteinInhaltSprache
 /// <summary>
 /// Textbaustein Inhalt
 /// </summary>
    public class Nachrichten_TextbausteinInhaltSprache : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int TextbausteinInhaltSpracheId { get; set; }

        /// <summary>
        /// Each row holds the content of one text template in one language; the content itself is
        /// stored in the linked File.
        /// </summary>
        public int TextbausteinId { get; set; }

        public int FileId { get; set; }

        /// <summary>
        /// SpracheId must match an existing language row, because the EfLanguage navigation is
        /// bound to it by a foreign key.
        /// </summary>
        public int SpracheId { get; set; }

        // Foreign keys

        /// <summary>
        /// Parent EfLanguage pointed by [Nachrichten_TextbausteinInhaltSprache].([SpracheId]) (FK_tNachrichten__Texbaustein_nachrichten_Textbausteins_tSprache_SpracheId)
        /// </summary>
        public virtual EfLanguage EfLanguage { get; set; } // FK_tNachrichten__Texbaustein_nachrichten_Textbausteins_tSprache_SpracheId

        /// <summary>
        /// Parent File pointed by [Nachrichten_TextbausteinInhaltSprache].([FileId]) (FK_tNachrichten__Texbaustein_nachrichten_Textbaustein_tFile_FileId)
        /// </summary>
        public virtual File File { get; set; } // FK_tNachrichten__Texbaustein_nachrichten_Textbaustein_tFile_FileId

        /// <summary>
        /// Parent Nachrichten_Textbaustein pointed by [Nachrichten_TextbausteinInhaltSprache].([TextbausteinId])
        /// </summary>
        public virtual Nachrichten_Textbaustein Nachrichten_Textbaustein { get; set; }
    }
}
#pragma warning restore 1591
