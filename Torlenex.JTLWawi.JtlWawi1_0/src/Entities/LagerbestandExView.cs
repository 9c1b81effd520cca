/*
 * Entity Framework entity with one row of decimal quantities per ArtikelId, such as Lagerbestand,
 * Verfuegbar, Reserviert and Zulauf, plus an optional Lieferdatum. It has no Rowversion, and only
 * ZulaufVerfuegbar, VerfuegbarExtern and Lieferdatum are nullable.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class LagerbestandExView : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public decimal Lagerbestand { get; set; }
		public decimal Verfuegbar { get; set; }
		public decimal Reserviert { get; set; }
		public decimal VerfuegbarGesperrt { get; set; }
		public decimal Zulauf { get; set; }
		public decimal? ZulaufVerfuegbar { get; set; }
		public decimal AufEinkaufsliste { get; set; }
		public DateTime? Lieferdatum { get; set; } // Lieferdatum
		public decimal EigenerBestand { get; set; }
		public decimal? VerfuegbarExtern { get; set; }
		public decimal InAuftraegen { get; set; }
        public LagerbestandExView()
		{
		}
	}
}
