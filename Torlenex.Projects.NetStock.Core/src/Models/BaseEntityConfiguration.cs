/*
 * Shared CsvHelper settings for the entity CSV files: comma-delimited, every field quoted,
 * invariant culture and no header row, using the text encoding each subclass passes in.
 */
namespace Torlenex.Projects.NetStock.Core.Models
{
    using System.Globalization;
    using System.Text;

    using CsvHelper.Configuration;

    public abstract class BaseEntityConfiguration : Configuration
    {
        /// <summary>Base entity configuration for NetStock.</summary>
        public BaseEntityConfiguration(Encoding enc)
        {
            this.Delimiter = ",";
            this.ShouldQuote = (field, context) => true;
            this.Encoding = enc;
            this.CultureInfo = CultureInfo.InvariantCulture;
            this.HasHeaderRecord = false;
        }
    }
}
