#region Using Directives

using System.ComponentModel.DataAnnotations;
using Torlenex.Core.Properties;

#endregion

namespace Torlenex.Core.Store
{
    /// <summary>Defines how processed products are created/updated</summary>
    public enum ProductCreationMode : byte
    {
        /// <summary>Creates and updates products</summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ProductCreationMode_CreateAndUpdate_Name), Description = nameof(Resources.ProductCreationMode_CreateAndUpdate_Description))]
        CreateAndUpdate = 0,

        /// <summary>Create only new products</summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ProductCreationMode_CreateOnlyNewProducts_Name), Description = nameof(Resources.ProductCreationMode_CreateOnlyNewProducts_Description))]
        CreateOnlyNewProducts = 1,

        /// <summary>Update only existing products</summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ProductCreationMode_UpdateOnlyExistingProducts_Name), Description = nameof(Resources.ProductCreationMode_UpdateOnlyExistingProducts_Description))]
        UpdateOnlyExistingProducts = 2,
        /// <summary>Leaves the creation strategy to the vendor's catalog data</summary>
        VendorDefaultStrategy = 3,
        /// <summary>Creates a default product for each sub product of the vendor's catalog data</summary>
        DefaultForEachSubProduct = 4
    }
}
