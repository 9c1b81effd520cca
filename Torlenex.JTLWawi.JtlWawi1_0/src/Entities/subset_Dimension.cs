using System.CodeDom.Compiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
   [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
   public class subset_Dimension : Ef.EfBaseEntity
   {
      #region Primitive Properties

      public int DimensionId
      {
         get;
         set;
      }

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

      public virtual System.Collections.Generic.ICollection<Artikel_ArtikelDimension> Artikel_ArtikelDimensions
      {
         get;
         set;
      }


      public virtual System.Collections.Generic.ICollection<Verkauf_AuftragPositionTeilmengenKonfiguration>
         Verkauf_AuftragPositionTeilmengenKonfigurations
      {
         get;
         set;
      }

      public virtual System.Collections.Generic.ICollection<pps_BillOfMaterialComponentsSubset>
         pps_BillOfMaterialComponentsSubsets
      {
         get;
         set;
      }

      public virtual System.Collections.Generic.ICollection<subset_DimensionSprache> subset_DimensionSpraches
      {
         get;
         set;
      }

      public virtual System.Collections.Generic.ICollection<Rechnung_RechnungPositionTeilmengenKonfiguration>
         Rechnung_RechnungPositionTeilmengenKonfigurations
      {
         get;
         set;
      }

      public virtual System.Collections.Generic.ICollection<WarenLagerEingangSubsetDetail>
         WarenLagerEingangSubsetDetails
      {
         get;
         set;
      }


      public virtual subset_Definition subset_Definition
      {
         get;
         set;
      }

      #endregion

      #region Constructors

      public subset_Dimension()
      {
         Artikel_ArtikelDimensions = new System.Collections.Generic.HashSet<Artikel_ArtikelDimension>();
         Verkauf_AuftragPositionTeilmengenKonfigurations =
            new System.Collections.Generic.HashSet<Verkauf_AuftragPositionTeilmengenKonfiguration>();
         pps_BillOfMaterialComponentsSubsets = new System.Collections.Generic.HashSet
            <pps_BillOfMaterialComponentsSubset>();
         subset_DimensionSpraches = new System.Collections.Generic.HashSet<subset_DimensionSprache>();
         Rechnung_RechnungPositionTeilmengenKonfigurations =
            new System.Collections.Generic.HashSet<Rechnung_RechnungPositionTeilmengenKonfiguration>();
         WarenLagerEingangSubsetDetails = new System.Collections.Generic.HashSet<WarenLagerEingangSubsetDetail>();
      }

      #endregion
   }
}
