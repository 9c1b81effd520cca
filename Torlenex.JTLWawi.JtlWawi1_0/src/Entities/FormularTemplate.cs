/*
 * Entity for one template of a form. It belongs to a Formular through FormularId and points at its
 * content row through FormularLlVorlageDatenId. It also carries an NFormCategoryType, a name and a
 * MahnstufenName. Six optional keys link it to a company, language, customer group, supplier,
 * warehouse and platform, and each key has a matching navigation property. Both
 * IFormularTemplate100000 and IFormularTemplate are implemented over these same properties.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.V100000.Formular;
    using Torlenex.JTLWawi.Modell.Formular;

    public class FormularTemplate : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormularTemplate100000, IFormularTemplate
    {
        public int FormularVorlageId { get; set; }

        public NFormCategoryType Typ { get; set; }

        public int FormularId { get; set; }

        public int FormularLlVorlageDatenId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// FirmaId through PlattformId all carry JtlFkSwitchNullableToZero. Each one can be null on
        /// its own while the others are set, and the navigation of the same meaning below holds the
        /// referenced row.
        /// </summary>
        [JtlFkSwitchNullableToZero]
        public int? FirmaId { get; set; }

        [JtlFkSwitchNullableToZero]
        public int? SpracheId { get; set; }

        [JtlFkSwitchNullableToZero]
        public int? KundenGruppeId { get; set; }

        [JtlFkSwitchNullableToZero]
        public int? LieferantId { get; set; }

        [JtlFkSwitchNullableToZero]
        public int? WarenlagerId { get; set; }

        [JtlFkSwitchNullableToZero]
        public int? PlattformId { get; set; }

        public string MahnstufenName { get; set; }

        public byte[] Rowversion { get; set; }

        public virtual Formular Formular { get; set; }

        public virtual FormularTemplateData FormularTemplateData { get; set; }

        public virtual EfCompany Company { get; set; }

        public virtual EfLanguage Language { get; set; }

        public virtual EfCustomerGroup CustomerGroup { get; set; }

        public virtual Supplier Supplier { get; set; }

        public virtual Warehouse Warehouse { get; set; }
        public virtual EfPlatform Plattform { get; set; }
    }
}
