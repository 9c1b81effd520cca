// ReSharper disable ConvertToLambdaExpression

using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.SqlTypes;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WmsInventur
    public class WmsInventurConfiguration : EntityTypeConfiguration<WmsInventur>
    {
        /// <summary>
        /// The default schema is dbo; all the mapping happens in the schema constructor.
        /// </summary>
        public WmsInventurConfiguration()
            : this("dbo")
        {
        }

        public WmsInventurConfiguration(string schema)
        {
            ToTable($"{schema}.tWmsInventur");

            HasKey(x => x.WmsInventurId);

            // This is an identity key that the server assigns on insert, so new entities can be
            // added with it left at zero.
            Property(x => x.WmsInventurId).HasColumnName(@"kWmsInventur").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Angelegt).HasColumnName(@"dAngelegt").IsOptional().HasColumnType("datetime");
            // Benutzer and Warenlager are plain optional int columns; no navigation or
            // relationship is configured for them here.
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            // This is a server-computed eight-byte timestamp that Entity Framework compares on
            // update and delete. A mismatch means the row changed, and the save is rejected.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // A tinyint column accepts only values from 0 to 255.
            Property(x => x.CreatedMobile).HasColumnName(@"nCreatedMobile").IsRequired().HasColumnType("tinyint");
        }
    }

}
// </auto-generated>
