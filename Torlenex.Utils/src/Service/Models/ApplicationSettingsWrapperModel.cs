/*
 * Keeps a Catel model and an ApplicationSettingsBase in two-way sync for every setting that has a
 * registered model property with the same type that is not calculated. The constructor copies the
 * current settings into the model and then subscribes to both sides. A model change is written
 * into the settings, and saved at once when AutoSaveOnSet is true. A settings change or a reload
 * is copied back into the model.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using Catel.Data;

namespace Torlenex.Utils.Service.Models
{
    public abstract class ApplicationSettingsWrapperModel : ModelBase, ISettingsModel
    {
        private readonly ApplicationSettingsBase _setting;

        protected ApplicationSettingsWrapperModel(ApplicationSettingsBase settingsBase)
        {
            if (settingsBase == null)
            {
                throw new ArgumentNullException(nameof(settingsBase));
            }

            _setting = settingsBase;

            // Seeds the model with the already loaded setting values before any handlers are
            // attached.
            Default_SettingsLoaded(null, null);
            PropertyChanged += SettingsModel_PropertyChanged;
            _setting.SettingsLoaded += Default_SettingsLoaded;
            _setting.PropertyChanged += Settings_PropertyChanged;
        }

        public bool AutoSaveOnSet { get; set; }

        public void Reload() => _setting.Reload();

        public void Save() => _setting.Save();

        private void Default_SettingsLoaded(object sender, SettingsLoadedEventArgs e)
        {
            foreach (SettingsProperty property in _setting.Properties)
            {
                if (!IsPropertyRegistered(property.Name)) continue;
                PropertyData pd = GetPropertyData(property.Name);

                // A setting whose type differs from the registered property type is skipped rather
                // than cast.
                if (pd.Type != property.PropertyType) continue;
                if (pd.IsCalculatedProperty) continue;

                // Detaching the model handler while copying keeps loaded values from being written
                // back into the settings or triggering an auto-save.
                PropertyChanged -= SettingsModel_PropertyChanged;
                SetValue(pd, _setting[property.Name]);
                PropertyChanged += SettingsModel_PropertyChanged;
            }
        }

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SettingsProperty settingsProperty = _setting.Properties[e.PropertyName];

            if (settingsProperty == null)
            {
                return;
            }

            var propertyName = e.PropertyName;

            if (IsPropertyRegistered(propertyName))
            {
                PropertyData pd = GetPropertyData(propertyName);

                if (pd.Type != settingsProperty.PropertyType) return;
                if (pd.IsCalculatedProperty) return;

                SetValue(pd, _setting[settingsProperty.Name]);
            }
        }

        private void SettingsModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(!IsPropertyRegistered(e.PropertyName)) return;

            PropertyData modelPropDat = GetPropertyData(e.PropertyName);
            if (_setting.Properties[e.PropertyName] == null) return;

            // The settings handler is detached while writing, so this write does not bounce back
            // into the model.
            _setting.PropertyChanged -= Settings_PropertyChanged;
            _setting[e.PropertyName] = GetValue(modelPropDat);
            _setting.PropertyChanged += Settings_PropertyChanged;

            if(AutoSaveOnSet)
            {
                _setting.Save();
            }
        }
    }
}
