/*
 * Holds the settings for SEO name generation: a casing mode, flags for what to produce and how to
 * validate, and a character replacement table. The constructor seeds defaults. These map space,
 * colon, both slashes and '@' to "-", '*' to "x", and umlauts and ß to two-letter ASCII forms. Set
 * adds or overwrites one entry, and ClearReplacements empties the table so it can be rebuilt.
 */
using System.Collections.Generic;
using System.Linq;

using Common.Logging;

namespace Torlenex.Core.Saver
{
    public sealed class SeoConfiguration : ISeoConfiguration
    {
        private readonly Dictionary<char, string> _replacementsDictionary = new Dictionary<char, string>();

        public bool ValidateEveryLevel { get; set; } = true;
        public bool ProtectForDuplicatedReplaceChars { get; set; } = true;

        public SeoConfiguration()
        {
            CasingMode = CasingMode.Normal;
            RemoveOtherChars = true;
            BuildPath = false;
            ProduceKategories = true;
            ProduceArtikels = true;

            _replacementsDictionary.Add(' ', "-");
            _replacementsDictionary.Add('*', "x");
            _replacementsDictionary.Add('ä', "ae");
            _replacementsDictionary.Add('ö', "oe");
            _replacementsDictionary.Add('ü', "ue");
            _replacementsDictionary.Add('Ä', "Ae");
            _replacementsDictionary.Add('Ö', "Oe");
            _replacementsDictionary.Add('Ü', "Ue");
            _replacementsDictionary.Add('ß', "ss");
            _replacementsDictionary.Add(':', "-");
            _replacementsDictionary.Add('\\', "-");
            _replacementsDictionary.Add('/', "-");
            _replacementsDictionary.Add('@', "-");
        }

        /// <summary>
        /// Expression-bodied, so every access calls LogManager.GetLogger again instead of keeping a
        /// field.
        /// </summary>
        private static ILog logger =>  LogManager.GetLogger(typeof(SeoConfiguration));

        public CasingMode CasingMode
        {
            get;
            set;
        }

        public bool RemoveOtherChars
        {
            get;
            set;
        }

        public bool BuildPath
        {
            get;
            set;
        }

        /// <summary>
        /// Exposes the table as key/value pairs in the dictionary's own enumeration order.
        /// </summary>
        public IEnumerable<KeyValuePair<char, string>> Replacements
        {
            get { return _replacementsDictionary.AsEnumerable(); }
        }

        public bool ProduceKategories
        {
            get;
            set;
        }

        public bool ProduceArtikels
        {
            get;
            set;
        }

        public void ClearReplacements()
        {
            _replacementsDictionary.Clear();
        }

        /// <summary>
        /// An existing key is overwritten, so Set(' ', "_") changes the space mapping from "-" to
        /// "_".
        /// </summary>
        public void Set(char c, string replacement)
        {
            if (_replacementsDictionary.ContainsKey(c))
                _replacementsDictionary[c] = replacement;
            else _replacementsDictionary.Add(c, replacement);
        }
    }
}
