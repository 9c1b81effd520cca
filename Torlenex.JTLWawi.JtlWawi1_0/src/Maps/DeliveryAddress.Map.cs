/*
 * Tells Entity Framework how the DeliveryAddress entity is stored in tLieferadresse, in the dbo
 * schema unless another is passed. The schema constructor first binds the key and every property
 * to its column, with nvarchar lengths from 5 to 255. It then calls InitializePartial to link the
 * address to an optional Kunde through KundeId and to an optional Country through Iso. Neither
 * link has a collection of addresses on the other side.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

using CodeFirstStoreFunctions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DeliveryAddressConfiguration : EntityTypeConfiguration<DeliveryAddress>
    {
        public DeliveryAddressConfiguration()
            : this("dbo")
        {
        }

        public DeliveryAddressConfiguration(string schema)
        {
            ToTable(schema + ".tLieferadresse");
            // A single-column key: each kLieferadresse value identifies exactly one address
            // entity.
            HasKey(x => x.AdressId);

            // Properties
            Property(x => x.AdressId)
                .HasColumnName(@"kLieferadresse")
                .IsRequired()
                .HasColumnType("int");

            // KundeId is a nullable int, so an address need not belong to a customer. It serves as
            // the foreign key set up in InitializePartial.
            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.Firma)
                .HasColumnName(@"cFirma")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);

            Property(x => x.Anrede)
                .HasColumnName(@"cAnrede")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Titel)
                .HasColumnName(@"cTitel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);

            Property(x => x.Vorname)
                .HasColumnName(@"cVorname")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Strasse)
                .HasColumnName(@"cStrasse")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Plz allows 24 characters here, while the same property in the warehouse view mapping
            // allows 255. Lengths are set per mapping, not shared.
            Property(x => x.Plz)
                .HasColumnName(@"cPLZ")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(24);

            Property(x => x.Ort)
                .HasColumnName(@"cOrt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Land)
                .HasColumnName(@"cLand")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Tel)
                .HasColumnName(@"cTel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Zusatz)
                .HasColumnName(@"cZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(60);

            Property(x => x.AdressZusatz)
                .HasColumnName(@"cAdressZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.PostId)
                .HasColumnName(@"cPostID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Mobil)
                .HasColumnName(@"cMobil")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Mail)
                .HasColumnName(@"cMail")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Fax)
                .HasColumnName(@"cFax")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Bundesland)
                .HasColumnName(@"cBundesland")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Iso is capped at 5 characters and doubles as the foreign key to Country, so any
            // non-null value must match that entity's key.
            Property(x => x.Iso)
                .HasColumnName(@"cISO")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);
            // Foreign Keys
            InitializePartial();
        }
        /// <summary>
        /// Configures relationships and is called at the end of the constructor, after every
        /// property mapping. Both links are optional, so a null KundeId or Iso leaves the address
        /// without a customer or country. WithMany() with no argument means Kunde and Country
        /// expose no collection of addresses.
        /// </summary>
        private void InitializePartial()
        {
            HasOptional(x => x.Kunde)
                .WithMany()
                .HasForeignKey(x => x.KundeId);

            // Iso is a string, so the related Country is found by the cISO value rather than by an
            // integer id, limited to the 5 characters configured above.
            HasOptional(x => x.Country).WithMany().HasForeignKey(x => x.Iso);
        }
    }
}
