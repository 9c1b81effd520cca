/*
 * Maps PicklisteVorlageBoxen onto tPicklisteVorlageBoxen, rows linking a kPicklisteVorlage to a
 * kLHM under their own generated key.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	#region

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	#endregion

	public class PicklisteVorlageBoxenConfiguration : EntityTypeConfiguration<PicklisteVorlageBoxen>
	{
		public PicklisteVorlageBoxenConfiguration()
			: this("dbo")
		{
		}

		public PicklisteVorlageBoxenConfiguration(string schema)
		{
			ToTable(schema + ".tPicklisteVorlageBoxen");
			// The key is a separate identity column, so nothing in this mapping stops the same
			// PicklisteVorlageId and LhmId pair from being stored twice.
			HasKey(x => x.PicklisteVorlageBoxenId);

			// Properties
			Property(x => x.PicklisteVorlageBoxenId)
				.HasColumnName("kPicklisteVorlageBoxen").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// Both links are required ints with no navigation declared here.
			Property(x => x.PicklisteVorlageId)
				.HasColumnName("kPicklisteVorlage").IsRequired().HasColumnType("int");
			Property(x => x.LhmId)
				.HasColumnName("kLHM").IsRequired().HasColumnType("int");
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}

	}
}
