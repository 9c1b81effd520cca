/*
 * Row shape for a supplier; number and description are marked Required, while type and the
 * nullable lead time are optional.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System.ComponentModel.DataAnnotations;

    public class SupplierRequest : INetStockEntity
    {
        [Required]
        public int Supplier { get; set; }

        [Required]
        public string Description { get; set; }

        public string Type { get; set; }

        public int? LeadTime { get; set; }
    }
}
