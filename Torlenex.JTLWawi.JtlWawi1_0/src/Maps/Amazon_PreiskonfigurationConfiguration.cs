/*
 * Maps the price configuration entity onto the table "tPreiskonfiguration" with a
 * database-generated key. It also maps the user and platform references, an optional customer
 * group reference, the Preisglaettung flag and four tinyint Glaettung columns. Foreign keys link
 * each row to its platform and customer group entities.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Gets the configuration according to the model.
    /// </summary>
    public class Amazon_PreiskonfigurationConfiguration : EntityTypeConfiguration<Amazon_Preiskonfiguration>
	{
	    public Amazon_PreiskonfigurationConfiguration()
            : this("Amazon")
		{
		}
 
		public Amazon_PreiskonfigurationConfiguration(string schema)
		{
			ToTable(schema + ".tPreiskonfiguration");
			HasKey(x => x.PreiskonfigurationId);

			// With Identity, the database assigns the key on insert and Entity Framework reads it
			// back after saving. Any value set on a new entity is therefore not written.
			Property(x => x.PreiskonfigurationId).HasColumnName("kPreiskonfiguration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
			Property(x => x.PlattformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
			Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
			Property(x => x.Preisglaettung).HasColumnName("nPreisglaettung").IsRequired().HasColumnType("bit");
			// The tinyint columns accept only values from 0 to 255.
			Property(x => x.GlaettungBisZehn).HasColumnName("nGlaettungBisZehn").IsRequired().HasColumnType("tinyint");
			Property(x => x.GlaettungZwischenZehnUndHundert).HasColumnName("nGlaettungZwischenZehnUndHundert").IsRequired().HasColumnType("tinyint");
			Property(x => x.GlaettungZwischenHundertUndTausend).HasColumnName("nGlaettungZwischenHundertUndTausend").IsRequired().HasColumnType("tinyint");
			Property(x => x.GlaettungGroesserTausend).HasColumnName("nGlaettungGroesserTausend").IsRequired().HasColumnType("tinyint");

			// Foreign keys
			HasOptional(a => a.EfCustomerGroup).WithMany(b => b.Amazon_Preiskonfigurations).HasForeignKey(c => c.KundengruppeId);
			// The platform link is required, so every row must reference a platform through
			// kPlattform, while the customer group link above allows a null kKundengruppe. Both
			// related entities expose their configurations through Amazon_Preiskonfigurations.
			HasRequired(a => a.EfPlatform).WithMany(b => b.Amazon_Preiskonfigurations).HasForeignKey(c => c.PlattformId);
		}
	}
}
