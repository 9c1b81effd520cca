using System.IO;
using DotLiquid;
using Torlenex.Liquid;

namespace Torlenex.Projects.ProductTemplater.Tags
{
    /// <summary>
    /// {% ignore %}: the template's property keeps its current value.
    /// </summary>
    [Tag("ignore")]
    public class IgnoreTag : DotLiquid.Tag
    {
        public override void Render(Context context, TextWriter result)
        {
            throw new IgnoreException();
        }
    }

    /// <summary>
    /// {% novalue %}: the template's property is cleared.
    /// </summary>
    [Tag("novalue")]
    public class NoValueTag : DotLiquid.Tag
    {
        public override void Render(Context context, TextWriter result)
        {
            throw new NoValueException();
        }
    }
}
