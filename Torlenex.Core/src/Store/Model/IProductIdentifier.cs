using System;
using System.Collections.Generic;
using Torlenex.Core.Attributes;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Interface zur Identifikation eines Artikel im Gesamtsystem bzw in der DB.
    /// Also zum auffinden eines Artikel von JML aus.
    /// </summary>
    public interface IProductIdentifier: IIdentifier , IEquatable<IIdentifier>, IEquatable<IProductIdentifier>
    {
        #region JTL ID

        /// <summary>
        /// Gibt die Identifikation des Artikel in der datenbank des Gesamtsystem (JTL) an.
        /// Ist sie vorhanden ist sie in der Regel der Primärschlüssel.
        /// </summary>
        May<int> ProductId { get; set; }

        #endregion

        #region Identifikatoren

        /// <summary>
        /// Gibt die Mansufactor ProduktNummer an.
        /// </summary>
        [EntityProperty]
        May<string> ManufactorProductNumber { get; set; }

        /// <summary>
        /// Flag zur Festestellung ob die ManufactorProductNummer dazu Geeignet ist den Artikel aufzufinden bzw.
        /// Zu indentifizieren.
        /// </summary>
        bool IsMpnUsable { get; }

        /// <summary>
        /// Gibt an ob die <see cref="SupplierProductNumber"/> genutzt werden kann, 
        /// Also ein wert Processable ist, Oder nicmals vorhanden ist
        /// </summary>
        bool IsSpnUsable { get;  }

        /// <summary>
        /// Gibt an von wem der Artikel ist.
        /// </summary>
        [EntityProperty]
        May<string> Manufactor { get; set; }

        /// <summary>
        /// Gibt die Amazon Standard Identification Number an unter der Der Artikel bei Amazon Gefunden werden kann.
        /// </summary>
        [EntityProperty]
        May<string> Asin { get; set; }

        /// <summary>
        /// Internationale Standardbuchnummer - vor allem für Bücher.
        /// </summary>
        [EntityProperty]
        May<string> Isbn { get; set; }

        /// <summary>
        /// Universal Product Code – 12-stelliger Barcode auf Konsumprodukten.
        /// </summary>
        [EntityProperty]
        May<string> Upc { get; set; }

        /// <summary>
        /// Standard Artikelnummer.
        /// </summary>
        [EntityProperty]
        May<string> ProductNumber { get; set; }

        /// <summary>
        /// Europäische Artikelnummer – 13-stelliger EAN-Code für Konsumprodukte.
        /// </summary>
        [EntityProperty]
        May<string> Ean { get; set; }

        /// <summary>
        /// Global Trade Item Number - 13-14 stellige Artikelnummer genormt durch GS1.
        /// </summary>
        May<string> Gtin { get; set; }

        /// <summary>
        /// EBay’s eigene Produkt-ID – EPID.
        /// </summary>
        May<string> Epid { get; set; }

        /// <summary>
        /// Gibt die für Ebay Verwendbare Produktnummerierung an.
        /// Ähnelt zB ISBN. Es wird von Ebay derzeit nicht gegen diese Prüfsumme gegenrechnet.
        /// </summary>
        [EntityProperty]
        May<string> EbayProductId { get; set; }

        /// <summary>
        /// Überbegriff für die Artikelnummer des <see cref="Supplier"/>.
        /// </summary>
        [EntityProperty]
        May<string> SupplierProductNumber { get; set; }

        /// <summary>
        /// Name des Suppliers im Gesamtsystem
        /// </summary>
        [EntityProperty]
        May<string> Supplier { get; set; }

        /// <summary>
        /// Identifikation/Key des Suppliers im Gesamtsystem
        /// </summary>
        May<int> SupplierId { get; set; }

        /// <summary>
        /// Vom Supllier festgelegte Artikelnummer
        /// </summary>
        [EntityProperty]
        May<string> SupplierNumber { get; set; }

        #endregion

        #region Identifikations Hilfsmittel

        /// <summary>
        /// Überprüft auf mindedesten einen Identifikator vorhanden ist. 
        /// Soll sichergestellt werden dass der <see cref="ProductId"/> vorhanden ist, nutze entsprechend <see cref="WawiProduct.IsValid"/>.
        /// </summary>
        bool HasIdentifier { get; }

        /// <summary>
        /// Gibt die Additional Field Idendifiers aus in abhängigkeit ob dieser gesetzt und Processable ist.
        /// </summary>
        IDictionary<IEntityAdditionalField, object> AdditionalFieldIdentifier { get; }

        /// <summary>
        /// Gibt den Wert des übergebenen AdditionalField zurück, wenn dieses als Identifikator gesetzt ist.
        /// </summary>
        /// <typeparam name="T">Der typ in den Konvertiert werden soll.</typeparam>
        /// <param name="field">Das Additional-Field</param>
        /// <exception cref="NullReferenceException">Wird geworfen wenn das Additionalfield nicht Teil der Identification ist.</exception>
        T GetAdditionalIdentifier<T>(IEntityAdditionalField field);

        #endregion
    }
}
