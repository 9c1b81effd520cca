/*
 * Maps SCX_OfferFailure onto the tOfferFailure table, with an int identity key generated by the
 * database. Each failure row points to one offer through the bigint OfferId, which matches the
 * type of kOffer in tOffer. The required relationship at the end ties SCX_Offer to its
 * SCX_OfferFailures collection, so one offer can hold many failures and a failure cannot exist
 * without an offer.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OfferFailureConfiguration : EntityTypeConfiguration<SCX_OfferFailure>
    {
        public SCX_OfferFailureConfiguration()
            : this("SCX")
        {
        }

        public SCX_OfferFailureConfiguration(string schema)
        {
            ToTable(schema + ".tOfferFailure");
			HasKey(x => x.OfferFailureId);

			// Properties
			// Primary Key
			
			Property(x => x.OfferFailureId) // kOfferFailure (Primary key)
				.HasColumnName("kOfferFailure")
				.HasColumnType("int")
				.IsRequired()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
				;

			Property(x => x.OfferId) // kOffer
				.HasColumnName("kOffer")
				.HasColumnType("bigint")
				.IsRequired()
				;

			Property(x => x.Code) // cCode
				.HasColumnName("cCode")
				.HasColumnType("nvarchar")
				.IsRequired()
				.HasMaxLength(255)
				;

			Property(x => x.Message) // cMessage
				.HasColumnName("cMessage")
				.HasColumnType("nvarchar")
				.IsRequired()
				;

			Property(x => x.LongMessage) // cLongMessage
				.HasColumnName("cLongMessage")
				.HasColumnType("nvarchar")
				.IsOptional()
				;

			// datetime2 accepts the full DateTime range, unlike the datetime columns of tOffer.
			Property(x => x.CreatedAtUtc) // dCreatedAtUtc
				.HasColumnName("dCreatedAtUtc")
				.HasColumnType("datetime2")
				.IsRequired()
				;


            // Relationships
            this.HasRequired(a => a.SCX_Offer)
                .WithMany(b => b.SCX_OfferFailures)
                .HasForeignKey(c => c.OfferId); // kOffer

        }
    }
}
