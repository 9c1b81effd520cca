/*
 * Maps VersandIntern_VersandlagerView onto the view vVersandlager for EF, keyed by kWarenlager
 * alone and placed in the VersandIntern schema unless another schema is passed.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vVersandlager
    public class VersandIntern_VersandlagerViewConfiguration : EntityTypeConfiguration<VersandIntern_VersandlagerView> {
        public VersandIntern_VersandlagerViewConfiguration() : this("VersandIntern") {}

        public VersandIntern_VersandlagerViewConfiguration(string schema) {
            ToTable($"{schema}.vVersandlager");
            HasKey(x => x.WarenlagerId);

            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            // nTyp is an optional tinyint, a type that EF pairs with byte rather than with int.
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");            
        }
    }
}
