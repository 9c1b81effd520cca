/*
 * Maps the offer failure entity onto the tOfferFailure table in a chosen schema, binding each
 * property to its column, SQL type and nullability, and ties every failure row to one parent
 * offer. Either constructor builds the same mapping; the parameterless one only passes the SCX
 * schema to the other.
 */
using System.ComponentModel.DataAnnotations.Schema; 
	using System.Data.Entity.ModelConfiguration; 
	using System.Data.Entity.ModelConfiguration.Configuration; 

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
	    // tOfferFailure
	    public class SCX_OfferFailureConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_OfferFailure>
	    {
	        public SCX_OfferFailureConfiguration() : this("SCX")
	        {
	        }

	        public SCX_OfferFailureConfiguration(string schema)
	        {
	            ToTable(schema + ".tOfferFailure");
	            HasKey(x => x.OfferFailureId);

	            // The key column is an identity, so the database assigns its value on insert and a
	            // value set in code is not written.
	            Property(x => x.OfferFailureId).HasColumnName(@"kOfferFailure").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
	            Property(x => x.OfferId).HasColumnName(@"kOffer").IsRequired().HasColumnType("bigint");
	            Property(x => x.Code).HasColumnName(@"cCode").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
	            Property(x => x.Message).HasColumnName(@"cMessage").IsRequired().HasColumnType("nvarchar");
	            Property(x => x.LongMessage).HasColumnName(@"cLongMessage").IsOptional().HasColumnType("nvarchar");
	            Property(x => x.CreatedAtUtc).HasColumnName(@"dCreatedAtUtc").IsRequired().HasColumnType("datetime2");
            
	            // Foreign keys
	            HasRequired(a => a.SCX_Offer).WithMany(b => b.SCX_OfferFailures).HasForeignKey(c => c.OfferId);
	        }
	    }
	}
