/*
 * Holds one language's value for a category attribute in four typed slots: WertVarchar plus
 * nullable int, decimal and DateTime. Nothing here forces exactly one slot to be filled.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    public interface ICategoryAttributeLanguage : IEntity, ISupportFeatures<IEntity>
    {
        int KategorieAttributId { get; set; }

        ICategoryAttribute CategoryAttribute { get; set; }

        ISpracheUsed Sprache { get; set; }

        int SprachId { get; set; }

        string WertVarchar { get; set; }

        Nullable<int> WertInt { get; set; }

        Nullable<decimal> WertDecimal { get; set; }

        Nullable<DateTime> WertDateTime { get; set; }
    }
}
