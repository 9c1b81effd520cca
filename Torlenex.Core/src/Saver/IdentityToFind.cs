/*
 * Lists the identifiers an article lookup can match on. The first twelve members carry Display
 * attributes whose names and descriptions come from the Resources class. The eighteen members from
 * ArticleNumber on carry none, so a display built from Display metadata has nothing for them. No
 * member has an explicit value, so inserting one anywhere but the end shifts the numeric value of
 * every member after it.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.Core.Model;


namespace Torlenex.Core.Saver
{
    public enum IdentityToFind
    {
        //ReSharper disable InconsistentNaming
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_ArtNr_Name", Description = "IdentityToFind_ArtNr_Description")]
        Artikelnummer,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_EAN_Name", Description = "IdentityToFind_EAN_Description")]
        Ean,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_HAN_Name", Description = "IdentityToFind_HAN_Description")]
        Han,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_LAN_Name", Description = "IdentityToFind_LAN_Description")]
        Lan,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_Artikelname_Name", Description = "IdentityToFind_Artikelname_Description")]
        Artikelname,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_Id_Name", Description = "IdentityToFind_Id_Description")]
        Id,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_Upc_Name", Description = "IdentityToFind_Upc_Description")]
        Upc,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_UpcOrEan_Name", Description = "IdentityToFind_UpcOrEan_Description")]
        UpcOrEan,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_Epid_Name", Description = "IdentityToFind_Epid_Description")]
        Epid,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_Isbn_Name", Description = "IdentityToFind_Isbn_Description")]
        Isbn,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_Asin_Name", Description = "IdentityToFind_Asin_Description")]
        Asin,
        [Display(ResourceType = typeof(Properties.Resources), Name = "IdentityToFind_AdditionalIdentifier_Name", Description = "IdentityToFind_AdditionalIdentifier_Description")]
        AdditionalIdentifier,
        // The names the supplier-source plug-ins match on (stock importer, SoftCarrier); kept apart from the ones above
        // because the importers store the chosen name as text.
        ArticleNumber,
        Manufacturer,
        ManufactorNumber,
        SupplierNumber,
        OwnNumber,
        Name,
        ProductId,
        /// <summary>
        /// UPC, ISBN and ASIN differ from Upc, Isbn and Asin only by case, so a case-insensitive
        /// parse of stored text can resolve to either member of such a pair.
        /// </summary>
        UPC,
        ProductIdentifier,
        EbayProductId,
        ISBN,
        ASIN,
        Article,
        Item,
        SupplierArticle,
        Sku,
        Gtin,
        SuppliernumberAndSupplierId
        //ReSharper restore InconsistentNaming
    }
}
