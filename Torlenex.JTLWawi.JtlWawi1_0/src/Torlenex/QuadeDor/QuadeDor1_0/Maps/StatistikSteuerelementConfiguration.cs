/*
 * Maps StatistikSteuerelement onto tStatistikSteuerelement as name and value entries keyed by a
 * StatistikVorlageId and a name, in the dbo schema unless another is passed.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    public class StatistikSteuerelementConfiguration : EntityTypeConfiguration<StatistikSteuerelement> {
        public StatistikSteuerelementConfiguration() : this("dbo") { }

        public StatistikSteuerelementConfiguration(string schema) {
            ToTable(schema + ".tStatistikSteuerelement");
            // The anonymous type's member order, id then name, is the order in which key values
            // must be given, for example to Find; a name can occur once per StatistikVorlageId.
            HasKey(x => new { x.StatistikVorlageId, x.Name });
            // Neither key part is generated by the database, so code must set both before insert.
            Property(x => x.StatistikVorlageId).HasColumnName("kStatistikVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);            // int
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);            // nvarchar(255)
            // Optional and given no maximum length, so the value may be null and is not
            // length-checked by the model.
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("nvarchar");                     // nvarchar(-1)
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);        // timestamp

        }
    }


}
