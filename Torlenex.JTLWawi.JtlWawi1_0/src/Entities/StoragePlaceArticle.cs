/*
 * Links one article to one storage place by their ids, with two comment strings, a row version and
 * navigation properties to the Product and the StoragePlace. Three stock quantities are kept only
 * in memory and are never written to the database. IWarenLagerPlatzArtikel is implemented
 * explicitly, so code working through that interface gets the same two navigation objects, typed
 * as IArtikel and IWarenLagerPlatz and read-only.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
   public class StoragePlaceArticle : Ef.EfBaseEntity, Modell.Warehouse.IWarenLagerPlatzArtikel
   {
      #region Primitive Properties

      public int WarenLagerPlatzId
      {
         get;
         set;
      }

      public int ArtikelId
      {
         get;
         set;
      }

      public string Kommentar_1
      {
         get;
         set;
      }

      public string Kommentar_2
      {
         get;
         set;
      }

      public byte[] Rowversion
      {
         get;
         set;
      }

      // Stock of the article on the place as TransferArticleToStockAreaAsync keeps it; no map of
      // tWarenLagerPlatzArtikel has columns for these, so they are not mapped.
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      public decimal Gesamtbestand { get; set; }

      /// <summary>
      /// Like Gesamtbestand, this value is excluded from mapping, so it is lost on save and reads
      /// zero on any entity loaded from the database.
      /// </summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      public decimal NichtVerfuegbareMenge { get; set; }

      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      public decimal SperrlagerBestand { get; set; }

      #endregion

      #region Navigation Properties

      public virtual Product Artikel
      {
         get;
         set;
      }

      public virtual StoragePlace WarenLagerPlatz
      {
         get;
         set;
      }

      #endregion

      #region Navigation Backing Fields

      #endregion

      #region Reverse Navigation Properties

      #endregion

      #region Constructors

      public StoragePlaceArticle()
      {
      }

      #endregion

      #region IWarenLagerPlatzArtikel Members

      /// <summary>Gibt oder setzt den zugeordneten Artikel</summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      Modell.IArtikel Modell.Warehouse.IWarenLagerPlatzArtikel.Artikel
      {
         // Returns the Product navigation typed as IArtikel, and gives null whenever Artikel is
         // null.
         get
         {
            return Artikel;
         }
      }

      /// <summary>Gibt oder setzt den zugeordneten Warenlagerplatz</summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      Modell.Warehouse.IWarenLagerPlatz Modell.Warehouse.IWarenLagerPlatzArtikel.WarenLagerPlatz
      {
         // Returns the StoragePlace navigation typed as IWarenLagerPlatz. It has no setter, so
         // assignment must go through the public WarenLagerPlatz property.
         get
         {
            return WarenLagerPlatz;
         }
      }
      #endregion
   }
}
