/*
 * Maps the view vSteuerzonenBlacklistIntern, by default in the Steuern schema, onto
 * Steuern_SteuerzonenBlacklistInternView. Each row pairs a tax zone id with a company id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vSteuerzonenBlacklistIntern
    public class Steuern_SteuerzonenBlacklistInternViewConfiguration : EntityTypeConfiguration<Steuern_SteuerzonenBlacklistInternView>
    {
        public Steuern_SteuerzonenBlacklistInternViewConfiguration()
            : this("Steuern")
        {
        }

        public Steuern_SteuerzonenBlacklistInternViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerzonenBlacklistIntern");
            // The view holds only these two columns, so the key is the whole row. Repeated pairs
            // are therefore merged into a single entity.
            HasKey(x => new {x.SteuerzoneId, x.FirmaId});

            Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
        }
    }

}
