/*
 * Maps the customer group entity onto the tKundenGruppe table in a schema the caller picks, with
 * dbo as the default, and sets column names, SQL types, lengths and nullability for each property.
 * The constructor maps the scalar columns first and then calls InitializePartial. That method adds
 * the group's language rows, its attribute rows and an optional print text, and both child
 * collections join on their own KundenGruppenId column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EfCustomerGroupConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EfCustomerGroup>
    {
        public EfCustomerGroupConfiguration ()
            : this ("dbo")
        {
        }

        public EfCustomerGroupConfiguration (string schema)
        {
            ToTable (schema + ".tKundenGruppe");
            HasKey (x => x.KundenGruppenId);

            // The database does not generate this key (None), so code that inserts a group must
            // set KundenGruppenId itself.
            Property (x => x.KundenGruppenId).HasColumnName (@"kKundenGruppe").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
            Property (x => x.Name).HasColumnName (@"cName").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
            Property (x => x.Standard).HasColumnName (@"nStandard").IsRequired ().HasColumnType ("intbool");
            Property (x => x.ShopLogin).HasColumnName (@"nShopLogin").IsRequired ().HasColumnType ("intbool");
            Property (x => x.NettoPreise).HasColumnName (@"nNettoPreise").IsRequired ().HasColumnType ("intbool");
            // fRabatt stores up to 25 digits with 13 after the decimal point, which leaves at most
            // 25 - 13 = 12 digits before it.
            Property (x => x.Rabatt).HasColumnName (@"fRabatt").IsRequired ().HasColumnType ("decimal").HasPrecision (25, 13);
            Property (x => x.KundenDrucktextId).HasColumnName (@"kKundenDrucktext").IsOptional ().HasColumnType ("int");
            // The server fills in bRowversion and EF reads it back after each save. EF adds it to
            // the WHERE clause of updates and deletes, so if the row was changed in the meantime,
            // the save fails.
            Property (x => x.Rowversion).HasColumnName (@"bRowversion").IsRequired ().IsFixedLength ().HasColumnType ("timestamp").HasMaxLength (8).IsRowVersion ().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);
            Property (x => x.RabattVeraendert).HasColumnName (@"nRabattVeraendert").IsRequired ().HasColumnType ("bit");
            InitializePartial ();
        }
        
        private void InitializePartial ()
        {
            // Sprachen has no navigation back to the group, while Attribute rows point back
            // through KundenGruppe. In both cases a child row cannot exist without a group.
            HasMany(x => x.Sprachen).WithRequired().HasForeignKey(x => x.KundenGruppenId);			HasMany(x => x.Attribute).WithRequired(x => x.KundenGruppe).HasForeignKey(x => x.KundenGruppenId);
            // KundenDrucktextId is nullable, so a group may have no print text, and one print text
            // can be shared by many groups.
            HasOptional(x => x.KundenDrucktext).WithMany().HasForeignKey(x=> x.KundenDrucktextId);
        
        }
    }
}
