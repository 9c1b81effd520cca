using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{ 
	// Shop
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class EfShop : EfBaseEntity, IShop100000
	{
		public EfShop()
		{
			this.ConnectionTyp = 0;
			this.Aktiv = true;
			this.SCX_ChannelPriceTypes = new System.Collections.Generic.HashSet<SCX_ChannelPriceType>();
			this.Konfigshops = new System.Collections.Generic.HashSet<Konfigshop>();
			this.SCX_SellerAttributes = new System.Collections.Generic.HashSet<SCX_SellerAttribute>();
			this.ShopCustomerGroups = new System.Collections.Generic.HashSet<ShopCustomerGroup>();
			this.ShopUeberverkaeufeMoegliches = new System.Collections.Generic.HashSet<ShopUeberverkaeufeMoeglich>();
			this.ShopVersandartens = new System.Collections.Generic.HashSet<ShopVersandarten>();
		}

		#region properties
		[JtlPkGenerated("tShop")]
		public int ShopId { get; set; } // ShopId (Primary key)
		public string ApiKey { get; set; } // ApiKey
		public string Name { get; set; } // Name (length: 255)
		public string ServerWeb { get; set; } // ServerWeb
		public string BenutzerWeb { get; set; } // BenutzerWeb
		public string PasswortWeb { get; set; } // PasswortWeb
		public bool HttpPut { get; set; } // HttpPut
		public bool ShopAuftragsNr { get; set; } // ShopAuftragsNr
		public bool Gesperrt { get; set; } // Gesperrt
		public int? FirmaId { get; set; } // FirmaId
		public bool Angebot { get; set; } // Angebot
		public int? KategorieId { get; set; } // KategorieId
		public NShopType ConnectionTyp { get; set; } // ConnectionTyp
		public int? OldShopId { get; set; } // OldShopId
		public byte[] Rowversion { get; set; } // Rowversion
		public int? WarenlagerId { get; set; } // WarenlagerId
		public int? WarenlagerRetoureId { get; set; } // WarenlagerRetoureId
		public int? WarenlagerRetourePlatzId { get; set; } // WarenlagerRetourePlatzId
		public int? WarenlagerPlatzId { get; set; } // WarenlagerPlatzId
		public byte? WarenlagerPlatztyp { get; set; } // WarenlagerPlatztyp
		public byte? WarenlagerRetourePlatztyp { get; set; } // WarenlagerRetourePlatztyp
		public string BelegDrucker { get; set; } // BelegDrucker (length: 255)
		public bool Aktiv { get; set; } // Aktiv
		public string GutscheinDrucker { get; set; } // GutscheinDrucker

        public virtual Category Category { get; set; } // Kategorie.FK_Kategorie_tShop
		public virtual System.Collections.Generic.ICollection<Konfigshop> Konfigshops { get; set; } // Konfigshop.FK_Konfigshop_tShop
		public virtual EfShop OldShop { get; set; } // tShop.fk_tShop_tShop

		public virtual EfCompany Company { get; set; } // tFirma.FK_tShop_tFirma
		public virtual System.Collections.Generic.ICollection<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; } // SCX_ChannelPriceType.FK_SCX_ChannelPriceType_eShop
		public virtual System.Collections.Generic.ICollection<SCX_SellerAttribute> SCX_SellerAttributes { get; set; } // SCX_SellerAttribut.FK_SCX_SellerAttribut_eShop
		public virtual System.Collections.Generic.ICollection<ShopCustomerGroup> ShopCustomerGroups { get; set; } // ShopCustomerGroup.FK_ShopKundenGruppe_tShop

		public virtual System.Collections.Generic.ICollection<ShopUeberverkaeufeMoeglich> ShopUeberverkaeufeMoegliches { get; set; } // ShopUeberverkaeufeMoeglich.FK_ShopUeberverkaeufeMoeglich_tShop
		public virtual System.Collections.Generic.ICollection<ShopVersandarten> ShopVersandartens { get; set; } // ShopVersandarten.FK_ShopVersandarten_tShop
		public virtual System.Collections.Generic.ICollection<SCX_BelegUploadQueue> SCX_BelegUploadQueues { get; set; } // used by SCX_BelegUploadQueueConfiguration

		private System.Collections.Generic.ICollection<IShopLanguage> _wrapperLanguages;
		private System.Collections.Generic.ICollection<IShopCurrency> _wrapperShopCurrencies;
		private System.Collections.Generic.ICollection<IShopCustomerGroup> _wrapperCustomerGroups;

		[NotMapped]
		IEnumerable<IShopLanguage> IShop100000.Languages => _wrapperLanguages ?? (_wrapperLanguages = new CastCollection<IShopLanguage, EfShopLanguage>(this.Languages));

		/// <summary>
		/// ShopLanguage.FK_ShopLanguage_tShop
		/// </summary>
		public virtual System.Collections.Generic.ICollection<EfShopLanguage> Languages => _languages ?? (_languages = new System.Collections.Generic.HashSet<EfShopLanguage>());
		private System.Collections.Generic.ICollection<EfShopLanguage> _languages;

		[NotMapped]
		IEnumerable<IShopCurrency> IShop100000.Currencies => _wrapperShopCurrencies ?? (_wrapperShopCurrencies = new CastCollection<IShopCurrency, ShopCurrency>(this.Currencies));

		public virtual System.Collections.Generic.ICollection<ShopCurrency> Currencies => _shopCurrencies ?? (_shopCurrencies = new System.Collections.Generic.HashSet<ShopCurrency>());

		private System.Collections.Generic.ICollection<ShopCurrency> _shopCurrencies;

		[NotMapped]
		IEnumerable<IShopCustomerGroup> IShop100000.CustomerGroups => _wrapperCustomerGroups ?? (_wrapperCustomerGroups = new CastCollection<IShopCustomerGroup, ShopCustomerGroup>(this.CustomerGroups));

		public virtual System.Collections.Generic.ICollection<ShopCustomerGroup> CustomerGroups => _customerGroups ?? (_customerGroups = new System.Collections.Generic.HashSet<ShopCustomerGroup>());

		private System.Collections.Generic.ICollection<ShopCustomerGroup> _customerGroups;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.Data.Linq.DataContext Ctx => null;

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IFirma IShop.Firma => Company;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IKategorie IShop.Kategorie => Category;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IShop IShop100000.OldShop { get => OldShop; set => this.OldShop = (EfShop)value; }


		#endregion properties

		public bool IdCheck<T>(System.Linq.Expressions.Expression<Func<T>> propertyExpression)
		{
			return false;
		}


		public bool IdCheck()
		{
			return false;
		}
	}
}
