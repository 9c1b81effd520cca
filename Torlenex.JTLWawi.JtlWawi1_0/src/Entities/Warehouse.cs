using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.JTLWawi.Modell.V102000.Warehouse;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
  public class Warehouse : EfBaseEntity, IWarenLager100000, IWarenlager102000
  {
    ILagerAnsprechpartner _ansprechpartner;
    public Int32 WarenLagerId { get; set; }
    public String Name { get; set; }
    public String Kuerzel { get; set; }
    public String LagerTyp { get; set; }
    public String Beschreibung { get; set; }
    public String Strasse { get; set; }
    public String Plz { get; set; }
    public String Ort { get; set; }
    public String Land { get; set; }
    public String AnsprechpartnerAnrede { get; set; }
    public String AnsprechpartnerVorname { get; set; }
    public String AnsprechpartnerName { get; set; }
    public String AnsprechpartnerTel { get; set; }
    public String AnsprechpartnerFax { get; set; }
    public String AnsprechpartnerEMail { get; set; }
    public String AnsprechpartnerAbteilung { get; set; }
    public String Bundesland { get; set; }
    public Int32? FirmaId { get; set; }
    public Int32? UserId { get; set; }
    public FulfillmentType Fulfillment { get; set; }
    public bool LagerplatzVerwaltung { get; set; }
    public Int32? AuslieferungsPrioritaet { get; set; }
    public bool PackStationAktiv { get; set; }
    public String Dimension1Name { get; set; }
    public String Dimension1Trennzeichen { get; set; }
    public Byte? Dimension1Laenge { get; set; }
    public NWmsLayoutLabel? Dimension1Typ { get; set; }
    public String Dimension2Name { get; set; }
    public String Dimension2Trennzeichen { get; set; }
    public Byte? Dimension2Laenge { get; set; }
    public NWmsLayoutLabel? Dimension2Typ { get; set; }
    public String Dimension3Name { get; set; }
    public String Dimension3Trennzeichen { get; set; }
    public Byte? Dimension3Laenge { get; set; }
    public NWmsLayoutLabel? Dimension3Typ { get; set; }
    public String Dimension4Name { get; set; }
    public String Dimension4Trennzeichen { get; set; }
    public Byte? Dimension4Laenge { get; set; }
    public NWmsLayoutLabel? Dimension4Typ { get; set; }
    public String Dimension5Name { get; set; }
    public String Dimension5Trennzeichen { get; set; }
    public Byte? Dimension5Laenge { get; set; }
    public NWmsLayoutLabel? Dimension5Typ { get; set; }
    public String EmpfaengerFirma { get; set; }
    [JtlFkSwitchNullableToZero]
    public Int32? QuellLagerId { get; set; }
    [JtlFkSwitchNullableToZero]
    public Int32? ZielLagerId { get; set; }
    public bool Active { get; set; }
    public String FfnWarehouseId { get; set; }
    public byte[] Rowversion { set; get; }
    public String Adresszusatz { get; set; }
    public virtual User User { get; set; }
    public virtual EfCompany Firma { get; set; }
    public virtual WarehouseOptions WarenlagerOptionen { get; set; }
    public virtual Warehouse QuellLager { get; set; }
    public virtual Warehouse ZielLager { get; set; }
    public virtual ICollection<Artikel_ArtikelMindestLagerbestandProLager> Artikel_ArtikelMindestLagerbestandProLagers { get; set; }
    public virtual ICollection<FulfillmentNetwork_MerchantWarehouseRef> FulfillmentNetwork_MerchantWarehouseRefs { get; set; }
    public virtual ICollection<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; }
    public virtual ICollection<ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; }
    public virtual ICollection<WMS_SerialNumber> WMS_SerialNumbers { get; set; }

    ILagerDimension _lagerDimension1;
    ILagerDimension _lagerDimension2;
    ILagerDimension _lagerDimension3;
    ILagerDimension _lagerDimension4;
    ILagerDimension _lagerDimension5;

    public Warehouse()
    {
      AuslieferungsPrioritaet = 0;
      Active = false;
      Artikel_ArtikelMindestLagerbestandProLagers = new HashSet<Artikel_ArtikelMindestLagerbestandProLager>();
      FulfillmentNetwork_MerchantWarehouseRefs = new HashSet<FulfillmentNetwork_MerchantWarehouseRef>();
      WMS_SerialNumbers = new HashSet<WMS_SerialNumber>();
      FulfillmentNetwork_ShippingMethodMappings = new HashSet<FulfillmentNetwork_ShippingMethodMapping>();
      ResPl_WorkbenchResources = new HashSet<ResPl_WorkbenchResource>();
    }


    [NotMapped, Computed]
    Int32? IWarenLager.BenutzerId { get { return UserId; } set { UserId = value; } }

    [NotMapped]
    IBenutzer IWarenLager.Benutzer { get { return User; } set { User = (User)value; } }

    [NotMapped]
    IBenutzer IWarenLager.User { get { return User; } set { User = (User)value; } }

    [NotMapped]
    IFirma IWarenLager.Firma => Firma;

    [NotMapped]
    ILagerAnsprechpartner IWarenLager.Ansprechpartner => _ansprechpartner ?? (_ansprechpartner = new WarehouseContact(this));

    [NotMapped]
    ILagerDimension IWarenLager.LagerDimension1 => _lagerDimension1 ?? (_lagerDimension1 = new WarehouseDimension(this, 1));

    [NotMapped]
    ILagerDimension IWarenLager.LagerDimension2 => _lagerDimension2 ?? (_lagerDimension2 = new WarehouseDimension(this, 2));

    [NotMapped]
    ILagerDimension IWarenLager.LagerDimension3 => _lagerDimension3 ?? (_lagerDimension3 = new WarehouseDimension(this, 3));

    [NotMapped]
    ILagerDimension IWarenLager.LagerDimension4 => _lagerDimension4 ?? (_lagerDimension4 = new WarehouseDimension(this, 4));

    [NotMapped]
    ILagerDimension IWarenLager.LagerDimension5 => _lagerDimension5 ?? (_lagerDimension5 = new WarehouseDimension(this, 5));

    [NotMapped]
    IWarenLagerOptionen IWarenLager.WarenlagerOptionen => WarenlagerOptionen;

    [NotMapped]
    IWarenLager IWarenLager100000.QuellLager => QuellLager;

    [NotMapped]
    IWarenLager IWarenLager100000.ZielLager => ZielLager;

    [NotMapped]
    string IWarenlager102000.Jfwid
    {
      get => string.Empty;
      set { }
    }

    private class WarehouseContact : ILagerAnsprechpartner
    {
      private readonly Warehouse _warehouse;

      public WarehouseContact(Warehouse warehouse)
      {
        _warehouse = warehouse;
      }

      public string Anrede
      {
        get => _warehouse.AnsprechpartnerAnrede;
        set => _warehouse.AnsprechpartnerAnrede = value;
      }

      public string Vorname
      {
        get => _warehouse.AnsprechpartnerVorname;
        set => _warehouse.AnsprechpartnerVorname = value;
      }

      public string Name
      {
        get => _warehouse.AnsprechpartnerName;
        set => _warehouse.AnsprechpartnerName = value;
      }

      public string Tel
      {
        get => _warehouse.AnsprechpartnerTel;
        set => _warehouse.AnsprechpartnerTel = value;
      }

      public string Fax
      {
        get => _warehouse.AnsprechpartnerFax;
        set => _warehouse.AnsprechpartnerFax = value;
      }

      public string EMail
      {
        get => _warehouse.AnsprechpartnerEMail;
        set => _warehouse.AnsprechpartnerEMail = value;
      }

      public string Abteilung
      {
        get => _warehouse.AnsprechpartnerAbteilung;
        set => _warehouse.AnsprechpartnerAbteilung = value;
      }
    }

    internal class WarehouseDimension : ILagerDimension
    {
      private readonly int _dimension;
      private readonly Warehouse _warehouse;

      public WarehouseDimension(Warehouse warehouse, int i)
      {
        _warehouse = warehouse;
        _dimension = i;
      }

      public string Name
      {
        get
        {
          switch (_dimension)
          {
            case 1:
              return _warehouse.Dimension1Name;
            case 2:
              return _warehouse.Dimension2Name;
            case 3:
              return _warehouse.Dimension3Name;
            case 4:
              return _warehouse.Dimension4Name;
            case 5:
              return _warehouse.Dimension5Name;
            default:
              return null;
          }
        }
        set
        {
          switch (_dimension)
          {
            case 1:
              _warehouse.Dimension1Name = value;
              break;
            case 2:
              _warehouse.Dimension2Name = value;
              break;
            case 3:
              _warehouse.Dimension3Name = value;
              break;
            case 4:
              _warehouse.Dimension4Name = value;
              break;
            case 5:
              _warehouse.Dimension5Name = value;
              break;
          }
        }
      }

      public string Trennzeichen
      {
        get
        {
          switch (_dimension)
          {
            case 1:
              return _warehouse.Dimension1Trennzeichen;
            case 2:
              return _warehouse.Dimension2Trennzeichen;
            case 3:
              return _warehouse.Dimension3Trennzeichen;
            case 4:
              return _warehouse.Dimension4Trennzeichen;
            case 5:
              return _warehouse.Dimension5Trennzeichen;
            default:
              return null;
          }
        }
        set
        {
          switch (_dimension)
          {
            case 1:
              _warehouse.Dimension1Trennzeichen = value;
              break;
            case 2:
              _warehouse.Dimension2Trennzeichen = value;
              break;
            case 3:
              _warehouse.Dimension3Trennzeichen = value;
              break;
            case 4:
              _warehouse.Dimension4Trennzeichen = value;
              break;
            case 5:
              _warehouse.Dimension5Trennzeichen = value;
              break;
          }
        }
      }

      public byte? Laenge
      {
        get
        {
          switch (_dimension)
          {
            case 1:
              return _warehouse.Dimension1Laenge;
            case 2:
              return _warehouse.Dimension2Laenge;
            case 3:
              return _warehouse.Dimension3Laenge;
            case 4:
              return _warehouse.Dimension4Laenge;
            case 5:
              return _warehouse.Dimension5Laenge;
            default:
              return null;
          }
        }
        set
        {
          switch (_dimension)
          {
            case 1:
              _warehouse.Dimension1Laenge = value;
              break;
            case 2:
              _warehouse.Dimension2Laenge = value;
              break;
            case 3:
              _warehouse.Dimension3Laenge = value;
              break;
            case 4:
              _warehouse.Dimension4Laenge = value;
              break;
            case 5:
              _warehouse.Dimension5Laenge = value;
              break;
          }
        }
      }

      public NWmsLayoutLabel? Typ
      {
        get
        {
          switch (_dimension)
          {
            case 1:
              return _warehouse.Dimension1Typ;
            case 2:
              return _warehouse.Dimension2Typ;
            case 3:
              return _warehouse.Dimension3Typ;
            case 4:
              return _warehouse.Dimension4Typ;
            case 5:
              return _warehouse.Dimension5Typ;
            default:
              return null;
          }
        }
        set
        {
          switch (_dimension)
          {
            case 1:
              _warehouse.Dimension1Typ = value;
              break;
            case 2:
              _warehouse.Dimension2Typ = value;
              break;
            case 3:
              _warehouse.Dimension3Typ = value;
              break;
            case 4:
              _warehouse.Dimension4Typ = value;
              break;
            case 5:
              _warehouse.Dimension5Typ = value;
              break;
          }
        }
      }
    }
  }
}
