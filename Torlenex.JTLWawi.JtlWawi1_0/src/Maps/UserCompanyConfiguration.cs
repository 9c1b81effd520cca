/*
 * Maps the UserCompany entity, a link between a user, a company and a Mandant, onto the
 * UserCompany table of the chosen schema. The constructor sets the table, the composite key and
 * the columns first. It then calls InitializePartial, which adds three required relationships that
 * reuse those key columns as foreign keys.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class UserCompanyConfiguration : EntityTypeConfiguration<UserCompany>
    {
        /// <summary>
        /// The parameterless constructor maps to the "Torlenex" schema, unlike the user-setting
        /// tables, which default to "dbo".
        /// </summary>
        public UserCompanyConfiguration() 
            : this("Torlenex")
        {
        }
 
        public UserCompanyConfiguration(string schema) 
        {
            ToTable(schema + ".UserCompany");
            // All three ids together form the key, so the same user–company–Mandant triple can be
            // stored only once.
            HasKey(x => new { x.BenutzerId, x.FirmaId, x.MandantId });

            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId)    .HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            Property(x => x.MandantId)  .HasColumnName(@"kMandant").IsRequired().HasColumnType("int");

            InitializePartial();
        }
        
        partial void InitializePartial();

        partial void InitializePartial()
        {
            // WithMany() without an argument gives Mandant, Firma and User no collection pointing
            // back to this link.
            HasRequired(x => x.Mandant).WithMany().HasForeignKey(x => x.MandantId);
            HasRequired(x => x.Firma).WithMany().HasForeignKey(x => x.FirmaId);
            HasRequired(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
        }
    }
}
