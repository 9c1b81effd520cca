using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core.Saver.Differ
{
    internal partial class VariationService
    {
        /// <summary>
        /// Splits the key texts into tokens (words from <see cref="Tokenizer"/>, or single
        /// characters), puts each item together with every later item whose similarity to it reaches
        /// <see cref="SimilarityRatio"/>, and takes the common tokens of a group as its base name.
        /// What an item has beyond the base name are its variation values.
        /// </summary>
        public IEnumerable<IGrouping<string, IVariationTuple<T>>> ParseVariations<T>(IEnumerable<T> @this, Func<T, string> keySelector)
        {
            if (@this == null) throw new ArgumentNullException(nameof(@this));
            if (keySelector == null) throw new ArgumentNullException(nameof(keySelector));

            var byCharacters = SimilarityMode == SimilarityMode.ByCharacters;
            var separator = byCharacters ? string.Empty : " ";
            var pending = @this.Select(item =>
            {
                var name = keySelector(item) ?? string.Empty;
                return new ItemVariation<T>
                {
                    Item = item,
                    Name = name,
                    Tokens = byCharacters ? name.Select(c => c.ToString()).ToArray() : Tokenizer(name)
                };
            }).ToList();

            var result = new List<IGrouping<string, IVariationTuple<T>>>();
            while (pending.Count > 0)
            {
                var first = pending[0];
                var members = pending.Where(x => x == first || Similarity(first.Tokens, x.Tokens) >= SimilarityRatio).ToList();
                pending.RemoveAll(members.Contains);

                // The base name is what every member has in common.
                IEnumerable<string> lcs = members.Skip(1).Aggregate(first.Tokens, (common, member) => new LcsDiffer<string>(common, member.Tokens).Lcs);
                if (FirstBlockAsLcs && members.Count > 1)
                {
                    // Only the first common run counts; everything after it becomes a variation.
                    lcs = new LcsDiffer<string>(first.Tokens, lcs).Diff().FirstOrDefault(b => b.BlockType == BlockType.Keep)?.Block ?? Enumerable.Empty<string>();
                }
                lcs = lcs.ToList();

                var baseName = string.Join(separator, lcs).Trim();
                var groupId = Guid.NewGuid();
                foreach (var member in members)
                {
                    member.Lcs = lcs;
                    member.Variations = byCharacters
                        ? new LcsDiffer<string>(lcs, member.Tokens).Diff().Where(b => b.BlockType == BlockType.Add).Select(b => string.Concat(b.Block))
                        : member.Tokens.RemoveOnce(lcs);
                }

                result.AddRange(members.Select(member =>
                {
                    var variations = member.Variations.Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
                    if (SingleVariationDimension && variations.Length > 1)
                        variations = new[] { string.Join(byCharacters ? " " : separator, variations) };
                    return (IVariationTuple<T>)new VariationTuple<T>
                    {
                        Item = member.Item,
                        Variations = variations,
                        SingleVariationDimension = SingleVariationDimension,
                        BaseName = baseName,
                        GroupId = groupId
                    };
                }).GroupBy(x => x.BaseName));
            }

            return result;
        }

        /// <summary>
        /// Share of both token lists that lies in their longest common subsequence (0 to 1).
        /// </summary>
        private static decimal Similarity(IEnumerable<string> x, IEnumerable<string> y)
        {
            var total = x.Count() + y.Count();
            if (total == 0) return 1m;
            return 2m * new LcsDiffer<string>(x, y).Lcs.Count() / total;
        }
    }
}
