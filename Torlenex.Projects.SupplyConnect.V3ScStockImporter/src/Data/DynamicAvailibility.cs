using System;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Data
{
    /// <summary>
    /// A stored availability rule: a stock column value matching <see cref="Regex"/> gives <see cref="DefaultStock"/>.
    /// </summary>
    public class DynamicAvailibility
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Regex { get; set; }

        public decimal DefaultStock { get; set; }
    }
}
