/*
 * Maps an entity class onto the view vAmeiseExternerBeleg for Entity Framework 6, setting the view
 * name, a ten-column composite key, and each column's name, SQL type, nullability and length. The
 * parameterless constructor supplies "Rechnung" as the schema and then runs the same mapping as
 * the schema constructor.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations; 
  using System.ComponentModel.DataAnnotations.Schema; 
  using System.Data.Entity; 
  using System.Data.Entity.Infrastructure; 
  using Catel.Data; 
  using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

	/// <summary>
	///   Configuration for the Rechnung.vAmeiseExternerBeleg Entity class.
	/// </summary>
	public class Rechnung_AmeiseExternerBelegViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Rechnung_AmeiseExternerBelegView>
  	{
	public Rechnung_AmeiseExternerBelegViewConfiguration()
    : this("Rechnung")
	{
	}

	/// <summary>
	/// The schema is joined to the view name with a dot, without any checking or quoting.
	/// </summary>
	public Rechnung_AmeiseExternerBelegViewConfiguration(string schema)
	{
		    ToTable(schema + ".vAmeiseExternerBeleg");
            // Ten columns form the key, including the creation date and the document number. EF
            // requires non-null key values, so each of these is IsRequired. Rows that match in all
            // ten columns map to one tracked entity per context.
            HasKey(x => new { x.RechnungId,x.GutschriftId,x.ExternerBelegId,x.ExternerBelegTransaktionId,x.VersandlandIso,x.Iso,x.FirmaHistoryId,x.FirmaId,x.Erstellt,x.Belegnr });

            // RechnungId and GutschriftId are both required ints in the key, so every row must
            // supply a value for each, not just one of them.
            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.GutschriftId)
                .HasColumnName(@"kGutschrift")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ExternerBelegId)
                .HasColumnName(@"kExternerBeleg")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ExternerBelegTransaktionId)
                .HasColumnName(@"kExternerBelegTransaktion")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.VersandlandIso)
                .HasColumnName(@"cVersandlandISO")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("nchar")
                .HasMaxLength(2);
            Property(x => x.Iso)
                .HasColumnName(@"cISO")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("nchar")
                .HasMaxLength(2);
            Property(x => x.FirmaHistoryId)
                .HasColumnName(@"kFirmaHistory")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.FirmaId)
                .HasColumnName(@"kFirma")
                .IsRequired()
                .HasColumnType("int");
            // datetime2 covers years 1 to 9999. The non-key ErstelltConverter below uses datetime,
            // which starts at 1753, so the two columns accept different ranges.
            Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsRequired()
                .HasColumnType("datetime2");
            Property(x => x.ErstelltConverter)
                .HasColumnName(@"dErstelltConverter")
                .IsOptional()
                .HasColumnType("datetime");
            // The bit flags are optional, so each can read as null as well as true or false.
            Property(x => x.IstBezahlt)
                .HasColumnName(@"nIstBezahlt")
                .IsOptional()
                .HasColumnType("bit");
            Property(x => x.IstEntwurf)
                .HasColumnName(@"nIstEntwurf")
                .IsOptional()
                .HasColumnType("bit");
            // The document number is nvarchar(50) and part of the key, so it can never be null.
            Property(x => x.Belegnr)
                .HasColumnName(@"cBelegnr")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            Property(x => x.IstRechnung)
                .HasColumnName(@"nIstRechnung")
                .IsOptional()
                .HasColumnType("bit");
            Property(x => x.IstRechnungskorrektur)
                .HasColumnName(@"nIstRechnungskorrektur")
                .IsOptional()
                .HasColumnType("bit");
        }
    }
}
