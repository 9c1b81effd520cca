/*
 * Declares a Catel service that groups items into variations. ParseVariations reads a string key
 * from each item through keySelector and returns string-keyed groups of IVariationTuple values.
 * Its settable options, including SimilarityMode and a replaceable Tokenizer, are shared by every
 * parse on the same instance.
 */
using Catel.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace Torlenex.Core.Saver.Differ
{
    public enum SimilarityMode
    {
        [Display(ResourceType = typeof(Properties.Resources), Name = "SimilarityMode_ByTokens_Name", Description = "SimilarityMode_ByTokens_Description")]
        ByTokens = 0,
        [Display(ResourceType = typeof(Properties.Resources), Name = "SimilarityMode_ByCharacters_Name", Description = "SimilarityMode_ByCharacters_Description")]
        ByCharacters = 1
    }

    public interface IVariationService : IService
    {
        Boolean SingleVariationDimension { get; set; }
        decimal SimilarityRatio { get; set; }
        SimilarityMode SimilarityMode { get; set; }
        Boolean FirstBlockAsLcs { get; set; }
        Func<String, String[]> Tokenizer { get; set; }

        IEnumerable<IGrouping<string , IVariationTuple<T>>> ParseVariations<T>(IEnumerable<T> @this, Func<T, string> keySelector);
    }

    /// <summary>
    /// T is covariant (out), so an IVariationTuple&lt;string&gt; can stand where an
    /// IVariationTuple&lt;object&gt; is expected.
    /// </summary>
    public interface IVariationTuple<out T>
    {
        T Item { get; }
        string[] Variations { get; }
        Boolean SingleVariationDimension { get; }
        String BaseName { get; }
        Guid GroupId { get; }
    }
}
