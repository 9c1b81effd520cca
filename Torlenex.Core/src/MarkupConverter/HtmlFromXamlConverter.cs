/*
 * Converts XAML flow content to HTML in one forward pass of an XmlReader. WriteContent copies text
 * and hands each start element to WriteElement. WriteElement opens the mapped HTML tag and lets a
 * nested WriteContent consume the element's children, returning once that call meets the matching
 * end element. Elements are matched by local name, so the XAML namespace never matters. Attributes
 * are read while the reader still sits on the start element, which is why tags and styles are
 * built before the content is walked.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Torlenex.Core.MarkupConverter
{
    /// <summary>
    /// Turns WPF flow content (a FlowDocument or a Section) into HTML.
    /// </summary>
    internal static class HtmlFromXamlConverter
    {
        /// <param name="xamlString">The XAML text.</param>
        /// <param name="asFullHtmlDocument">true: the result is a whole html/body document; false: a fragment.</param>
        public static string ConvertXamlToHtml(string xamlString, bool asFullHtmlDocument)
        {
            var html = new StringBuilder();
            if (asFullHtmlDocument) html.Append("<html><body>");
            // A null input is read as an empty string.
            using (var reader = XmlReader.Create(new StringReader(xamlString ?? string.Empty)))
            {
                WriteContent(reader, html);
            }
            if (asFullHtmlDocument) html.Append("</body></html>");
            return html.ToString();
        }

        private static void WriteContent(XmlReader reader, StringBuilder html)
        {
            // Returns at the first end element, which belongs to the element whose content is
            // being written; at the outermost level the loop runs until the reader has no more
            // nodes.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        WriteElement(reader, html);
                        break;
                    case XmlNodeType.Text:
                    case XmlNodeType.SignificantWhitespace:
                    case XmlNodeType.CDATA:
                        // Text is HTML-encoded, so "<" in a run becomes "&lt;"; plain whitespace
                        // nodes are not copied.
                        html.Append(WebUtility.HtmlEncode(reader.Value));
                        break;
                    case XmlNodeType.EndElement:
                        return;
                }
            }
        }

        private static void WriteElement(XmlReader reader, StringBuilder html)
        {
            var name = reader.LocalName;
            // Property elements (Table.Columns, Paragraph.TextIndent …) hold no text.
            if (name.Contains("."))
            {
                // Skip passes over the property element together with everything inside it.
                reader.Skip();
                return;
            }

            string tag;
            var attributes = new StringBuilder();
            switch (name)
            {
                case "FlowDocument":
                case "Section":
                case "BlockUIContainer":
                    tag = "div";
                    break;
                case "Paragraph":
                    tag = "p";
                    break;
                case "Bold":
                    tag = "b";
                    break;
                case "Italic":
                    tag = "i";
                    break;
                case "Underline":
                    tag = "u";
                    break;
                case "Hyperlink":
                    tag = "a";
                    // A missing NavigateUri leaves the link without an href.
                    AppendAttribute(attributes, "href", reader.GetAttribute("NavigateUri"));
                    break;
                case "LineBreak":
                    html.Append("<br />");
                    if (!reader.IsEmptyElement) reader.Skip();
                    return;
                case "List":
                    var marker = reader.GetAttribute("MarkerStyle");
                    // Only the numbered marker styles give an ordered list; any other value, or no
                    // MarkerStyle, gives an unordered one.
                    tag = marker == "Decimal" || marker == "LowerLatin" || marker == "UpperLatin" || marker == "LowerRoman" || marker == "UpperRoman" ? "ol" : "ul";
                    break;
                case "ListItem":
                    tag = "li";
                    break;
                case "Table":
                    tag = "table";
                    break;
                case "TableRowGroup":
                    tag = "tbody";
                    break;
                case "TableRow":
                    tag = "tr";
                    break;
                case "TableCell":
                    tag = "td";
                    // Both spans are copied verbatim and left out when absent.
                    AppendAttribute(attributes, "colspan", reader.GetAttribute("ColumnSpan"));
                    AppendAttribute(attributes, "rowspan", reader.GetAttribute("RowSpan"));
                    break;
                case "Run":
                    // A Run gets no tag of its own: its Text attribute is written here as encoded
                    // text, and any child text follows through the content walk below.
                    tag = null;
                    html.Append(WebUtility.HtmlEncode(reader.GetAttribute("Text") ?? string.Empty));
                    break;
                default:
                    tag = "span";
                    break;
            }

            if (tag != null)
            {
                // Style reads attributes, so it must run before WriteContent moves the reader off
                // this start element.
                var style = Style(reader);
                if (style.Length > 0) AppendAttribute(attributes, "style", style);
                html.Append('<').Append(tag).Append(attributes).Append('>');
            }
            // A self-closing element has no children and no end element, so walking it would
            // consume the parent's end element instead.
            if (!reader.IsEmptyElement) WriteContent(reader, html);
            if (tag != null) html.Append("</").Append(tag).Append('>');
        }

        /// <summary>
        /// Carries the common text formats over as CSS.
        /// </summary>
        private static string Style(XmlReader reader)
        {
            var style = new StringBuilder();
            void Add(string css, string value)
            {
                if (!string.IsNullOrEmpty(value)) style.Append(css).Append(':').Append(value).Append(';');
            }
            // Keywords are lowercased into CSS form: FontWeight="Bold" with TextAlignment="Center"
            // gives "font-weight:bold;text-align:center;". Absent attributes add nothing.
            Add("font-weight", reader.GetAttribute("FontWeight")?.ToLowerInvariant());
            Add("font-style", reader.GetAttribute("FontStyle")?.ToLowerInvariant());
            Add("font-family", reader.GetAttribute("FontFamily"));
            var size = reader.GetAttribute("FontSize");
            // A bare number gains a px unit, so FontSize="12" becomes "font-size:12px;"; family
            // and colours are copied unchanged.
            Add("font-size", string.IsNullOrEmpty(size) ? null : size + "px");
            Add("color", reader.GetAttribute("Foreground"));
            Add("background-color", reader.GetAttribute("Background"));
            Add("text-align", reader.GetAttribute("TextAlignment")?.ToLowerInvariant());
            return style.ToString();
        }

        private static void AppendAttribute(StringBuilder attributes, string name, string value)
        {
            // Only null is dropped; an empty string still yields the attribute with an empty
            // value. Each attribute carries its own leading space.
            if (value == null) return;
            attributes.Append(' ').Append(name).Append("=\"").Append(WebUtility.HtmlEncode(value)).Append('"');
        }
    }
}
