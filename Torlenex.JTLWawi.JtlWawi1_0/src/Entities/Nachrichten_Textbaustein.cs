#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Nachrichten_Textbaustein
 /// <summary>
 /// Textbaustein
 /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Nachrichten_Textbaustein : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int TextbausteinId { get; set; }

        public string Name { get; set; }

        public int TextbausteinGruppeId { get; set; }

        public int Typ { get; set; }

        public string Tastenkombination { get; set; }

        public string Autotext { get; set; }

        // Reverse navigation

        /// <summary>
        /// Child Nachrichten_TextbausteinInhaltSpraches where [Nachrichten_TextbausteinInhaltSpraches].[TextbausteinId] pointed to this entity
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Nachrichten_TextbausteinInhaltSprache> Nachrichten_TextbausteinInhaltSpraches { get; set; }

        // Foreign keys

        /// <summary>
        /// Parent Nachrichten_TextbausteinGruppe pointed by [Nachrichten_Textbaustein].([TextbausteinGruppeId]) (FK_tNachrichten_TexbausteinGruppe_nachrichten_Textbaustein_TextbausteinGruppeId)
        /// </summary>
        public virtual Nachrichten_TextbausteinGruppe Nachrichten_TextbausteinGruppe { get; set; } // FK_tNachrichten_TexbausteinGruppe_nachrichten_Textbaustein_TextbausteinGruppeId

        public Nachrichten_Textbaustein()
        {
            Nachrichten_TextbausteinInhaltSpraches = new System.Collections.Generic.HashSet<Nachrichten_TextbausteinInhaltSprache>();
        }
    }
}
#pragma warning restore 1591
