    /*
     * Sets up DotLiquid's static Template settings when constructed and hands out LiquidTemplate
     * wrappers bound to this service. The constructor registers a default BlankFileSystem and
     * picks the naming convention and file system from the resolver. It then exposes four
     * SqlResult members, adds the "visible" block and every Tag type in the loaded assemblies that
     * carries a TagAttribute. Template and Dropifier settings are static, so each constructed
     * instance and each OnlyPropertiesWithAttribute change affect every template in the process.
     * The service also offers newline helpers and maps encoding names to Encoding objects.
     */
    using Catel;
using Catel.IoC;
using Catel.Reflection;
using Catel.Services;
using DotLiquid;
using DotLiquid.FileSystems;
using DotLiquid.NamingConventions;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Torlenex.Liquid.Drops;
using Torlenex.Liquid.Filters;
using Torlenex.Liquid.Tags;
using Torlenex.Liquid.Variables;

    namespace Torlenex.Liquid
    {
        internal class LiquidService : ServiceBase, ILiquidService
        {
            public LiquidService()
            {
                // This runs before the resolve below, so TryResolve finds BlankFileSystem unless
                // another IFileSystem was registered earlier.
                this.GetServiceLocator().RegisterTypeIfNotYetRegistered<IFileSystem, BlankFileSystem>();
                Template.NamingConvention = this.GetDependencyResolver().TryResolve<INamingConvention>() ?? new LowerCSharpNamingConvention();
                Template.FileSystem = this.GetDependencyResolver().TryResolve<IFileSystem>() ?? new BlankFileSystem();
                // Templates can read only these four members of SqlResult.
                Template.RegisterSafeType(typeof(SqlResult),new string [] { "Daten", "Fehler", "Fehlerhaft", "Query" });
                Template.RegisterTag<VisibleBlock>("visible");


                //Schau an welche Typen in der DLL vorhanden sind.
                InetTagsFromLoadedAssemblies();
            }

            public ILiquidTemplate Parse(string template)
            {
                return new LiquidTemplate(template,this);
            }

            public void RegisterGlobalFilter(Type type)
            {
                Template.RegisterFilter(type);
            }

            public void RegisterTag<TTag>(string tagName) where TTag : Tag, new()
            {
                Template.RegisterTag<TTag>(tagName);
            }

            /// <summary>
            /// A backslash directly followed by CR LF is removed, joining the two lines: "Zeile \"
            /// + CRLF + "weiter" becomes "Zeile weiter". A backslash before a bare LF is kept.
            /// </summary>
            private const string NewLineEscapeRegex = @"\\\r\n";

            public string RemoveEscapedNewLines(string value)
            {
                return Regex.Replace(value, NewLineEscapeRegex, string.Empty);
            }
            /// <summary>
            /// Matches an LF not preceded by CR, or a CR not followed by LF; complete CR LF pairs
            /// are never matched.
            /// </summary>
            private const string NewLineNormalizeRegex = @"((?<!\r)\n)|(\r(?!\n))";

            private static void InetTagsFromLoadedAssemblies()
            {
                var tagTypes = Catel.Reflection.AssemblyHelper.GetLoadedAssemblies(AppDomain.CurrentDomain).SelectMany(x => AssemblyHelper.GetAllImplementationsOf<Tag>(x));
                foreach (var tagType in tagTypes)
                {
                    var tagAttribute = AttributesHelper.GetCustomAttribute<TagAttribute>(tagType, false, false);
                    // Types whose TagAttribute is missing or has no name are skipped.
                    if (!string.IsNullOrEmpty(tagAttribute?.Name))
                    {
                        // RegisterTag is generic, so types found at runtime are registered by
                        // building the generic method through reflection.
                        typeof(Template).GetMethod(nameof(Template.RegisterTag)).MakeGenericMethod(tagType).Invoke(null, new object[] { tagAttribute.Name });
                    }
                }
            }

            internal static string NormalizeNewLines(string value)
            {
                // Example: on Windows "a\nb\rc\r\nd" becomes "a\r\nb\r\nc\r\nd"; existing CR LF
                // pairs stay as they are.
                return Regex.Replace(value, NewLineNormalizeRegex, Environment.NewLine);
            }

            public bool IsTemplate(string template)
            {
                // Any "{" counts, so plain JSON text also qualifies; null or empty text does not.
                return !string.IsNullOrEmpty(template) && template.Contains("{");
            }



            /// <summary>
            /// Forwards to a static Dropifier flag, so setting it here changes it for every service
            /// and template.
            /// </summary>
            public bool OnlyPropertiesWithAttribute { get { return Dropifier.OnlyPropertiesWithAttribute; } set { Dropifier.OnlyPropertiesWithAttribute = value;} }

            internal Encoding GetEncoding(string cultureName)
            {
                // A null or empty name means no explicit encoding and yields null.
                if (string.IsNullOrEmpty(cultureName))
                    return null;

                // Name comparisons ignore case, so "UTF-8" and "utf8" both match.
                if (string.Equals("utf8", cultureName, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals("utf-8", cultureName, StringComparison.OrdinalIgnoreCase))
                {
                    return Encoding.UTF8;
                }
                if (string.Equals("utf8-without-bom", cultureName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals("utf-8-without-bom", cultureName, StringComparison.OrdinalIgnoreCase))
                {
                    // UTF8Encoding(false) writes no byte order mark, unlike the Encoding.UTF8
                    // returned above.
                    return new UTF8Encoding(false);
                }
                if (string.Equals(cultureName, "ANSI", StringComparison.OrdinalIgnoreCase))
                {
                    return Encoding.GetEncoding(1252);//Windows-1252 encoding
                }
                if (string.Equals(cultureName, "Unicode", StringComparison.OrdinalIgnoreCase))
                {
                    return Encoding.Unicode;
                }
                if (string.Equals(cultureName, "UnicodeBigEndian", StringComparison.OrdinalIgnoreCase))
                {
                    return Encoding.BigEndianUnicode;
                }
                try
                {
                    // Try CultureInfo ID
                    return Encoding.GetEncoding(cultureName);
                }
                catch (ArgumentException)
                {
                    // An unknown name's ArgumentException is replaced by a general Exception that
                    // names the rejected value.
                    throw new Exception(string.Format(CultureInfo.CurrentUICulture, "Invalid encoding: {0}", cultureName));
                }
            }
        }
    }
