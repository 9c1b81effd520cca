/*
 * Maps the shop entity onto the tShop table (dbo unless a schema is given). It covers connection
 * settings such as server, user, password and API key, along with flags, warehouse and
 * return-warehouse locations, and printer names. The constructor maps every scalar column and then
 * calls InitializePartial, which adds three optional many-to-one links: to a company, to a
 * category, and to another tShop row through kAlterShop. The shop's language list is not
 * configured here but from the other side, in the shop-language mapping, which names Languages as
 * its collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EfShopConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EfShop>
    {
        public EfShopConfiguration ()
            : this ("dbo")
        {
        }

        public EfShopConfiguration (string schema)
        {
            ToTable (schema + ".tShop");
            HasKey (x => x.ShopId);

            // The database never generates kShop, so a new shop needs its id set before it is
            // saved.
            Property (x => x.ShopId).HasColumnName (@"kShop").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
            Property (x => x.ApiKey).HasColumnName (@"cAPIKey").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (64);
            Property (x => x.Name).HasColumnName (@"cName").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
            Property (x => x.ServerWeb).HasColumnName (@"cServerWeb").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
            Property (x => x.BenutzerWeb).HasColumnName (@"cBenutzerWeb").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (32);
            Property (x => x.PasswortWeb).HasColumnName (@"cPasswortWeb").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
            Property (x => x.HttpPut).HasColumnName (@"nHttpPut").IsRequired ().HasColumnType ("intbool");
            Property (x => x.ShopAuftragsNr).HasColumnName (@"nShopAuftragsNr").IsRequired ().HasColumnType ("intbool");
            Property (x => x.Gesperrt).HasColumnName (@"nGesperrt").IsRequired ().HasColumnType ("intbool");
            Property (x => x.FirmaId).HasColumnName (@"kFirma").IsOptional ().HasColumnType ("int");
            Property (x => x.Angebot).HasColumnName (@"nAngebot").IsRequired ().HasColumnType ("intbool");
            Property (x => x.KategorieId).HasColumnName (@"kKategorie").IsOptional ().HasColumnType ("int");
            // nTyp is a tinyint, so the database holds ConnectionTyp only as values from 0 to 255.
            Property (x => x.ConnectionTyp).HasColumnName (@"nTyp").IsRequired ().HasColumnType ("tinyint");
            Property (x => x.OldShopId).HasColumnName (@"kAlterShop").IsOptional ().HasColumnType ("int");
            // The server computes the row version on each write, and EF uses it to detect
            // concurrent changes to the same shop.
            Property (x => x.Rowversion).HasColumnName (@"bRowversion").IsRequired ().IsFixedLength ().HasColumnType ("timestamp").HasMaxLength (8).IsRowVersion ().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);
            // Warehouse and return locations come as nullable ids and place types (tinyint), so a
            // shop may leave any of them unset.
            Property (x => x.WarenlagerId).HasColumnName (@"kWarenlager").IsOptional ().HasColumnType ("int");
            Property (x => x.WarenlagerRetoureId).HasColumnName (@"kWarenlagerRetoure").IsOptional ().HasColumnType ("int");
            Property (x => x.WarenlagerRetourePlatzId).HasColumnName (@"kWarenlagerRetourePlatz").IsOptional ().HasColumnType ("int");
            Property (x => x.WarenlagerPlatzId).HasColumnName (@"kWarenlagerPlatz").IsOptional ().HasColumnType ("int");
            Property (x => x.WarenlagerPlatztyp).HasColumnName (@"nWarenlagerPlatztyp").IsOptional ().HasColumnType ("tinyint");
            Property (x => x.WarenlagerRetourePlatztyp).HasColumnName (@"nWarenlagerRetourePlatztyp").IsOptional ().HasColumnType ("tinyint");
            Property (x => x.BelegDrucker).HasColumnName (@"cBelegDrucker").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (128);
            // nAktiv is a bit column, while the other flags in this table use the intbool column
            // type.
            Property (x => x.Aktiv).HasColumnName (@"nAktiv").IsRequired ().HasColumnType ("bit");
            Property (x => x.GutscheinDrucker).HasColumnName (@"cGutscheinDrucker").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (128);
            InitializePartial ();
        }
        
        private void InitializePartial ()
        {
            // All three foreign keys are nullable int columns, so each link may be absent.
            // WithMany() without an argument means the company, the category and the other shop
            // get no collection pointing back. OldShop refers back into this same tShop table.
            HasOptional(x => x.Company).WithMany().HasForeignKey(x => x.FirmaId);            HasOptional(x => x.Category).WithMany().HasForeignKey(x => x.KategorieId);            HasOptional(x => x.OldShop).WithMany().HasForeignKey(x=> x.OldShopId);
        }
    }
}
