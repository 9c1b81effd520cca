/*
 * Maps DbeS_FirmaView onto the vFirma view, binding each company detail column, such as address,
 * contact, bank and tax fields, to a property with its SQL type and length bound. Every text
 * column is an optional nvarchar, so nulls are allowed. Only kFirma and kShop are required, and
 * together they form the composite key.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_FirmaViewConfiguration : EntityTypeConfiguration<DbeS_FirmaView>
    {
        public DbeS_FirmaViewConfiguration() : this("DbeS") { }

        public DbeS_FirmaViewConfiguration(string schema)
        {
            ToTable(schema + ".vFirma");
			// Including kShop in the key lets the same kFirma appear once per shop without Entity
			// Framework treating those rows as one entity.
			HasKey(x => new { x.FirmaId, x.ShopId});

			Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Unternehmer).HasColumnName("cUnternehmer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// Length bounds differ by field: cPLZ, cTel and cBank allow 50 characters, cFax 30,
			// cBLZ and cKontoNr 20, cUStId and cSteuerNr 25, and cIBAN and cBIC 64.
			Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.EMail).HasColumnName("cEMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Www).HasColumnName("cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Blz).HasColumnName("cBLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.KontoNr).HasColumnName("cKontoNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
			Property(x => x.Bank).HasColumnName("cBank").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.UStId).HasColumnName("cUStId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
			Property(x => x.SteuerNr).HasColumnName("cSteuerNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
			Property(x => x.Iban).HasColumnName("cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.Bic).HasColumnName("cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.Kontoinhaber).HasColumnName("cKontoinhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// kShop is declared last here, but it is the second part of the key, as ordered in
			// HasKey above.
			Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");

        }
    }
}
