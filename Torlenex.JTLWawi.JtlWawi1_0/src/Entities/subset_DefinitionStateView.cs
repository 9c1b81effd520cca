/*
 * Reports, per definition, whether its formula and its dimensions are read-only. Both flags are
 * nullable, so null means no value.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class subset_DefinitionStateView : Ef.EfBaseEntity
    {

        public int DefinitionId {get; set;}

        public System.Nullable<bool> FormulaReadOnly {get; set;}

        public System.Nullable<bool> DimensionsReadOnly {get; set;}


        public subset_DefinitionStateView()
        {
        }
    }
}
#pragma warning restore 1591
