/*
 * Holds the settings that ParseVariations reads: the similarity threshold, the tokenizer, word or
 * character mode, whether only the first common run forms the base name, and whether several
 * variation values collapse into one.
 */
using System;
using System.Collections.Generic;
using Catel.Services;

namespace Torlenex.Core.Saver.Differ
{
    internal partial class VariationService : ServiceBase, IVariationService
    {
        /// <summary>
        /// When true, an item with several variation values gets them joined into a single value.
        /// </summary>
        public bool SingleVariationDimension { get; set; } = true;
        public bool FirstBlockAsLcs { get; set; } = true;
        public decimal SimilarityRatio
        {
            get { return _similarityRatio; }

            set
            {
                // The ratio must lie between 0 and 1 inclusive.
                if (value > 1.0m || value < 0.0m) throw new ArgumentOutOfRangeException();
                _similarityRatio = value;
            }
        }
        public SimilarityMode SimilarityMode { get; set; }
        public Func<string, string[]> Tokenizer
        {
            get { return _tokenizer; }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(Tokenizer));
                _tokenizer = value;
            }
        }

        /// <summary>
        /// Default threshold; for example, "Shirt Red L" and "Shirt Blue L" share 2 of 6 tokens, so
        /// 2*2/6 ≈ 0.67 stays below 0.75 and they are not grouped.
        /// </summary>
        private decimal _similarityRatio = 0.75m;
        /// <summary>
        /// Default tokenizer splits on single spaces and drops empty tokens, so repeated spaces do
        /// not create empty words.
        /// </summary>
        private Func<string, string[]> _tokenizer = (s) => s.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Per-item working state while grouping; Lcs and Variations are set only once the item's
        /// group is known.
        /// </summary>
        private class ItemVariation<T>
        {
            public T Item { get; set; }
            public IEnumerable<string> Tokens { get; set; }
            public string Name { get; set; }
            public IEnumerable<string> Variations { get; set; }
            public IEnumerable<string> Lcs { get; set; }
        }

        public VariationService()
        {
        }
    }
}
