/*
 * Entity Framework mapping of the view entity onto the vVcsBestelldatumLand view in a chosen
 * schema, "Amazon" by default. The constructor sets the table, composite key and columns, then
 * calls an optional partial hook last so that hook sees these settings.
 */
using Catel.IoC;
using Catel.Services;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    public partial class Amazon_VcsBestelldatumLandViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Amazon_VcsBestelldatumLandView>
    {
        public Amazon_VcsBestelldatumLandViewConfiguration() : this("Amazon")
        {
        }
    	
    	public Amazon_VcsBestelldatumLandViewConfiguration(string schema)
    	{
    		// The schema is interpolated as given, so "Amazon" yields
    		// "Amazon.vVcsBestelldatumLand".
    		ToTable($"{schema}.vVcsBestelldatumLand");
    			
    		// Rows are matched only when all three key values agree.
    		HasKey(x => new {x.BestelldatumLandId, x.UserId, x.ShipFromCountry});
    		
    		
    		// Identity tells EF the database supplies this value on insert.
    		Property(x => x.BestelldatumLandId).HasColumnName(@"kBestelldatumLand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
    		Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
    		Property(x => x.BestellDatum).HasColumnName(@"dBestellDatum").IsOptional().HasColumnType("datetime");
    		Property(x => x.VcsDatum).HasColumnName(@"dVcsDatum").IsOptional().HasColumnType("datetime");
    		Property(x => x.ShipFromCountry).HasColumnName(@"cShipFromCountry").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
    	
            // If no other part of the class implements this partial method, the call does nothing.
            InitializePartial();
    	}
    	
        partial void InitializePartial();	
    }
}
