/*
 * Declares the contract for price beautifiers and the PriceBeautifierFormat enum whose members
 * identify them. A beautifier exposes an Identifier, a display Name and Description, and Beautify
 * overloads for decimal, float and double. Each enum member has a Display attribute whose Name and
 * Description are resource keys in the Resources class. For every beautifier class shown, these
 * keys equal its NameResourceKey and DescriptionResourceKey.
 */
using System.ComponentModel.DataAnnotations;
using Catel.IoC;
using JetBrains.Annotations;
using Torlenex.Utils.Properties;

namespace Torlenex.Utils.Beautifier
{
    public interface IPriceBeautifier
    {
        /// <summary>
        /// Typed as object. The implementations shown return their PriceBeautifierFormat member
        /// here.
        /// </summary>
        object Identifier { get; }
        string Name { get; }
        string Description { get; }

        /// <summary>
        /// UsedImplicitly tells JetBrains code analysis not to report these overloads as unused
        /// when nothing calls them directly.
        /// </summary>
        [UsedImplicitly]
        decimal Beautify(decimal value);

        [UsedImplicitly]
        float Beautify(float value);

        [UsedImplicitly]
        double Beautify(double value);
    }
}

namespace Torlenex.Utils
{
    /// <summary>
    /// Members after None = 0 are numbered implicitly in declaration order. Inserting a member in
    /// the middle shifts the number of every later member, which matters wherever a format is
    /// stored or compared as a number.
    /// </summary>
    public enum PriceBeautifierFormat
    {
        [Display(Name = "PriceBeautifier_NONE_Name", Description = "PriceBeautifier_NONE_Description", ResourceType = typeof(Resources))]
        None = 0,

        [Display(Name = "PriceBeautifier_X_X9_Name", Description = "PriceBeautifier_X_X9_Description", ResourceType = typeof(Resources))]
        X_X9,

        [Display(Name = "PriceBeautifier_X_49_Name", Description = "PriceBeautifier_X_49_Description", ResourceType = typeof(Resources))]
        X_49,
        [Display(Name = "PriceBeautifier_X_99_Name", Description = "PriceBeautifier_X_99_Description", ResourceType = typeof(Resources))]
        X_99,
        [Display(Name = "PriceBeautifier_X_49_X_99_Name", Description = "PriceBeautifier_X_49_X_99_Description", ResourceType = typeof(Resources))]
        X_49_X_99,

        [Display(Name = "PriceBeautifier_X_50_X_00_Name", Description = "PriceBeautifier_X_50_X_00_Description", ResourceType = typeof(Resources))]
        X_50_X_00,
        [Display(Name = "PriceBeautifier_X_00_Name", Description = "PriceBeautifier_X_00_Description", ResourceType = typeof(Resources))]
        X_00,

        [Display(Name = "PriceBeautifier_X_X0_Name", Description = "PriceBeautifier_X_X0_Description", ResourceType = typeof(Resources))]
        X_X0,

        [Display(Name = "PriceBeautifier_X_X0_X_X5_Name", Description = "PriceBeautifier_X_X0_X_X5_Description", ResourceType = typeof(Resources))]
        X_X0_X_X5,

        [Display(Name = "PriceBeautifier_X_95_Name", Description = "PriceBeautifier_X_95_Description", ResourceType = typeof(Resources))]
        X_95,

        [Display(Name = "PriceBeautifier_X4_99_X9_99_Name", Description = "PriceBeautifier_X4_99_X9_99_Description", ResourceType = typeof(Resources))]
        X4_99_X9_99,
        [Display(Name = "PriceBeautifier_X7_50_Name", Description = "PriceBeautifier_X7_50_Description", ResourceType = typeof(Resources))]
        X7_50,
        [Display(Name = "PriceBeautifier_X9_99_Name", Description = "PriceBeautifier_X9_99_Description", ResourceType = typeof(Resources))]
        X9_99,

        [Display(Name = "PriceBeautifier_X2_50_X7_50_Name", Description = "PriceBeautifier_X2_50_X7_50_Description", ResourceType = typeof(Resources))]
        X2_50_X7_50,
    }
}
