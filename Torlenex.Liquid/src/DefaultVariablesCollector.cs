/*
 * Variable set preloaded with three variable objects, each stored by VariablesCollector.Add under
 * its type's display name, or its type name when no display name is set.
 */
using Torlenex.Liquid.Variables;

namespace Torlenex.Liquid
{
    public class DefaultVariablesCollector : IssueVariablesCollector
    {
        public DefaultVariablesCollector()
        {
            Add(new DatumVariable());
            Add(new DateVariable());
            Add(new VerzeichnisseVariable());
        }
    }
}
