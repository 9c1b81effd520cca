/*
 * Maps the WidgetTemplateSetting entity onto the tWidgetTemplateSettings table for Entity
 * Framework, fixing each property's column name, SQL type, length and nullability. The schema is
 * chosen at construction and prefixed to the table name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class WidgetTemplateSettingConfiguration : EntityTypeConfiguration<WidgetTemplateSetting>
	{
		/// <summary>
		/// Defaults the schema to "dbo", giving the table dbo.tWidgetTemplateSettings.
		/// </summary>
		public WidgetTemplateSettingConfiguration() : this("dbo") { }
		public WidgetTemplateSettingConfiguration(string schema)
		{
			ToTable($"{schema}.tWidgetTemplateSettings");
			HasKey(x => x.WidgetTemplateSettingsId);

			// The database assigns this key on insert, and Entity Framework reads it back after
			// saving.
			Property(x => x.WidgetTemplateSettingsId)
			.HasColumnName(@"kWidgetTemplateSettings")
			.IsRequired()
			.HasColumnType("int")
			.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.WidgetTemplateId)
			.HasColumnName(@"kWidgetTemplate")
			.IsOptional()
			.HasColumnType("int");

			Property(x => x.Titel)
			.HasColumnName(@"cTitel")
			.IsOptional()
			.IsUnicode(false)
			.HasColumnType("varchar")
			.HasMaxLength(255);

			Property(x => x.Beschreibung)
			.HasColumnName(@"cBeschreibung")
			.IsOptional()
			.IsUnicode(false)
			.HasColumnType("varchar")
			.HasMaxLength(255);

			Property(x => x.Type)
			.HasColumnName(@"nType")
			.IsOptional()
			.HasColumnType("int");

			Property(x => x.Key)
			.HasColumnName(@"cKey")
			.IsOptional()
			.IsUnicode(false)
			.HasColumnType("varchar")
			.HasMaxLength(255);

			// This text column sets no maximum length here, unlike the others.
			Property(x => x.Value)
			.HasColumnName(@"cValue")
			.IsOptional()
			.IsUnicode(false)
			.HasColumnType("varchar");

			Property(x => x.Sort)
			.HasColumnName(@"nSort")
			.IsOptional()
			.HasColumnType("int");

			// As a row version, Entity Framework checks this value on updates and deletes and
			// reports a concurrency conflict on mismatch. Being computed, it is never written by
			// the application.
			Property(x => x.Rowversion)
			.HasColumnName(@"bRowversion")
			.IsRequired()
			.IsFixedLength()
			.HasColumnType("timestamp")
			.HasMaxLength(8)
			.IsRowVersion()
			.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
