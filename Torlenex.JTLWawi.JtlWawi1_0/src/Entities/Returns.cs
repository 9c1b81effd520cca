namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;    
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000.Warehouse;
    using Torlenex.JTLWawi.Modell.V100110;
    using Torlenex.JTLWawi.Modell.V101000.OrderManagement;


    using JtlWawi1_0.Ef;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Returns : EfBaseEntity, IReturns
    {
        #region Primitive Properties
    
        public int RmRetoureId
        {
            get;
            set;
        }
    
        public int RmStatusId
        {
            get;
            set;
        }
    
        public int KundeId
        {
            get;
            set;
        }
    
        public int BenutzerId
        {
            get;
            set;
        }
    
        public string RetoureNr
        {
            get;
            set;
        }
    
        public string Ansprechpartner
        {
            get;
            set;
        }
    
        public DateTime Erstellt
        {
            get;
            set;
        }
    
        public string KommentarExtern
        {
            get;
            set;
        }
    
        public int RmRetoureAbholAdresseId
        {
            get;
            set;
        }
    
        public int? WarenlagerId
        {
            get;
            set;
        }
    
        public int FirmaId
        {
            get;
            set;
        }
    
        public NReturnsOrigin Herkunft
        {
            get;
            set;
        }
    
        public string KommentarIntern
        {
            get;
            set;
        }
    
        public decimal KorrekturBetrag
        {
            get;
            set;
        }
    
        public NReimburseShippingCosts VersandkostenErstatten
        {
            get;
            set;
        }
    
        public string KorrekturBetragKommentar
        {
            get;
            set;
        }
    
        public int? BestellungUmtauschId
        {
            get;
            set;
        }
    
        public int? GutschriftId
        {
            get;
            set;
        }
    
        public int? BestellungId
        {
            get;
            set;
        }
    
        public string FfnReturnId
        {
            get;
            set;
        }
    
        public string ExternalNumber
        {
            get;
            set;
        }
    
        public byte[] Rowversion
        {
            get;
            set;
        }
    
    	public byte KuponGutschriftGutschreiben
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
    	[NotMapped]
        IReturnsStatus IReturns.Status
        {
            get { return Status; }
            set { Status = (ReturnsStatus) value; }
        }
        public virtual ReturnsStatus Status
        {
            get;
            set;
        }
    
        public virtual ICollection<ReturnsProductChange> ReturnsChangeProducts
        {
            get;
            set;
        }
    
        [NotMapped]
        IKunde IReturns.Customer
        {
            get { return Customer; }
            set { Customer = (Customer) value; }
        }
        public virtual Customer Customer
        {
            get;
            set;
        }
    
        [NotMapped]
        IBenutzer IReturns.User
        {
            get { return User; }
            set { User = (User) value; }
        }
        public virtual User User
        {
            get;
            set;
        }
    
        [NotMapped]
        IReturnsPickupAddress IReturns.PickupAddress
        {
            get { return PickupAddress; }
            set { PickupAddress = (ReturnsPickupAddress) value; }
        }
        public virtual ReturnsPickupAddress PickupAddress
        {
            get;
            set;
        }
    
        [NotMapped]
        IWarenLager100000 IReturns.Warehouse
        {
            get { return Warehouse; }
            set { Warehouse = (Warehouse) value; }
        }
        public virtual Warehouse Warehouse
        {
            get;
            set;
        }
    
        [NotMapped]
        IFirma IReturns.Company
        {
            get { return Company; }
            set { Company = (EfCompany) value; }
        }
        public virtual EfCompany Company
        {
            get;
            set;
        }
    
        [NotMapped]
        IBestellung101000 IReturns.Order
        {
            get { return Order; }
            set { Order = (Order) value; }
        }
        public virtual Order Order
        {
            get;
            set;
        }
    
        [NotMapped]
        IBestellung101000 IReturns.OrderChange
        {
            get { return OrderChange; }
            set { OrderChange = (Order) value; }
        }
        public virtual Order OrderChange
        {
            get;
            set;
        }

        [NotMapped]
        IGutschrift100110 IReturns.CreditNote
        {
            get { return CreditNote; }
            set { CreditNote = (CreditNote) value; }
        }
        public virtual CreditNote CreditNote
        {
            get;
            set;
        }
        
    	public virtual ICollection<FulfillmentNetwork_ReturnRef> FulfillmentNetwork_ReturnRefs
    	{
    		get;
    		set;
    	}
    	
        #endregion

    #region Initialize Collections

        public Returns()
        {
            this.ReturnsChangeProducts = new HashSet<ReturnsProductChange>();

    		this.KuponGutschriftGutschreiben = (byte)0;
    		this.FulfillmentNetwork_ReturnRefs = new HashSet<FulfillmentNetwork_ReturnRef>();
        }
    
    #endregion

    }
}
