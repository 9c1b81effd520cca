#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Nachrichten_TextbausteinGruppe
 /// <summary>
 /// TextbausteinGruppe
 /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Nachrichten_TextbausteinGruppe : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int TextbausteinGruppeId { get; set; }

        public string Name { get; set; }

        // Reverse navigation

        /// <summary>
        /// Child Nachrichten_Textbausteins where [Nachrichten_Textbaustein].[TextbausteinGruppeId] pointed to this entity
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Nachrichten_Textbaustein> Nachrichten_Textbausteins { get; set; } // Nachrichten_Textbaustein.FK_tNachrichten_TexbausteinGruppe_nachrichten_Textbaustein_TextbausteinGruppeId

        public Nachrichten_TextbausteinGruppe()
        {
            Nachrichten_Textbausteins = new System.Collections.Generic.HashSet<Nachrichten_Textbaustein>();
        }
    }
}
#pragma warning restore 1591
