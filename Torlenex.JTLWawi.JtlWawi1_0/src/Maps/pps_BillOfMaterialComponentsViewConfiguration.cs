/*
 * Maps the pps_BillOfMaterialComponentsView entity onto the vBillOfMaterialComponents object of a
 * chosen database schema through Entity Framework 6 fluent configuration. The parameterless
 * constructor passes "pps" to the schema constructor, so all column setup lives in one place. Each
 * column named in the key is marked required and each other column optional, so the eleven
 * non-nullable columns together identify a row. No relationships are configured here, so the
 * entity is reached only by querying it directly.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Applies only when an instance is added to a model builder's configurations before the model
    /// is built; the mappings below describe existing columns and create nothing.
    /// </summary>
    public class pps_BillOfMaterialComponentsViewConfiguration : EntityTypeConfiguration<pps_BillOfMaterialComponentsView>
    {
        /// <summary>
        /// Gives the default schema, so for example new
        /// pps_BillOfMaterialComponentsViewConfiguration() maps to "pps.vBillOfMaterialComponents".
        /// </summary>
        public pps_BillOfMaterialComponentsViewConfiguration()
            : this("pps")
        {
        }

        /// <summary>
        /// The schema is joined to the object name with a dot, so a schema "test" yields
        /// "test.vBillOfMaterialComponents"; the schema string is not checked or quoted.
        /// </summary>
        public pps_BillOfMaterialComponentsViewConfiguration(string schema)
        {
            ToTable(schema + ".vBillOfMaterialComponents");
            // Entity Framework needs a key for every entity, and this one combines all eleven
            // required columns. Rows that match on all eleven values count as the same entity, and
            // a query then returns the first materialized instance for each of them. Changing this
            // list changes which rows are told apart.
            HasKey(x => new
            {
                x.BillOfMaterialComponentId,
                x.BillOfMaterialId,
                x.Quantity,
                x.Sort,
                x.Teilbar,
                x.SharedPart,
                x.RestFactor,
                x.Destroyable,
                x.Variable,
                x.ComponentPostingsShelfLifeEndDateRequirements,
                x.ComponentPostingsBatchNumberRequirements
            });

            // Each mapping binds a property to its prefixed column name and store type; a wrong
            // column name shows up only when a query runs against the database.
            Property(x => x.BillOfMaterialComponentId)
                .HasColumnName(@"kBillOfMaterialComponent")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.BillOfMaterialId)
                .HasColumnName(@"kBillOfMaterial")
                .IsRequired()
                .HasColumnType("int");
            // The article reference is optional here, so components without an article come back
            // with a null value.
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.OperationId)
                .HasColumnName(@"kOperation")
                .IsOptional()
                .HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so a quantity such
            // as 1.5 is stored as 1.5000000000000.
            Property(x => x.Quantity)
                .HasColumnName(@"nQuantity")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.Sort)
                .HasColumnName(@"nSort")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.OperationStepId)
                .HasColumnName(@"kOperationStep")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Number)
                .HasColumnName(@"cNumber")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.MassEinheitId)
                .HasColumnName(@"kMassEinheit")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.ArtikelMassEinheitId)
                .HasColumnName(@"kArtikelMassEinheit")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.VerkaufsEinheitId)
                .HasColumnName(@"kVerkaufsEinheit")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.UnitFactor)
                .HasColumnName(@"fUnitFactor")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.MassMenge)
                .HasColumnName(@"fMassMenge")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            // Teilbar is an int column, while flags such as SharedPart below use bit; the CLR
            // property types have to match these store types.
            Property(x => x.Teilbar)
                .HasColumnName(@"nTeilbar")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.SharedPart)
                .HasColumnName(@"nSharedPart")
                .IsRequired()
                .HasColumnType("bit");
            // A nullable parent component id lets components reference another component row of
            // the view.
            Property(x => x.ParentBillOfMaterialComponentId)
                .HasColumnName(@"kParentBillOfMaterialComponent")
                .IsOptional()
                .HasColumnType("int");
            // tinyint holds values from 0 to 255; nulls are allowed because the column is
            // optional.
            Property(x => x.ComponentDiscriminator)
                .HasColumnName(@"nComponentDiscriminator")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.RestFactor)
                .HasColumnName(@"fRestFactor")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.Destroyable)
                .HasColumnName(@"nDestroyable")
                .IsRequired()
                .HasColumnType("bit");
            Property(x => x.Variable)
                .HasColumnName(@"nVariable")
                .IsRequired()
                .HasColumnType("bit");
            Property(x => x.Mhd)
                .HasColumnName(@"nMHD")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.Charge)
                .HasColumnName(@"nCharge")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.SeriennummernVerfolgung)
                .HasColumnName(@"nSeriennummernVerfolgung")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.LagerAktiv)
                .HasColumnName(@"nLagerAktiv")
                .IsOptional()
                .HasColumnType("bit");
            Property(x => x.ArtikelAktiv)
                .HasColumnName(@"nArtikelAktiv")
                .IsOptional()
                .HasColumnType("bit");
            Property(x => x.SubsetManagement)
                .HasColumnName(@"nSubsetManagement")
                .IsOptional()
                .HasColumnType("bit");
            Property(x => x.SubsetDefinitionId)
                .HasColumnName(@"kSubsetDefinition")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.EkNetto)
                .HasColumnName(@"fEKNetto")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            // The stock columns carry no prefix in the store, so their names are given exactly as
            // they appear.
            Property(x => x.BestandGesamt)
                .HasColumnName(@"BestandGesamt")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.BestandEigen)
                .HasColumnName(@"BestandEigen")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.BestandImZulauf)
                .HasColumnName(@"BestandImZulauf")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.BestandAufEinkaufsliste)
                .HasColumnName(@"BestandAufEinkaufsliste")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.BestandInAuftraegen)
                .HasColumnName(@"BestandInAuftraegen")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.BestandVerfuegbar)
                .HasColumnName(@"BestandVerfuegbar")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.Produzierbar)
                .HasColumnName(@"Produzierbar")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.InProduktion)
                .HasColumnName(@"InProduktion")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.IsInternalOperation)
                .HasColumnName(@"nIsInternalOperation")
                .IsOptional()
                .HasColumnType("bit");
            Property(x => x.ComponentIsInactive)
                .HasColumnName(@"nComponentIsInactive")
                .IsOptional()
                .HasColumnType("bit");
            // Required tinyint columns that also belong to the composite key; a null here would
            // break key materialization.
            Property(x => x.ComponentPostingsShelfLifeEndDateRequirements)
                .HasColumnName(@"nComponentPostingsShelfLifeEndDateRequirements")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.ComponentPostingsBatchNumberRequirements)
                .HasColumnName(@"nComponentPostingsBatchNumberRequirements")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
