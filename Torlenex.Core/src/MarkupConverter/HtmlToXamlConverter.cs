/*
 * Converts HTML to XAML flow content in two stages: HtmlLexicalAnalyzer.Parse builds a node tree,
 * then the writer methods walk it and emit XAML through an XmlWriter. WriteBlocks sorts each child
 * into block or inline, passing blocks to WriteBlock and collecting runs of inlines for
 * WriteParagraph, which hands them to WriteInlines. WriteBlock maps each block element and
 * recurses into WriteBlocks for list items, table cells and sections, so HTML nesting becomes
 * nesting of Sections, Lists and Tables. The preformatted flag travels down every call and decides
 * whether whitespace is kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Torlenex.Core.MarkupConverter
{
    /// <summary>
    /// Turns HTML into WPF flow content: paragraphs, headings, lists, tables and the inline formats
    /// (bold, italic, underline, links, line breaks). Scripts, styles and the document head are left out.
    /// </summary>
    internal static class HtmlToXamlConverter
    {
        private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        private static readonly HashSet<string> BlockElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "html", "body", "div", "p", "h1", "h2", "h3", "h4", "h5", "h6", "ul", "ol", "li", "table", "tbody", "thead", "tfoot",
            "tr", "td", "th", "blockquote", "pre", "hr", "form", "center", "dl", "dt", "dd", "section", "article", "header", "footer"
        };

        private static readonly HashSet<string> SkippedElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "head", "script", "style", "title", "meta", "link"
        };

        /// <param name="htmlString">The HTML text.</param>
        /// <param name="asFlowDocument">true: a FlowDocument is the root; false: a Section.</param>
        public static string ConvertHtmlToXaml(string htmlString, bool asFlowDocument)
        {
            var root = new HtmlLexicalAnalyzer(htmlString).Parse();
            using (var text = new StringWriter())
            {
                // The writer must be disposed, and so flushed, before the StringWriter's text is
                // read below.
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    writer.WriteStartElement(asFlowDocument ? "FlowDocument" : "Section", XamlNamespace);
                    WriteBlocks(writer, root.Children, false);
                    writer.WriteEndElement();
                }
                return text.ToString();
            }
        }

        private static bool IsBlock(HtmlNode node) => node.Name != null && BlockElements.Contains(node.Name);

        /// <summary>
        /// Counts an element as holding blocks when any child is a block or, recursively, a
        /// non-skipped element holding one; &lt;span&gt;&lt;p&gt;x&lt;/p&gt;&lt;/span&gt; therefore
        /// comes out as a Section.
        /// </summary>
        private static bool HasBlocks(HtmlNode node) => node.Children.Any(c => IsBlock(c) || (c.Name != null && !SkippedElements.Contains(c.Name) && HasBlocks(c)));

        /// <summary>
        /// Writes block content; runs of inline nodes between blocks become one paragraph each.
        /// </summary>
        private static void WriteBlocks(XmlWriter writer, IEnumerable<HtmlNode> nodes, bool preformatted)
        {
            // Inline nodes gathered since the last block. Each block flushes them first, so
            // "a<b>b</b><div>c</div>d" yields a paragraph (a, bold b), a Section holding c, and a
            // paragraph d.
            var inlines = new List<HtmlNode>();
            foreach (var node in nodes)
            {
                if (node.Name != null && SkippedElements.Contains(node.Name)) continue;
                if (IsBlock(node) || (node.Name != null && HasBlocks(node)))
                {
                    WriteParagraph(writer, inlines, preformatted);
                    inlines.Clear();
                    WriteBlock(writer, node, preformatted);
                }
                else
                {
                    inlines.Add(node);
                }
            }
            WriteParagraph(writer, inlines, preformatted);
        }

        private static void WriteParagraph(XmlWriter writer, IList<HtmlNode> inlines, bool preformatted, Action<XmlWriter> attributes = null)
        {
            // Writes no paragraph when there is no element and only blank text, so whitespace
            // between blocks leaves nothing behind.
            if (!inlines.Any(n => n.Name != null || !string.IsNullOrWhiteSpace(n.Text))) return;
            writer.WriteStartElement("Paragraph");
            // Attributes go right after the start tag because XmlWriter accepts them only before
            // any content.
            attributes?.Invoke(writer);
            WriteInlines(writer, inlines, preformatted);
            writer.WriteEndElement();
        }

        private static void WriteBlock(XmlWriter writer, HtmlNode node, bool preformatted)
        {
            switch (node.Name)
            {
                case "p":
                case "h1":
                case "h2":
                case "h3":
                case "h4":
                case "h5":
                case "h6":
                case "pre":
                case "dt":
                case "dd":
                    // A paragraph-like element that holds blocks cannot be a Paragraph, so it is
                    // written as a Section.
                    if (HasBlocks(node))
                        goto default;
                    // The digit after 'h' gives the heading level: "h2" gives 2 and FontSize "20".
                    // Every other name here gives 0 and no heading size.
                    var heading = node.Name.Length == 2 && node.Name[0] == 'h' && char.IsDigit(node.Name[1]) ? node.Name[1] - '0' : 0;
                    WriteParagraph(writer, node.Children, preformatted || node.Name == "pre", w =>
                    {
                        if (heading > 0)
                        {
                            w.WriteAttributeString("FontSize", new[] { "24", "20", "16", "14", "12", "10" }[heading - 1]);
                            w.WriteAttributeString("FontWeight", "Bold");
                        }
                        if (node.Name == "pre") w.WriteAttributeString("FontFamily", "Courier New");
                        WriteAlignment(w, node);
                    });
                    break;
                case "ul":
                case "ol":
                    writer.WriteStartElement("List");
                    writer.WriteAttributeString("MarkerStyle", node.Name == "ol" ? "Decimal" : "Disc");
                    foreach (var item in node.Children.Where(c => c.Name != null || !string.IsNullOrWhiteSpace(c.Text)))
                    {
                        writer.WriteStartElement("ListItem");
                        // A non-li child, such as loose text, becomes a ListItem of its own; blank
                        // text between items is filtered out above.
                        WriteBlocks(writer, item.Name == "li" ? item.Children : new List<HtmlNode> { item }, preformatted);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    break;
                case "table":
                    writer.WriteStartElement("Table");
                    // All rows, whether directly in the table or in thead, tbody and tfoot, go
                    // into one row group in document order.
                    writer.WriteStartElement("TableRowGroup");
                    foreach (var row in Rows(node))
                    {
                        writer.WriteStartElement("TableRow");
                        foreach (var cell in row.Children.Where(c => c.Name == "td" || c.Name == "th"))
                        {
                            writer.WriteStartElement("TableCell");
                            // Only a colspan above 1 is carried over; rowspan is not read.
                            if (cell.Attributes.TryGetValue("colspan", out var colspan) && int.TryParse(colspan, out var columns) && columns > 1)
                                writer.WriteAttributeString("ColumnSpan", columns.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            if (cell.Name == "th") writer.WriteAttributeString("FontWeight", "Bold");
                            WriteBlocks(writer, cell.Children, preformatted);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    break;
                case "hr":
                    // A horizontal rule becomes an empty paragraph drawn with a one-unit bottom
                    // border.
                    writer.WriteStartElement("Paragraph");
                    writer.WriteAttributeString("BorderBrush", "Black");
                    writer.WriteAttributeString("BorderThickness", "0,0,0,1");
                    writer.WriteEndElement();
                    break;
                // Covers div, body, blockquote and every other block, including paragraph-like
                // elements that hold blocks, as a Section whose children are walked again as
                // blocks.
                default:
                    writer.WriteStartElement("Section");
                    WriteAlignment(writer, node);
                    WriteBlocks(writer, node.Children, preformatted);
                    writer.WriteEndElement();
                    break;
            }
        }

        private static IEnumerable<HtmlNode> Rows(HtmlNode table)
        {
            foreach (var child in table.Children.Where(c => c.Name != null))
            {
                if (child.Name == "tr") yield return child;
                else if (child.Name == "thead" || child.Name == "tbody" || child.Name == "tfoot")
                    foreach (var row in child.Children.Where(c => c.Name == "tr")) yield return row;
            }
        }

        private static void WriteAlignment(XmlWriter writer, HtmlNode node)
        {
            // The align attribute wins over CSS. For style "color:red; text-align: Center" the
            // regex captures "Center", which is lowercased to "center".
            var align = node.Attributes.TryGetValue("align", out var value) ? value : null;
            if (align == null && node.Attributes.TryGetValue("style", out var style))
                align = Regex.Match(style, @"text-align\s*:\s*(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            // Only center, right and justify are written; left, unknown values and a failed match
            // (an empty capture) add no attribute.
            switch ((align ?? string.Empty).ToLowerInvariant())
            {
                case "center": writer.WriteAttributeString("TextAlignment", "Center"); break;
                case "right": writer.WriteAttributeString("TextAlignment", "Right"); break;
                case "justify": writer.WriteAttributeString("TextAlignment", "Justify"); break;
            }
        }

        private static void WriteInlines(XmlWriter writer, IEnumerable<HtmlNode> nodes, bool preformatted)
        {
            foreach (var node in nodes)
            {
                if (node.Name == null)
                {
                    // Outside preformatted text, whitespace runs collapse to one space, so "a \n
                    // b" becomes "a b".
                    var text = preformatted ? node.Text : Regex.Replace(node.Text ?? string.Empty, @"\s+", " ");
                    if (text.Length == 0) continue;
                    writer.WriteStartElement("Run");
                    // xml:space="preserve" keeps an edge space, like the one in "a ", from being
                    // dropped when the XAML is read back.
                    if (preformatted || text.Trim().Length != text.Length)
                        writer.WriteAttributeString("xml", "space", null, "preserve");
                    writer.WriteString(text);
                    writer.WriteEndElement();
                    continue;
                }
                if (SkippedElements.Contains(node.Name)) continue;
                switch (node.Name)
                {
                    case "br":
                        writer.WriteStartElement("LineBreak");
                        writer.WriteEndElement();
                        continue;
                    case "img":
                        // Images are left out entirely.
                        continue;
                    case "b":
                    case "strong":
                        writer.WriteStartElement("Bold");
                        break;
                    case "i":
                    case "em":
                        writer.WriteStartElement("Italic");
                        break;
                    case "u":
                        writer.WriteStartElement("Underline");
                        break;
                    case "a":
                        writer.WriteStartElement("Hyperlink");
                        // href is written only when it parses as a relative or absolute URI.
                        if (node.Attributes.TryGetValue("href", out var href) && Uri.TryCreate(href, UriKind.RelativeOrAbsolute, out _))
                            writer.WriteAttributeString("NavigateUri", href);
                        break;
                    default:
                        // Unknown inline elements become a Span, so their content still appears.
                        writer.WriteStartElement("Span");
                        break;
                }
                WriteInlines(writer, node.Children, preformatted);
                writer.WriteEndElement();
            }
        }
    }
}
