using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100080;
using Torlenex.JTLWawi.Modell.V100090.Shipment;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Entity-Name: ShipmentMethod
    /// </summary>
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ShipmentMethod : EfBaseEntity, IShipmentType100000, IShipmentType100080, IShipmentType100090
    {
        [JtlPkGeneratedAttribute("tVersandArt")]
        public int ShipmentId { get; set; } // VersandID (Primary key)
        public string Name { get; set; } // Name (length: 300)
        public decimal Price { get; set; } // Preis
        public bool Active { get; set; } // Aktiv
        public bool Inet { get; set; } // Inet
        public bool PaymentInfo { get; set; } // Zahlungsart_vorbelegen
        public decimal Tax { get; set; } // Steuer
        public string PrintText { get; set; } // Druckname
        public decimal ShipmentFreeAt { get; set; } // VersandFrei_ab
        public string OrderText { get; set; } // Auftragsname
        public decimal AdditionalWeight { get; set; } // AufpreisGewicht
        public bool OwnShipmentType { get; set; } // EigeneVersandart
        public int? MainShipmentTypeId { get; set; } // HauptVersandart_ID
        public NShippingWeightDuty? ToWeightDuty { get; set; } // VandToGewichtPflicht
        public NTrackingIdInputRequiredType? TrackingIdDuty { get; set; } // TrackingIdPflicht
        public bool ExpressShipment { get; set; } // Express
        public string TrackingIdRegex { get; set; } // TrackingIdRegex (length: 500)
        public byte TrackingIdFrom { get; set; } // TrackingIdFrom
        public byte TrackingIdTo { get; set; } // TrackingIdTo
        public int Priority { get; set; } // Priority
        public bool PrintLabels { get; set; } // LabelsPrint
        public bool LabelsStartPrompt { get; set; } // LabelsStartPrompt
        /// <summary>
        /// Label_Formular_Id
        /// </summary>
        public int? LabelsFormId { get; set; } // LabelsForm_Id
        public bool SendShipmentMail { get; set; } // SendShipmentMail
        public NShipmentInterface UseShipmentInterface { get; set; } // ShippingVersandInterface
        public string TrackingUrlTemplate { get; set; } // TrackingUrlTemplate (length: 300)
        /// <summary>
        /// Detected from column [AmazonCarrierCode]
        /// </summary>
        public string AmazonCarrierCode { get; set; } // AmazonCarrierCode (length: 20)
        /// <summary>
        /// Detected from column [EbayCarrierCode]
        /// </summary>
        public string EbayCarrierCode { get; set; } // EbayCarrierCode (length: 20)
        /// <summary>
        /// Detected from column [ShipmentDataImportTemplateId]
        /// </summary>
        public int? ShipmentDataImportTemplateId { get; set; } // ShipmentDataImportTemplateId
        /// <summary>
        /// Detected from column [ShipmentDataExportTemplateId]
        /// </summary>
        public int ShipmentDataExportTemplateId { get; set; } // ShipmentDataExportTemplateId
        /// <summary>
        /// Detected from column [ShipmentServiceProdiver]
        /// </summary>
        public NShipmentServiceProvider? ShipmentServiceProdiver { get; set; } // ShipmentServiceProdiver
        /// <summary>
        /// Amazon Prime Frachtbrief
        /// </summary>
        public bool AmazonPrime { get; set; } // AmazonPrime
        public byte[] Rowversion { get; set; } // rowversion
        public int? SteuerklasseId { get; set; } // Steuerklasse_Id
        public decimal EkPreis { get; set; } // EkPreis

        /// <summary>
        /// Detected from column [marktplatz_lieferservice]
        /// </summary>
        public string MarktplatzLieferservice { get; set; } // marktplatz_lieferservice (length: 255)

        /// <summary>
        /// Shipping_TrackAndTraceConfiguration
        /// Primary key: tVersandArt_ID_1_08_07_00
        /// Foreign keys: Shipping_TrackAndTraceConfiguration_tVersandArt (ShipmentId)
        /// </summary>
        public virtual Shipping_TrackAndTraceConfiguration Shipping_TrackAndTraceConfiguration { get; set; }

        /// <summary>
        /// Shipping_TrackAndTraceDpdConfiguration
        /// Primary key: tVersandArt_ID_1_08_07_00
        /// Foreign keys: Shipping_TrackAndTraceDPDConfiguration_tVersandArt_09_00 (ShipmentId)
        /// </summary>
        public virtual Shipping_TrackAndTraceDpdConfiguration Shipping_TrackAndTraceDpdConfiguration { get; set; }

        /// <summary>
        /// Amazon_SfpVersand
        /// Foreign keys: Amazon_SfpVersand_tVersandArt (ShipmentId)
        /// </summary>
        public virtual ICollection<Amazon_SfpVersand> Amazon_SfpVersands { get; set; } // Amazon_SfpVersand.FK_Amazon_SfpVersand_tVersandArt

        /// <summary>
        /// FulfillmentNetwork_ShippingMethodMapping
        /// Foreign keys: FulfillmentNetwork_ShippingMethodMapping_tShippingMethod (ShipmentMethodId)
        /// </summary>
        public virtual ICollection<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; } // FulfillmentNetwork_ShippingMethodMapping.FulfillmentNetwork_ShippingMethodMapping_tShippingMethod

        /// <summary>
        /// Rechnung_Rechnung
        /// Foreign keys: Rechnung_Rechnung_tVersandArt (tVersandArt_ID)
        /// </summary>
        public virtual ICollection<Rechnung_Rechnung> Rechnung_Rechnungs { get; set; } // Rechnung_Rechnung.Rechnung_Rechnung_tVersandArt

        /// <summary>
        /// Shipping_VersandplattformConfiguration
        /// Foreign keys: Shipping_PlattformConfiguration_tVersandArt (ShipmentId)
        /// </summary>
        public virtual ICollection<Shipping_VersandplattformConfiguration> Shipping_VersandplattformConfigurations { get; set; } // Shipping_VersandplattformConfiguration.FK_Shipping_PlattformConfiguration_tVersandArt

        /// <summary>
        /// ShopVersandarten
        /// Foreign keys: ShopVersandarten_Versandart (ShipmentMethodId)
        /// </summary>
        public virtual ICollection<ShopVersandarten> ShopVersandartens { get; set; } // ShopVersandarten.ShopVersandarten_Versandart

        public ShipmentMethod()
        {
            ExpressShipment = false;
            TrackingIdFrom = 1;
            TrackingIdTo = 100;
            Priority = 0;
            PrintLabels = false;
            LabelsStartPrompt = false;
            LabelsFormId = 0;
            SendShipmentMail = true;
            UseShipmentInterface = NShipmentInterface.NoExport;
            ShipmentDataExportTemplateId = 0;
            AmazonPrime = false;
            SteuerklasseId = 0;
            Rechnung_Rechnungs = new HashSet<Rechnung_Rechnung>();
            Amazon_SfpVersands = new HashSet<Amazon_SfpVersand>();
            FulfillmentNetwork_ShippingMethodMappings = new HashSet<FulfillmentNetwork_ShippingMethodMapping>();
            ShopVersandartens = new HashSet<ShopVersandarten>();
            Shipping_VersandplattformConfigurations = new HashSet<Shipping_VersandplattformConfiguration>();
        }
        [NotMapped]
        IShipmentType IShipmentType.MainShipmentType => MainShipmentType;
        public virtual ShipmentMethod MainShipmentType { get; set; }

        private ICollection<ShipmentMethodLanguage> _sprachen;
        public virtual ICollection<ShipmentMethodLanguage> Sprachen => _sprachen ?? (_sprachen = new HashSet<ShipmentMethodLanguage>());

        private ICollection<IShipmentMethodLanguage> _wrapperSprachen;
        [NotMapped]
        IEnumerable<IShipmentMethodLanguage> IMultiLanguage<IShipmentMethodLanguage>.Sprachen => _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IShipmentMethodLanguage, ShipmentMethodLanguage>(Sprachen));

        public IShipmentMethodLanguage GetDefaultLanguage()
        {
            return Sprachen.FirstOrDefault(x => x.Sprache.Standard);
        }

        [NotMapped]
        byte IShipmentType100000.Priority
        {
            get => (Priority > 255 ? (byte)255 : (byte)Priority);
            set => Priority = value;
        }
    }
}
