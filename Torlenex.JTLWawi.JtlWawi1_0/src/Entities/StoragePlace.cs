using System.CodeDom.Compiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
   [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
   public class StoragePlace : Ef.EfBaseEntity, Modell.V101000.Warehouse.IWarenLagerPlatz101000
   {
      #region Primitive Properties

      public int WarenLagerPlatzId
      {
         get;
         set;
      }

      public int WarenLagerId
      {
         get;
         set;
      }

      public decimal GewichtMax
      {
         get;
         set;
      }

      public string Kommentar
      {
         get;
         set;
      }

      public decimal Laenge
      {
         get;
         set;
      }

      public decimal Breite
      {
         get;
         set;
      }

      public decimal Hoehe
      {
         get;
         set;
      }

      public int? Sort
      {
         get;
         set;
      }

      public string Name
      {
         get;
         set;
      }

      public int? WarenLagerPlatzTypId
      {
         get;
         set;
      }

      public Modell.Warehouse.NWarenLagerPlatzStatus Status
      {
         get;
         set;
      }

      public System.DateTime? WmsInventurDatum
      {
         get;
         set;
      }

      public int? WmsInventurId
      {
         get;
         set;
      }

      public Modell.Warehouse.NWarenLagerPlatzStatus? PreInvStatus
      {
         get;
         set;
      }

      public byte? InvGezaehlt
      {
         get;
         set;
      }

      public bool Gesperrt
      {
         get;
         set;
      }

      public int Prio
      {
         get;
         set;
      }

      public bool AuslieferungGesperrt
      {
         get;
         set;
      }

      /// <summary>
      /// Stock on this place is tracked (nBestandsFuehrung); for a place without, picked goods have
      /// no stock entry to be booked out from.
      /// </summary>
      public bool BestandsFuehrung
      {
         get;
         set;
      }

      public byte[] Rowversion
      {
         get;
         set;
      }

      #endregion

      #region Navigation Properties

      #endregion

      #region Navigation Backing Fields

      #endregion

      #region Reverse Navigation Properties

      public virtual System.Collections.Generic.ICollection<pps_WorkbenchBin> pps_WorkbenchBins
      {
         get;
         set;
      }

      public virtual System.Collections.Generic.ICollection<WMS_WarehouseBinDevice> WMS_WarehouseBinDevices
      {
         get;
         set;
      }

      public virtual Warehouse WarenLager
      {
         get;
         set;
      }


      public virtual System.Collections.Generic.ICollection<StoragePlaceArticle> LagerArtikel
      {
         get
         {
            return _lagerArtikel ?? (_lagerArtikel = new System.Collections.Generic.HashSet<StoragePlaceArticle>());
         }
      }

      #endregion

      #region Constructors

      public StoragePlace()
      {
         Status = Modell.Warehouse.NWarenLagerPlatzStatus.Active;
         InvGezaehlt = 0;
         Gesperrt = false;
         Prio = 0;
         AuslieferungGesperrt = false;
         WMS_WarehouseBinDevices = new System.Collections.Generic.HashSet<WMS_WarehouseBinDevice>();
         pps_WorkbenchBins = new System.Collections.Generic.HashSet<pps_WorkbenchBin>();
      }

      #endregion

      #region IWarenLagerPlatz101000 Members

      /// <summary>Zugeordnete Artikel zu einem Lagerplatz</summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      System.Collections.Generic.IEnumerable<Modell.Warehouse.IWarenLagerPlatzArtikel>
         Modell.Warehouse.IWarenLagerPlatz.LagerArtikel
      {
         get
         {
            return _wrapperLagerArtikel
                   ?? (_wrapperLagerArtikel =
                      new CastCollection<Modell.Warehouse.IWarenLagerPlatzArtikel, StoragePlaceArticle>(LagerArtikel));
         }
      }

      /// <summary>Gibt oder setzt das zugeordnete Warenlager</summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      Modell.Warehouse.IWarenLager Modell.Warehouse.IWarenLagerPlatz.WarenLager
      {
         get
         {
            return WarenLager;
         }
         set
         {
            WarenLager = (Warehouse) value;
         }
      }

      /// <summary>Gibt oder setzt den Status des Warenlagerplatzes</summary>
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [DelegateDecompiler.Computed]
      Modell.Warehouse.NWarenLagerPlatzStatus? Modell.Warehouse.IWarenLagerPlatz.Status
      {
         get
         {
            return Status;
         }
         set
         {
            Status = value.GetValueOrDefault();
         }
      }

      #endregion

      #region Fields

      private System.Collections.Generic.ICollection<StoragePlaceArticle> _lagerArtikel;
      private System.Collections.Generic.ICollection<Modell.Warehouse.IWarenLagerPlatzArtikel> _wrapperLagerArtikel;

      #endregion
   }
}
