using System;
using System.Collections.Generic;
using System.Linq;
using DelegateDecompiler;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{ 
	// KundenGruppe
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public partial class EfCustomerGroup : EfBaseEntity, IKundenGruppe100000
	{
		public EfCustomerGroup()
		{
			this.RabattVeraendert = false;
	        this.SCX_ChannelPriceTypes = new System.Collections.Generic.HashSet<SCX_ChannelPriceType>();
	        this.ShopCustomerGroups = new System.Collections.Generic.HashSet<ShopCustomerGroup>();
		}

		#region Properties

		[JtlPkGenerated("tKundenGruppe")]
		public int KundenGruppenId { get; set; } // KundenGruppenId (Primary key)
		public string Name { get; set; } // Name
		public bool Standard { get; set; } // Standard
		public bool ShopLogin { get; set; } // ShopLogin
		public bool NettoPreise { get; set; } // NettoPreise
		public decimal Rabatt { get; set; } // Rabatt
		public int? KundenDrucktextId { get; set; } // KundenDrucktextId
        public byte[] Rowversion { get; set; } // Rowversion
        public bool RabattVeraendert { get; set; } // RabattVeraendert

        #endregion Properties

        #region Navigation

        [NotMapped]
		IEnumerable<IKundenGruppenAttribute> IKundenGruppe.Attribute => _wrapperAttribute ?? (_wrapperAttribute = new CastCollection<IKundenGruppenAttribute, CustomerGroupAttribute>(Attribute));

		private ICollection<IKundenGruppenAttribute> _wrapperAttribute;

		public virtual System.Collections.Generic.ICollection<CustomerGroupAttribute> Attribute => _attribute ?? (_attribute = new System.Collections.Generic.HashSet<CustomerGroupAttribute>());

		private System.Collections.Generic.ICollection<CustomerGroupAttribute> _attribute;

		[NotMapped]
		IEnumerable<IKundenGruppenSprache> IMultiLanguage<IKundenGruppenSprache>.Sprachen => _wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IKundenGruppenSprache, CustomerGroupLanguage>(this.Sprachen));

		private ICollection<IKundenGruppenSprache> _wrapperSprachen;

		public virtual System.Collections.Generic.ICollection<CustomerGroupLanguage> Sprachen => _sprachen ?? (_sprachen = new System.Collections.Generic.HashSet<CustomerGroupLanguage>());

		private System.Collections.Generic.ICollection<CustomerGroupLanguage> _sprachen;

		[NotMapped]
		IKundenDrucktext IKundenGruppe100000.KundenDrucktext => KundenDrucktext;
		public virtual CustomerPrintText KundenDrucktext { get; set; }
		public virtual System.Collections.Generic.ICollection<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; }
		public virtual System.Collections.Generic.ICollection<Amazon_Preiskonfiguration> Amazon_Preiskonfigurations { get; set; } = new System.Collections.Generic.HashSet<Amazon_Preiskonfiguration>();
		public virtual System.Collections.Generic.ICollection<ShopCustomerGroup> ShopCustomerGroups { get; set; }
    #endregion Navigation

        #region Methodes

        public IKundenGruppenSprache GetDefaultLanguage() => Sprachen.FirstOrDefault(x => x.Sprache.Standard);
        #endregion Methodes
        public override string ToString() => Name;
    }
}
