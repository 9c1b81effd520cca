/*
 * Maps the MerkmalGruppeMerkmal link entity to tMerkmalGruppeMerkmal in the given schema, which is
 * "dbo" by default, and keys it by the pair of group and Merkmal ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class MerkmalGruppeMerkmalConfiguration : EntityTypeConfiguration<MerkmalGruppeMerkmal>
	{
		public MerkmalGruppeMerkmalConfiguration() : this(schema: "dbo")
		{
		}
		
		public MerkmalGruppeMerkmalConfiguration(string schema)
		{
			ToTable($"{schema}.tMerkmalGruppeMerkmal");
			// The order in this anonymous type fixes the key order, so DbSet.Find takes the group
			// id first and the Merkmal id second.
			HasKey(x => new { x.MerkmalGruppeId, x.MerkmalId});
			Property(x => x.MerkmalGruppeId).HasColumnName(@"kMerkmalGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.MerkmalId).HasColumnName(@"kMerkmal").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8);
			// MerkmalId is both part of the key and the required foreign key to Characteristic;
			// WithMany() without a lambda leaves no collection on the other side.
			HasRequired(x => x.Characteristic).WithMany().HasForeignKey(x => x.MerkmalId);
		}
	}
}
