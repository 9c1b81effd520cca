/*
 * Concrete RenderData with the default filters and variables; the issuer overload also stores the
 * given object under the variable name "Vorgang".
 */
namespace Torlenex.Liquid
{
    public sealed class DefaultRenderData : RenderData
    {
        public DefaultRenderData() {  }

        public DefaultRenderData(object issuer)
        {
            this.Variables.Add("Vorgang", issuer);
        }
    }
}
