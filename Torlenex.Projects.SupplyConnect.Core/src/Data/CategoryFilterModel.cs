/*
 * Entity stored in table ScCategoryFilters that pairs a supplier with a required category key and
 * an optional description text. Catel property registration backs CategoryKey and
 * DescriptionContains.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScCategoryFilters", Schema = "Torlenex")]
    public class CategoryFilterModel : SupplyConnectBaseModel, IEquatable<CategoryFilterModel>
    {
        public Guid SupplierId { get; set; }

        [Required]
        public string CategoryKey
        {
            get { return GetValue<string>(CategoryKeyProperty); }
            set { SetValue(CategoryKeyProperty, value); }
        }

        public static readonly PropertyData CategoryKeyProperty = RegisterProperty<CategoryFilterModel, string>(x => x.CategoryKey);

        public string DescriptionContains
        {
            get { return GetValue<string>(DescriptionContainsProperty); }
            set { SetValue(DescriptionContainsProperty, value); }
        }

        public static readonly PropertyData DescriptionContainsProperty = RegisterProperty<CategoryFilterModel, string>(x => x.DescriptionContains);

        public bool Equals(CategoryFilterModel other)
        {
            // A null other is replaced by a fresh Guid, which will not equal this Id, so
            // Equals(null) returns false. Two filters are equal only when both Id and CategoryKey
            // match; for example, the same Id with keys "A" and "B" returns false.
            if (Id != (other?.Id ?? Guid.NewGuid()))
                return false;

            return CategoryKey == other?.CategoryKey;
        }
    }
}
