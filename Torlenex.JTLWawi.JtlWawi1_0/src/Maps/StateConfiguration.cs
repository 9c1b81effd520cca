/*
 * Maps the State entity onto tZustand: an identity key, several channel codes, flags and a
 * rowversion concurrency column. An optional condition, referenced through ScxConditionId, is
 * configured inline. InitializePartial adds a collection of products whose optional StateId points
 * back, and it runs only after all columns are mapped. The default constructor uses schema "dbo".
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StateConfiguration : EntityTypeConfiguration<State>
    {
		public StateConfiguration()
            : this("dbo")
        {
		}
    
        public StateConfiguration(string schema)
        {
            this.ToTable(schema + ".tZustand");
            // The key is an identity, so Entity Framework leaves kZustand out of the INSERT and
            // reads the generated value back.
            this.HasKey(x => x.ZustandId);

            // Properties
			this.Property(x => x.ZustandId).IsRequired().HasColumnName(@"kZustand").HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			this.Property(x => x.Suffix).IsRequired().HasColumnName(@"cSuffix").HasColumnType("nvarchar").HasMaxLength(50);

			this.Property(x => x.Aktiv).IsRequired().HasColumnName(@"nAktiv").HasColumnType("intbool");

			this.Property(x => x.Color).IsOptional().HasColumnName(@"cColor").HasColumnType("nvarchar").HasMaxLength(8);

			// StateType, Einschraenkung and LieferantenEntfernen map to tinyint, which limits
			// stored values to 0 to 255.
			this.Property(x => x.StateType).IsRequired().HasColumnName(@"nTyp").HasColumnType("tinyint");

			this.Property(x => x.Einschraenkung).IsRequired().HasColumnName(@"nEinschraenkung").HasColumnType("tinyint");

			this.Property(x => x.Code).IsRequired().HasColumnName(@"nCode").HasColumnType("int");

			this.Property(x => x.EbayCode).IsRequired().HasColumnName(@"nEbayCode").HasColumnType("int");

			this.Property(x => x.AmazonCode).IsRequired().HasColumnName(@"nAmazonCode").HasColumnType("int");

			this.Property(x => x.Sort).IsOptional().HasColumnName(@"nSort").HasColumnType("int");

			this.Property(x => x.LieferantenEntfernen).IsRequired().HasColumnName(@"nLieferantenEntfernen").HasColumnType("tinyint");

			this.Property(x => x.FfnCode).IsRequired().HasColumnName(@"nFFNCode").HasColumnType("int");

			// Entity Framework compares this timestamp's original value on update and delete to
			// catch concurrent changes, and never writes it.
			this.Property(x => x.Rowversion).IsRequired().HasColumnName(@"bRowversion").IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			this.Property(x => x.DeletableByUser).IsRequired().HasColumnName(@"nDeletableByUser").HasColumnType("bit");

			// Nullable foreign key for the optional condition relationship below; a null value
			// means the state has no condition.
			this.Property(x => x.ScxConditionId).IsOptional().HasColumnName(@"kSCXCondition").HasColumnType("int");
            // Relationships
            this.HasOptional(a => a.SCX_Condition).WithMany(b => b.States).HasForeignKey(c => c.ScxConditionId);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // A product may exist without a state because its StateId is optional; State.Products
            // is the inverse side.
            this.HasMany(x => x.Products).WithOptional(x => x.State).HasForeignKey(x => x.StateId);
        }
    }
}
