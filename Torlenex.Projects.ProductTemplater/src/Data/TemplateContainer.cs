using System.Collections.Generic;

namespace Torlenex.Projects.ProductTemplater.Data
{
    /// <summary>
    /// The templates of one plug-in instance, stored serialized under the plug-in property "TemplatesProperty".
    /// </summary>
    public class TemplateContainer
    {
        public List<TemplateToken> Tokens { get; set; } = new List<TemplateToken>();
    }

    /// <summary>
    /// One Liquid template and the SalesProduct property its rendered text is written to.
    /// </summary>
    public class TemplateToken
    {
        public string Property { get; set; }

        public string Template { get; set; }
    }
}
