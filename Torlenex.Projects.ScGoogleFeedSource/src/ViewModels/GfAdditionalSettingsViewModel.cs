/*
 * View model for the source's extra settings: whether descriptions are decoded, whether Google
 * categories are applied, and the location of the Google category taxonomy file. Values are read
 * as strings from the supplier's stored properties in the constructor and written back in
 * SaveAsync under the same keys. Before saving, ValidateFields checks over the network that the
 * taxonomy location can be fetched, and adds field errors that the dialog shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.SupplierTab;

namespace Torlenex.Projects.ScGoogleFeedSource.ViewModels {
    public class GfAdditionalSettingsViewModel
        : PluginSourceTabConfigurationBaseViewModel,
          IFixedDialogWindow,
          IOkCancelModeViewModel
    {
        /// <summary>
        /// A missing flag defaults to "True"; a stored value that bool.TryParse can't read becomes
        /// false, so "yes" gives false.
        /// </summary>
        public GfAdditionalSettingsViewModel([NotNull] SupplierModel model, VendorSessionHelper sessionHelper) : base(model, sessionHelper) {
            DecodeDescription = bool.TryParse(GetProperty(nameof(DecodeDescription), bool.TrueString), out var decodeDescription) && decodeDescription;
            ApplyGoogleCat = bool.TryParse(GetProperty(nameof(ApplyGoogleCat), bool.TrueString), out var applyGoogleCat) && applyGoogleCat;

            // Stored under the key "GoogleCategoryTreePath", not the property name. SaveAsync
            // writes back to that key. When nothing is stored, the localized default URL is used.
            GoogleTaxonomyUri = GetProperty(
                "GoogleCategoryTreePath",
                this.GetDependencyResolver().Resolve<ILanguageService>().GetString("GfGoogleCategoryTaxonomyUrl_de_DE"));
        }

        [Required]
        public string GoogleTaxonomyUri {
            get => GetValue<string>(GoogleTaxonomyUriProperty);
            set => SetValue(GoogleTaxonomyUriProperty, value);
        }

        public bool DecodeDescription {
            get => GetValue<bool>(DecodeDescriptionProperty);
            set => SetValue(DecodeDescriptionProperty, value);
        }

        public override string Title => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("GfSpecialSettingsTitle");

        #region Implementation of ISupplierTabViewModel

        /// <summary>
        /// An empty URI skips the network check; the Required attribute covers that case. This call
        /// blocks for up to a minute per request while it reaches the server.
        /// </summary>
        protected override void ValidateFields(List<IFieldValidationResult> validationResults) {
            if (!string.IsNullOrEmpty(GoogleTaxonomyUri)) {
                HttpWebResponse webResponse = null;
                try {
                    var request = (HttpWebRequest) WebRequest.Create(GoogleTaxonomyUri);
                    // HEAD fetches only the status, not the taxonomy file itself.
                    request.Method = "HEAD";
                    request.Timeout = 60 * 1000;
                    webResponse = (HttpWebResponse)request.GetResponse();
                    var responseStatusCode = (int) webResponse.StatusCode;
                    // Only statuses 200–399 pass. HttpWebRequest usually reports failing statuses
                    // by throwing a WebException, which the catch below handles.
                    if (!(200 <= responseStatusCode && responseStatusCode < 400)) {
                        validationResults.Add(
                            FieldValidationResult.CreateError(
                                GoogleTaxonomyUriProperty,
                                "Die URI konnte nicht abgerufen werden, Status Code war: {0}",
                                responseStatusCode));
                    }
                } catch (WebException wex) {
                    // The checks below are not exclusive, so a single failure can add more than
                    // one error to the list.
                    if ((wex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound) {
                        validationResults.Add(
                            FieldValidationResult.CreateError(
                                GoogleTaxonomyUriProperty,
                                "Es konnte unter der URI keine Google Kategorie Datei gefunden werden"));
                    }

                    if (wex.Status != WebExceptionStatus.ProtocolError) {
                        validationResults.Add(
                            FieldValidationResult.CreateError(
                                GoogleTaxonomyUriProperty,
                                "ProtocolFehler beim Abruf der Kategorie Datei"));
                    }

                    // Tries once more with a plain request using the default method, in case the
                    // server rejects HEAD; if that also fails, its message is added as another
                    // error.
                    try {
                        var request = WebRequest.Create(GoogleTaxonomyUri);
                        request.GetResponse().Close();
                    } catch (Exception e) {
                        validationResults.Add(
                            FieldValidationResult.CreateError(
                                GoogleTaxonomyUriProperty,
                                "Fehler beim Prüfen der Kategorie Datei, {0}",
                                e.Message));
                    }
                } finally {
                    // Only the HEAD response is closed here; the retry closes its own response
                    // inline.
                    webResponse?.Close();
                }
            }

            base.ValidateFields(validationResults);
        }

        public bool ApplyGoogleCat {
            get => GetValue<bool>(ApplyGoogleCatProperty);
            set => SetValue(ApplyGoogleCatProperty, value);
        }

        #region Overrides of PluginSourceTabConfigurationBaseViewModel

        /// <summary>
        /// bool.ToString writes "True" or "False", which the constructor's bool.TryParse reads
        /// back.
        /// </summary>
        protected override Task<bool> SaveAsync() {
            SetProperty(nameof(DecodeDescription), DecodeDescription.ToString());
            SetProperty(nameof(ApplyGoogleCat), ApplyGoogleCat.ToString());
            SetProperty("GoogleCategoryTreePath", GoogleTaxonomyUri);
            return base.SaveAsync();
        }

        #endregion

        #endregion
        
        /// <summary>
        /// Catel property registrations that back the GetValue/SetValue calls above; the lambdas
        /// only name the property.
        /// </summary>
        public static readonly PropertyData GoogleTaxonomyUriProperty = RegisterProperty<GfAdditionalSettingsViewModel, string>(model => model.GoogleTaxonomyUri);
        public static readonly PropertyData DecodeDescriptionProperty = RegisterProperty<GfAdditionalSettingsViewModel, bool>(model => model.DecodeDescription);
        public static readonly PropertyData ApplyGoogleCatProperty = RegisterProperty<GfAdditionalSettingsViewModel, bool>(x => x.ApplyGoogleCat);
    }
}
