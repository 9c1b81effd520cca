/*
 * Constants for the assembly title and composite format strings whose single {0} placeholder
 * builds identifiers for suppliers, warehouses, products and custom group keys.
 */
namespace Torlenex.Projects.NetStock.Core
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    internal static class Statics
    {
        #region Agent 

        internal const string AssemblyTitle = @"NetStock Connector Core";

        #endregion

        #region Mapping - Format

        public const string SupplierNumberFormat = @"Sup_{0}";

        public const string WereStorageNumberFormat = @"Warehouse_{0}";

        #endregion

        #region Products

        /// <summary>
        /// Just "{0}", so formatting returns the argument's own text, e.g. 42 gives "42".
        /// </summary>
        public const string ProductNumberFormat = @"{0}";

        /// <summary>
        /// For example, string.Format with 42 gives "Product_42".
        /// </summary>
        public const string ProductIdFormat = @"Product_{0}";
        #endregion

        #region CustomGroups

        #region Keys

        public const string GroupCategoryKey = @"Grp_Category_{0}";
        public const string GroupCommodityGroupKey = @"Grp_Commodity_{0}";
        public const string GroupManufactureGroupKey = @"Grp_Manufacture_{0}";
        public const string GroupManufactureNumberGroupKey = @"Grp_ManufactureNumber_{0}";

        #endregion

        #endregion
    }
}
