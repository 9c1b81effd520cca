/*
 * Maps the entity Amazon_FbaInboundAddressDataView onto a view that returns address and contact
 * rows, each tied to a kUmlagerung and a kAuftrag value. The schema-aware constructor names the
 * view, declares a composite key and then configures every column in turn. Only the three key
 * columns are required. All the address and contact fields are optional nvarchar columns with
 * individual length limits, so any of them may come back null. The same kUmlagerung and kAuftrag
 * columns also appear in vFbaInboundData, which gives these rows a value to line up with.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaInboundAddressDataViewConfiguration : EntityTypeConfiguration<Amazon_FbaInboundAddressDataView>
    {
        /// <summary>
        /// With no argument this uses the "Amazon" schema, giving Amazon.vFbaInboundAddressData as
        /// the mapped name.
        /// </summary>
        public Amazon_FbaInboundAddressDataViewConfiguration() : this("Amazon") { }

        public Amazon_FbaInboundAddressDataViewConfiguration(string schema)
        {
                        ToTable(schema + ".vFbaInboundAddressData");
                        // Entity Framework needs a key even on a view, so the key is built from
                        // the three non-nullable columns; the same kUmlagerung and kAuftrag can
                        // appear several times as long as nTyp differs, once per address type.
                        HasKey(x => new 
                        {
                            x.UmlagerungId,
                            x.AuftragId,
                            x.Typ
                        });
                        // kUmlagerung and kAuftrag are plain int columns with no Identity option,
                        // so their values come entirely from the view.
                        Property(x => x.UmlagerungId)
                            .HasColumnName(@"kUmlagerung")
                            .IsRequired()
                            .HasColumnType("int");
                        Property(x => x.AuftragId)
                            .HasColumnName(@"kAuftrag")
                            .IsRequired()
                            .HasColumnType("int");
                        // Every text column from here down is marked optional, so the entity's
                        // string properties can be null when the view yields no value.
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
                        // cPLZ is text rather than a number, so leading zeros and letters in
                        // postal codes survive; it holds up to 24 characters.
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
                        // The phone-style columns cTel, cMobil and cFax share a 30-character
                        // limit, while cMail allows 255.
                        Property(x => x.Tel)
                            .HasColumnName(@"cTel")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(30);
                        // cZusatz allows 60 characters and the separate cAdressZusatz allows 255;
                        // they are two distinct columns and not aliases of each other.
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
                        // cISO is limited to five characters, much shorter than the free-text
                        // cLand column beside it.
                        Property(x => x.Iso)
                            .HasColumnName(@"cISO")
                            .IsOptional()
                            .HasColumnType("nvarchar")
                            .HasMaxLength(5);
                        // nTyp is a SQL tinyint, so its values lie between 0 and 255; as a key
                        // member it is required and separates several address rows for one
                        // kUmlagerung and kAuftrag.
                        Property(x => x.Typ)
                            .HasColumnName(@"nTyp")
                            .IsRequired()
                            .HasColumnType("tinyint");
        }


    }
}
