/*
 * Declares casing modes and a settings contract for SEO text. The contract holds a casing mode,
 * flags for which items to produce and how to validate, and a table of character replacements.
 * That table is read-only as a property and changes only through Set and ClearReplacements.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Torlenex.Core.Saver;


namespace Torlenex.Core.Saver
{
    public enum CasingMode
    {
        [Display(Name = "CasingMode_Normal_Name", ResourceType = typeof(Properties.Resources), Description = "CasingMode_Normal_Description")]
        Normal,
        [Display(Name = "CasingMode_UpperCase_Name", ResourceType = typeof(Properties.Resources), Description = "CasingMode_UpperCase_Description")]
        UpperCase,
        [Display(Name = "CasingMode_LoweCase_Name", ResourceType = typeof(Properties.Resources), Description = "CasingMode_LoweCase_Description")]
        LowerCase
    }

    public interface ISeoConfiguration
    {
        CasingMode CasingMode { get; set; }
        Boolean RemoveOtherChars { get; set; }
        Boolean ProduceKategories { get; set; }
        Boolean ProduceArtikels { get; set; }
        Boolean BuildPath { get; set; }
        IEnumerable<KeyValuePair<Char, String>> Replacements { get; }
        Boolean ValidateEveryLevel { get; set; }
        Boolean ProtectForDuplicatedReplaceChars { get; set; }

        void ClearReplacements();
        void Set(char c, string replacement);
    }
}
