/*
 * Maps the Amazon_UmlagerungVersandView entity onto the SQL view vUmlagerungVersand through Entity
 * Framework's fluent configuration. It sets each column's name, SQL type and nullability, plus
 * length for text and precision for decimals. The parameterless constructor passes "Amazon" to the
 * schema constructor, so the view resolves to Amazon.vUmlagerungVersand unless a caller supplies
 * another schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_UmlagerungVersandViewConfiguration : EntityTypeConfiguration<Amazon_UmlagerungVersandView>
    {
        /// <summary>
        /// Chaining to the schema overload keeps every mapping rule in one constructor.
        /// </summary>
        public Amazon_UmlagerungVersandViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_UmlagerungVersandViewConfiguration(string schema)
        {
            // The result is "<schema>.vUmlagerungVersand", for example "Amazon.vUmlagerungVersand"
            // with the default. string.Concat treats a null schema as empty, giving
            // ".vUmlagerungVersand".
            ToTable(string.Concat(schema, ".vUmlagerungVersand"));
            // The composite key spans eleven properties, including the measurements and their
            // units, and each is mapped as required below. Two view rows equal in all eleven
            // values resolve to the same tracked entity.
            HasKey(x => new { x.AmazonUmlagerungVersendetId, x.AmazonUmlagerungVersendetPosId, x.VersandId, x.AuftragId, x.AuftragPosType, x.DimensionUnit, x.Height, x.Length, x.Width, x.WeightUnit, x.Weight }); 
            
            // Properties
            this.Property(x => x.AmazonUmlagerungVersendetId)
                .IsRequired()
                .HasColumnName("kAmazonUmlagerungVersendet")
                .HasColumnType("int");

            this.Property(x => x.AmazonUmlagerungVersendetPosId)
                .IsRequired()
                .HasColumnName("kAmazonUmlagerungVersendetPos")
                .HasColumnType("int");

            this.Property(x => x.VersandId)
                .IsRequired()
                .HasColumnName("kVersand")
                .HasColumnType("int");

            this.Property(x => x.AuftragId)
                .IsRequired()
                .HasColumnName("kAuftrag")
                .HasColumnType("int");

            // The optional columns from here on are kept out of the key, since key parts must not
            // be null.
            this.Property(x => x.VersandArtId)
                .IsOptional()
                .HasColumnName("kVersandArt")
                .HasColumnType("int");

            this.Property(x => x.AuftragPosName)
                .IsOptional()
                .HasColumnName("AuftragPosName")
                .HasMaxLength(255)
                .HasColumnType("nvarchar");

            this.Property(x => x.AuftragPosType)
                .IsRequired()
                .HasColumnName("AuftragPosType")
                .HasColumnType("tinyint");

            this.Property(x => x.LieferscheinNr)
                .IsOptional()
                .HasColumnName("cLieferscheinNr")
                .HasMaxLength(50)
                .HasColumnType("nvarchar");

            this.Property(x => x.IdentCode)
                .IsOptional()
                .HasColumnName("cIdentCode")
                .HasMaxLength(255)
                .HasColumnType("nvarchar");

            this.Property(x => x.VersandArtName)
                .IsOptional()
                .HasColumnName("VersandArtName")
                .HasMaxLength(255)
                .HasColumnType("nvarchar");

            // The unit code is stored as a tinyint, so its values lie between 0 and 255.
            this.Property(x => x.DimensionUnit)
                .IsRequired()
                .HasColumnName("nDimensionUnit")
                .HasColumnType("tinyint");

            // decimal(25,13) keeps 13 digits after the point and leaves 12 before it.
            this.Property(x => x.Height)
                .IsRequired()
                .HasColumnName("fHeight")
                .HasPrecision(25, 13)
                .HasColumnType("decimal");

            this.Property(x => x.Length)
                .IsRequired()
                .HasColumnName("fLength")
                .HasPrecision(25, 13)
                .HasColumnType("decimal");

            this.Property(x => x.Width)
                .IsRequired()
                .HasColumnName("fWidth")
                .HasPrecision(25, 13)
                .HasColumnType("decimal");

            this.Property(x => x.WeightUnit)
                .IsRequired()
                .HasColumnName("nWeightUnit")
                .HasColumnType("tinyint");

            this.Property(x => x.Weight)
                .IsRequired()
                .HasColumnName("fWeight")
                .HasPrecision(25, 13)
                .HasColumnType("decimal");
            
        }
    }
}
