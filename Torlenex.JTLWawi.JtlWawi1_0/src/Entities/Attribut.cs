namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using static Torlenex.Utils.Extensions;
    using ModelAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;
    using Model = Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell;
    using AutoMapper;
    using Torlenex.JTLWawi.Modell.V102000.AttributeUsage;
    
    // Attribut
    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Attribut in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Attribut : EfBaseEntity, global::Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut, global::Torlenex.JTLWawi.Modell.ICreateableEntity, global::Torlenex.JTLWawi.Modell.IEntity, ISupportFeatures<global::Torlenex.JTLWawi.Modell.IEntity>, global::Torlenex.JTLWawi.Modell.V102000.AttributeUsage.IAttribut102000
    {
        private ICollection<AttributLanguage> _languages;
        private ICollection<AttributShop> _shops;
        private ICollection<Model.AttributeUsage.IAttributLanguage> _wrapperLanguages;
        private ICollection<Model.AttributeUsage.IAttributShop> _wrapperShops;
    
        public int AttributId { get; set; } // AttributId (Primary key)
        public bool IstMehrsprachig { get; set; } // IstMehrsprachig
        public bool IstFreifeld { get; set; } // IstFreifeld
        public int Sortierung { get; set; } // Sortierung
        public string Beschreibung { get; set; } // Beschreibung
        public Model.NAttributeReferenceType Bezugstyp { get; set; } // cBezugTyp
        public Model.NAttributeOutputWay Ausgabeweg { get; set; } // Ausgabeart
        public bool IstStandard { get; set; } // IstStandard
        public int FeldTypId { get; set; } // FeldTypId
        public string RegEx { get; set; } // RegEx
        public string GruppeName { get; set; } // GruppeName
        public bool ReadOnly { get; set; } // ReadOnly
        public byte[] Rowversion { get; set; } // Rowversion
        public bool AktivFuerArtikelOhneWarengruppe { get; set; } // aktivfuerartikelohnewarengruppe
        public bool? IstPflichtfeld { get; set; } // IstPflichtfeld
        public string AttributeIdentifier { get; set; } // AttributeIdentifier

        // Reverse navigation

        public virtual FulfillmentNetwork_MerchantProductAttributeMapping FulfillmentNetwork_MerchantProductAttributeMapping { get; set; }
        /// <summary>
        /// Child AttributWarengruppes where [AttributWarengruppe].[AttributId] point to this entity (FK_AttributWarengruppe)
        /// </summary>
        public virtual ICollection<AttributWarengruppe> AttributWarengruppes { get; set; } // AttributWarengruppe.FK_AttributWarengruppe
        /// <summary>
        /// Child CustomFieldValues where [CustomFieldValue].[AttributeId] point to this entity (FK_CustomFieldValue$AttributId)
        /// </summary>
        public virtual ICollection<CustomerOwnField> CustomerOwnFields { get; set; } // CustomFieldValue.FK_CustomFieldValue$AttributId
        /// <summary>
        /// Child FulfillmentNetwork_FulfillerAttributeMappings where [FulfillmentNetwork_FulfillerAttributeMapping].[AttributeId] point to this entity (FK_FulfillmentNetwork_FulfillerAttributeMapping_Attribut)
        /// </summary>
        public virtual ICollection<FulfillmentNetwork_FulfillerAttributeMapping> FulfillmentNetwork_FulfillerAttributeMappings { get; set; } // FulfillmentNetwork_FulfillerAttributeMapping.FK_FulfillmentNetwork_FulfillerAttributeMapping_Attribut
        /// <summary>
        /// Child Artikel_Attributs where [Artikel_Attribut].[AttributId] point to this entity (FK_Artikel_Attribut_tAttribut)
        /// </summary>
        public virtual ICollection<ProductAttribut> ProductAttributs { get; set; } // Artikel_Attribut.FK_Artikel_Attribut_tAttribut
        /// <summary>
        /// Child ResPl_ResourceCustomFields where [ResPl_ResourceCustomField].[AttributId] point to this entity (FK_ResPl_ResourceCustomField_tAttribut)
        /// </summary>
        public virtual ICollection<ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; } // ResPl_ResourceCustomField.FK_ResPl_ResourceCustomField_tAttribut
        public Attribut()
        {
            IstStandard = false;
            ReadOnly = false;
            AktivFuerArtikelOhneWarengruppe = true;
            IstPflichtfeld = false;
            AttributeIdentifier = System.Guid.NewGuid().ToString();
            ProductAttributs = new System.Collections.Generic.HashSet<ProductAttribut>();
            AttributWarengruppes = new System.Collections.Generic.HashSet<AttributWarengruppe>();
            FulfillmentNetwork_FulfillerAttributeMappings = new System.Collections.Generic.HashSet<FulfillmentNetwork_FulfillerAttributeMapping>();
            CustomerOwnFields = new System.Collections.Generic.HashSet<CustomerOwnField>();
            ResPl_ResourceCustomFields = new System.Collections.Generic.HashSet<ResPl_ResourceCustomField>();
        }
        #region global::Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut

        [NotMapped]
        Model.AttributeUsage.IFeldTyp ModelAttribut.FeldTyp
        {
            get => FeldTyp;
            set => FeldTyp = (FieldType)value;
        }
        public virtual FieldType FeldTyp { get; set; }

        [NotMapped]
        IEnumerable<Model.AttributeUsage.IAttributShop> ModelAttribut.Shops
            => _wrapperShops ?? (_wrapperShops = new CastCollection<Model.AttributeUsage.IAttributShop, AttributShop>(Shops));

        public virtual ICollection<AttributShop> Shops => _shops ?? (_shops = new HashSet<AttributShop>());

        [NotMapped]
        IEnumerable<Model.AttributeUsage.IAttributLanguage> ModelAttribut.Languages
            => _wrapperLanguages ?? (_wrapperLanguages = new CastCollection<Model.AttributeUsage.IAttributLanguage, AttributLanguage>(Languages));

        public virtual ICollection<AttributLanguage> Languages => _languages ?? (_languages = new HashSet<AttributLanguage>());
        #endregion
    }

}
// </auto-generated>
