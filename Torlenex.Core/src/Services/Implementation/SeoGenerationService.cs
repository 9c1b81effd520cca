/*
 * Turns names into SEO text for categories, archives and articles. Every public overload builds a
 * raw path or name and sends it through TransformSeoData. That method applies, in order, casing,
 * the configured replacements, an optional filter to a whitelist of characters, and an optional
 * collapse of repeated replacement values. Category paths carry KategoryItem.FileSeparator in
 * place of '/' while they are processed, so replacements keyed on '/' cannot touch level
 * boundaries. The last step of TransformSeoData turns FileSeparator back into '/'.
 */
using System.Linq;
using System.Text;
using Catel;
using Common.Logging;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.Utils;

namespace Torlenex.Core.Services.Implementation
{
    /// <summary>
    /// Implementiert den <see cref="ISeoGenerationService"/>
    /// </summary>
    internal sealed class SeoGenerationService : ISeoGenerationService
    {
        /// <summary>
        /// Base whitelist used when other characters are removed; '/' is included, so slashes
        /// already in the text survive filtering.
        /// </summary>
        private const string DefaultChars = "qwertzuiopasdfghjklyxcvbnm_-1234567890QWERTZUIOPASDFGHJKLYXCVBNM/";

        /// <summary>
        /// The logger is looked up on each access rather than cached in a field.
        /// </summary>
        private static ILog logger
        {
            get { return LogManager.GetLogger( typeof( SeoGenerationService ) ); }
        }

        /// <summary>Erstellt einen gültigen SeoUrl gemäß der Angaben.</summary>
        /// <param name="configuration">Die Konfiguration.</param>
        /// <param name="name">Der zu setzende Wert.</param>
        /// <returns>Den generierten SeoName.</returns>
        public string TransformSeoData( ISeoConfiguration configuration, string name )
        {
            Argument.IsNotNull( () => configuration );
            var value = name;
            // Null, empty or whitespace-only names give an empty string before any configuration
            // is applied.
            if( string.IsNullOrWhiteSpace(value) ) {
                return string.Empty;
            }
            // Casing uses the current culture, and it comes before replacements, so replacement
            // keys must match the cased text.
            switch( configuration.CasingMode ) {
                case CasingMode.UpperCase:
                    logger.TraceFormat("Der SeoWert wird UpperCase umgewandelt.");
                    value = value.ToUpper();
                    break;
                case CasingMode.LowerCase:
                    logger.TraceFormat("Der SeoWert wird LowerCase umgewandelt.");
                    value = value.ToLower();
                    break;
            }
            
            // Each pair's key is matched through its ToString form, and pairs are applied in
            // sequence order, so a later pair also sees the output of earlier ones.
            if( configuration.Replacements.Any( x => x.Value != null ) ) {
                var seoValue = configuration.Replacements.Aggregate( value, ( cr, pair ) => cr.Replace( pair.Key.ToString(), pair.Value ) );
                value = seoValue;
            }
            // Without filtering, the result still gets FileSeparator converted back to '/'.
            if( !configuration.RemoveOtherChars ) {
                logger.TraceFormat("Andere Zeichen werden nicht herausgefiltert");
                return value.Replace( KategoryItem.FileSeparator, '/' );
            }
            logger.TraceFormat( "Andere Ungültige Zeichen werden herausgefiltert" );
            // Builds the whitelist: the default characters, the
            // internal marker characters, and every replacement value.
            var validCharsBuilder = new StringBuilder( DefaultChars );
            validCharsBuilder.Append( KategoryItem.FileSeparator );
            validCharsBuilder.Append( KategoryItem.GroupSeparator );
            validCharsBuilder.Append( KategoryItem.UnitSeparator );
            foreach( var replaceKeyValue in configuration.Replacements.Select( x => x.Value ) ) {
                validCharsBuilder.Append( replaceKeyValue );
            }
            var validChars = validCharsBuilder.ToString();

            // Each character of the value that is not in the whitelist is removed in every place
            // it occurs. For example, with lower casing and no replacements, "Äpfel & Birnen"
            // loses 'ä', the spaces and '&', which gives "pfelbirnen".
            value = ( (string)value.Clone() ).Where( t => !validChars.Contains( t ) )
                                             .Aggregate( value, ( current, t ) => current.Replace( t.ToString(), "" ) );

            // Only replacement values used by more than one key count as duplicates, since they
            // are the ones that can build runs. With ' '→"-" and '&'→"-", "a & b" becomes "a---b",
            // and the loop reduces it to "a-b".
            if(configuration.ProtectForDuplicatedReplaceChars) {
                var duplicates = configuration.Replacements
                                              .Select( x => x.Value )
                                              .Where( x => !string.IsNullOrEmpty( x ) )
                                              .GroupBy( x => x )
                                              .Where( x => x.Count() > 1 ) 
                                              .Select( x => x.Key ) 
                                              .ToArray();
                foreach( var key in duplicates ) {
                    var search = key + key;
                    // A single-character duplicate is also trimmed from both ends, so "-a-"
                    // becomes "a".
                    if( key.Length == 1 ) {
                        value = value.Trim( key[ 0 ] );
                    }

                    while( value.Contains( search ) ) {
                        value = value.Replace( search, key );
                    }
                }
            }
            return value.Replace( KategoryItem.FileSeparator, '/' );
        }

        /// <summary>
        /// Generiert die Seo-Path, Seo-Uri und Seo-Name anhand der Einstellungen der <see cref="ISeoConfiguration" />.
        /// </summary>
        /// <param name="configuration">Der Typ das die <see cref="ISeoConfiguration" />-Implementation hat.</param>
        /// <param name="category">Das SeoVorkommen.</param>
        public void TransformSeoInformation( ISeoConfiguration configuration, KategoryItem category )
        {
            Argument.IsNotNull( () => configuration );
            Argument.IsNotNull( () => category );
            // When category generation is switched off, SeoName is left unchanged.
            if( !configuration.ProduceKategories ) {
                return;
            }
            var path = category.Name;
            if( configuration.BuildPath ) {
                // With ValidateEveryLevel, the path comes from the category's own generation using
                // this service, and otherwise from the stored SeoPath. A null result from either
                // becomes an empty string.
                path = configuration.ValidateEveryLevel
                    ? (category.GenerateSeoPath( this, configuration ) ?? "").Replace( '/', KategoryItem.FileSeparator )
                    : (category.SeoPath ?? "").Replace( '/', KategoryItem.FileSeparator );
                // The additional segment is appended here only when it is not meant to be
                // recursed. With ValidateEveryLevel it is transformed on its own first, and then
                // again as part of the whole path.
                if( !string.IsNullOrWhiteSpace( category.AdditionalSeoPath ) && !category.RecurseAdditionalSeoPath ) {
                    path = configuration.ValidateEveryLevel
                       ? $"{path}{KategoryItem.FileSeparator}{this.TransformSeoData(configuration, category.AdditionalSeoPath).Replace('/', KategoryItem.FileSeparator) }"
                       : $"{path}{KategoryItem.FileSeparator}{category.AdditionalSeoPath.Replace('/', KategoryItem.FileSeparator)}";
                }

                logger.TraceFormat( "Statt '{0}' wird der Pfad '{1}' genommen.", category.Name, path );
            }

            category.SeoName = this.TransformSeoData(configuration, path);
        }

        /// <summary>Generiert die Seo-Informationen des Archivs anhand der Einstellungen der <see cref="ISeoConfiguration" />.</summary>
        /// <param name="configuration">Der Typ das die <see cref="ISeoConfiguration" />-Implementation hat.</param>
        /// <param name="seoName">Der Seo-Name</param>
        /// <param name="seoPath">Der Seo-Name-Temp</param>
        public string TransformSeoInformation( ISeoConfiguration configuration, string seoName, string seoPath )
        {
            Argument.IsNotNull( () => configuration );
            var path = seoName;
            if( configuration.BuildPath ) {
                logger.TraceFormat( "Statt '{0}' wird der Pfad '{1}' genommen.", seoName, seoPath );
                // Path and name are joined with no separator, so seoPath must supply its own
                // trailing '/' if one is wanted.
                path = seoPath + seoName;
            }
            return this.TransformSeoData(configuration, path);
        }

        /// <summary>Generiert die Seo-Informationen des Artikels anhand der Einstellungen des <see cref="ISeoConfiguration" />.</summary>
        /// <param name="configuration">Der Typ das die <see cref="ISeoConfiguration" />-Implementation hat.</param>
        /// <param name="artikel">Der Artikel.</param>
        public void TransformSeoInformation( ISeoConfiguration configuration, SalesProduct artikel ) 
        {
            Argument.IsNotNull( () => configuration );
            Argument.IsNotNull(()=>artikel);
            if( !configuration.ProduceArtikels ) {
                return;
            }
            // Articles without a product name keep their current UrlPath.
            if(! artikel.ProductName.HasValue ) {
                return;
            }
            var productName = (string)artikel.ProductName;
            artikel.UrlPath = this.TransformSeoData(configuration, productName);
        }
    }
}
