/*
 * Fluent builder for unit changes: select a unit, set visibility, default and per-language names,
 * a referenced mass unit, or removal of the unit or of a language.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using Torlenex.JTLWawi.Modell;

    public interface IUnitSettingsBuilder : IFluentBuilder<IUnitSettings>
    {
        #region Methods

        IUnitSettingsBuilder ChangeUnit(int unitId);

        IUnitSettingsBuilder Visibility(bool visible);

        IUnitSettingsBuilder Name(string defaultName);

        IUnitSettingsBuilder LocalizedName(string languageCode, string name);

        IUnitSettingsBuilder ForReferencedMassUnit(int massUnitId);

        /// <summary>
        /// force defaults to false; IUnitSettings exposes DoRemove and ForceRemove as separate
        /// flags.
        /// </summary>
        IUnitSettingsBuilder Delete(bool force = false);

        IUnitSettingsBuilder RemoveLanguage(string languageCode);

        #endregion Methods
    }
}
