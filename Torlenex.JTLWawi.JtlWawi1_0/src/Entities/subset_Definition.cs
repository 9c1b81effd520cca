using System.CodeDom.Compiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
   [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
   public class subset_Definition : Ef.EfBaseEntity
   {
      #region Primitive Properties

      public int DefinitionId
      {
         get;
         set;
      }

      public string Name
      {
         get;
         set;
      }

      public string StockFormula
      {
         get;
         set;
      }

      public string PriceFormula
      {
         get;
         set;
      }

      public int? BaseDefinitionId
      {
         get;
         set;
      }

      public int? MassEinheitId
      {
         get;
         set;
      }

      public byte[] Rowversion
      {
         get;
         set;
      }

      #endregion

      #region Navigation Properties

      #endregion

      #region Navigation Backing Fields

      #endregion

      #region Reverse Navigation Properties

      public virtual System.Collections.Generic.ICollection<pps_BillOfMaterialComponent>
         pps_BillOfMaterialComponents
      {
         get;
         set;
      }

      public virtual System.Collections.Generic.ICollection<subset_DefinitionSprache> subset_DefinitionSpraches
      {
         get;
         set;
      }

      public virtual System.Collections.Generic.ICollection<subset_Dimension> subset_Dimensions
      {
         get;
         set;
      }

      #endregion

      #region Constructors

      public subset_Definition()
      {
         StockFormula = "1";
         PriceFormula = "1";
         pps_BillOfMaterialComponents = new System.Collections.Generic.HashSet<pps_BillOfMaterialComponent>();
         subset_DefinitionSpraches = new System.Collections.Generic.HashSet<subset_DefinitionSprache>();
         subset_Dimensions = new System.Collections.Generic.HashSet<subset_Dimension>();
      }

      #endregion
   }
}
