/*
 * Row shape for a location; code, description and active flag carry Required attributes, while
 * group and type may be left null.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System.ComponentModel.DataAnnotations;

    public class LocationRequest : INetStockEntity
    {
        [Required]
        public int LocationCode { get; set; }

        [Required]
        public string Description { get; set; }

        [Required]
        public bool Active { get; set; }

        public string Group { get; set; }

        public string Type { get; set; }
    }
}
