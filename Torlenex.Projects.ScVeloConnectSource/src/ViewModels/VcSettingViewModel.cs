/*
 * Edits the VeloConnect connection settings (endpoint, buyer and password) and tests them against
 * the supplier. The three inputs map explicitly to the model. ConnectionTest opens a session,
 * reports the seller name through a callback and probes which features the supplier offers. It
 * sets the tri-state flags HasCategoryTree, CanSearchProducts, OrderManangement and
 * CanFetchProductCatalog and fills the caller's category collection. A failed test leaves a
 * non-empty ErrorMessage, which ValidateFields turns into a validation error until a later test
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Mvvm.Converters;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.ViewModels.Converter;
using Torlenex.Veloconnect;
using Torlenex.Veloconnect.Model.Catalog1_1;
using Torlenex.Utils.Linq;
using System.Threading.Tasks;

namespace Torlenex.Projects.ScVeloConnectSource.ViewModels
{
    public class VcSettingViewModel : PluginSourceBaseViewModel
    {
        #region Fields

        /// <summary>
        /// Used only to fetch the "Unkown" fallback name for the seller.
        /// </summary>
        private readonly ILanguageService _languageService;

        #endregion

        #region Fields

        /// <summary>
        /// Read once in the constructor, so a scheme id changed later on the additional settings
        /// tab takes effect here only in a new view model.
        /// </summary>
        private string _classificationSchemeId;

        #endregion

        #region Constructors

        public VcSettingViewModel(SupplierModel model, VendorSessionHelper sessionHelper,
                                  [NotNull]    ILanguageService          languageService) :
            base(model, sessionHelper)
        {
            if (languageService == null) throw new ArgumentNullException(nameof(languageService));
            DispatchPropertyChangedEvent = true;
            HideValidationResults        = false;
            _languageService             = languageService;
            IsConnectionTestable         = true;
            // Same key and "WG" default as VcAdditionalSettingsViewModel uses.
            _classificationSchemeId      = Model.Properties.GetProperty("ClassificationSchemeId", "WG");
        }

        #endregion

        #region Propperties

        #region EndpointUrl

        /// <summary>
        /// In explicit mode the value is pushed to Model.EndpointUrl only when the view model
        /// saves. The converter maps between the model's string and this Uri.
        /// </summary>
        [ViewModelToModel("Model", "EndpointUrl",
                          ConverterType = typeof(StringUrlViewModelToModelMappingConverter),
                          Mode = ViewModelToModelMode.Explicit)]
        public Uri EndpointUrl
        {
            get => GetValue<Uri>(EndpointUrlProperty);
            set => SetValue(EndpointUrlProperty, value);
        }

        /// <summary>
        /// Register the EndpointUrl property so it is known in the class.
        /// </summary>
        public static readonly PropertyData EndpointUrlProperty =
            RegisterProperty<VcSettingViewModel, Uri>(x => x.EndpointUrl);

        #endregion

        #region Buyer

        /// <summary>
        /// Buyer is stored in the model as UserName.
        /// </summary>
        [ViewModelToModel("Model", "UserName", Mode = ViewModelToModelMode.Explicit)]
        public string Buyer
        {
            get => GetValue<string>(BuyerProperty);
            set => SetValue(BuyerProperty, value);
        }

        /// <summary>
        /// Register the Buyer property so it is known in the class.
        /// </summary>
        public static readonly PropertyData BuyerProperty =
            RegisterProperty<VcSettingViewModel, string>(x => x.Buyer);

        #endregion

        #region Password

        /// <summary>
        /// Register the Password property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PasswordProperty =
            RegisterProperty<VcSettingViewModel, string>(x => x.Password);

        /// <summary>
        /// Mapped explicitly to Model.Password through the converter named in the attribute.
        /// </summary>
        [ViewModelToModel("Model", "Password",
                          ConverterType = typeof(ObfuscationViewModelToModelMappingsConverter),
                          Mode = ViewModelToModelMode.Explicit)]
        public string Password
        {
            get => GetValue<string>(PasswordProperty);
            set => SetValue(PasswordProperty, value);
        }

        #endregion

        #endregion

        #region Static Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(VcSettingViewModel));

        #endregion

        #region Methods

        #region Overrides of PluginSourceBaseViewModel

        #region Members

        /// <summary>
        /// Does nothing and does not call the base handler.
        /// </summary>
        protected override void OnViewModelPropertyChanged(IViewModel viewModel, string propertyName)
        {
        }

        #endregion

        #endregion

        /// <summary>
        /// Builds the supplier category list from the classification scheme whose id equals
        /// _classificationSchemeId. A passed session stays owned by the caller. Without one, a
        /// session is opened here from EndpointUrl, Buyer and Password, which must then be set, and
        /// disposed in finally. It returns an empty array when the supplier lacks classification
        /// schemes or no scheme matches. Groups with an empty Id or Description are skipped. For
        /// example, a group with Id "10", Description "Bikes" and no parent becomes
        /// SupplierCategory("10", "Bikes", null, null).
        /// </summary>
        private SupplierCategory[] ReloadCategoryTree(IVeloConnectSession session = null)
        {
            var sessionCreatedHere = false;

            try
            {
                if (session == null)
                {
                    var context = new VeloConnectContext();
                    session = context.Connect(EndpointUrl.AbsoluteUri, Buyer, Password, true, false, true);
                    sessionCreatedHere = true;
                }

                if (session.Supports.HasFlag(SupportedFeatures.GetClassificationScheme))
                {
                    var scheme = session.GetClassificationSchemes()
                                         .FirstOrDefault(x => x.ClassificationSchemeId?.Value == _classificationSchemeId);

                    if (scheme == null)
                    {
                        return Enumerable.Empty<SupplierCategory>().ToArray();
                    }

                    return scheme.Items
                                  .OfType<ClassificationSchemeGroup>()
                                  .Where(x => !string.IsNullOrEmpty(x.Id.Value) && !string.IsNullOrEmpty(x.Description.Value))
                                  .Select(x => new SupplierCategory(x.Id.Value,
                                                                    x.Description.Value, null,
                                                                    x.ParentId?.Value))
                                  .ToArray();
                }
                else
                {
                    return Enumerable.Empty<SupplierCategory>().ToArray();
                }

            }
            finally
            {
                // Only a session opened in this method is disposed.
                if (sessionCreatedHere) session?.Dispose();
            }
        }


        /// <summary>
        /// A non-empty ErrorMessage from the last connection test counts as an error, so the
        /// settings stay invalid until a test succeeds and clears it.
        /// </summary>
        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            if (EndpointUrl == null)
            {
                validationResults.Add(FieldValidationResult.CreateError(EndpointUrlProperty,
                                                                        "Bitte Endpunkt Addresse angeben."));
            }

            if (string.IsNullOrEmpty(Buyer))
            {
                validationResults.Add(FieldValidationResult.CreateError(BuyerProperty,
                                                                        "Bitte eine Buyer / UserId angeben"));
            }

            if (string.IsNullOrEmpty(Password))
            {
                validationResults.Add(FieldValidationResult.CreateError(PasswordProperty,
                                                                        "Das Passwort ist eine Pflichteingabe"));
            }

            if (!string.IsNullOrEmpty(ErrorMessage))
            {
                validationResults.Add(FieldValidationResult.CreateError(ErrorMessageProperty,
                                                                        "Die Verbindung mit dem Anbieter muss Erfolgreich sein."));
            }

            base.ValidateFields(validationResults);
        }


        /// <summary>
        /// <see cref="PluginSourceBaseViewModel"/>
        /// </summary>
        protected override bool ConnectionTest(ICollection<SupplierCategory> supplierCategories,
                                               Action<string, bool> connectedInvoke,
                                               Action hidePleaseWait = null)
        {
            // All four flags are reset to null (untested) first. On an early return for missing
            // input they stay null, and neither callback nor ErrorMessage is touched.
            if (connectedInvoke == null) throw new ArgumentNullException(nameof(connectedInvoke));

            HasCategoryTree =
                CanSearchProducts =
                    OrderManangement =
                        CanFetchProductCatalog =
                            null;

            if (EndpointUrl == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(Buyer))
            {
                return false;
            }

            if (string.IsNullOrEmpty(Password))
            {
                return false;
            }

            // The name stays this fallback if the connection fails before the seller is known.
            var       name      = _languageService.GetString("Unkown");
            var       connected = false;

            try
            {
                var context = new VeloConnectContext();

                // The session is disposed when the try block ends. Anything using it, including
                // the search probe below, must finish before then.
                using var session = context.Connect(EndpointUrl.AbsoluteUri, Buyer, Password);
                name = session.Seller?.Value ?? _languageService.GetString("Unkown");
                // On success hidePleaseWait and connectedInvoke run here and again in finally, so
                // both callbacks are called twice.
                hidePleaseWait?.Invoke();
                connected = true;
                connectedInvoke(name, true);

                CanSearchProducts =  session.Supports.HasFlag(SupportedFeatures.ProductSearch);
                OrderManangement  =  session.Supports.HasFlag(SupportedFeatures.Orders);

                // The search probe starts on the thread pool and runs alongside the category load
                // on the same session. It counts as able to fetch the catalog when a search for a
                // single space returns a non-zero total.
                var completeSearch = CanSearchProducts.GetValueOrDefault()
                    ? Task.Run(() =>
                               {
                                   //Check if Search Works
                                   using var productSearch = session.FindProducts(" ");
                                   return productSearch.TotalCount != 0;
                               })
                    : Task.FromResult(false);

                try
                {
                    // A failed category load is only logged and sets HasCategoryTree to false. The
                    // connection test still succeeds.
                    var tree = ReloadCategoryTree(session);
                    supplierCategories.AddRange(tree);
                    HasCategoryTree = tree.Any();
                }
                catch (Exception exc)
                {
                    HasCategoryTree = false;
                    logger.WarnFormat("Cant Fetch Category Tree", exc);
                }
                
                try
                {
                    // Blocks until the probe finishes. This keeps the session alive for it, and
                    // any probe failure arrives here wrapped and is logged instead of failing the
                    // test.
                    CanFetchProductCatalog = completeSearch.Result;
                }
                catch (Exception exc)
                {
                    CanFetchProductCatalog = false;
                    logger.WarnFormat("Cant Execute Complete Catalog Search", exc);
                }

                // Clearing ErrorMessage lets ValidateFields pass again.
                ErrorMessage = null;
                IsDirty      = false;
                return true;
            }
            catch (AggregateException exc)
            {
                // Combines the outer message with each distinct inner message. For example, three
                // inner exceptions of the same type with message "timeout" add a single "timeout"
                // line after the outer message.
                var sb = new StringBuilder();
                sb.AppendLine(exc.Message);

                foreach (var innerException in exc.InnerExceptions.Distinct(new ExceptionComparer()))
                {
                    sb.AppendLine(innerException.Message);
                }

                ErrorMessage = sb.ToString();
            }
            catch (Exception e)
            {
                ErrorMessage = e.Message;
            }
            finally
            {
                hidePleaseWait?.Invoke();
                connectedInvoke(name, connected);
            }

            // Reached only after a caught exception, with ErrorMessage already set.
            return false;
        }

        #region HasCategoryTree

        /// <summary>
        /// Null means untested. False means the test found no categories or their load failed.
        /// </summary>
        public bool? HasCategoryTree
        {
            get => GetValue<bool?>(HasCategoryTreeProperty);
            set => SetValue(HasCategoryTreeProperty, value);
        }

        /// <summary>
        /// Register the HasCategoryTree property so it is known in the class.
        /// </summary>
        public static readonly PropertyData HasCategoryTreeProperty =
            RegisterProperty<VcSettingViewModel, bool?>(x => x.HasCategoryTree);

        #endregion

        protected override Task InitializeAsync()
        {
            return base.InitializeAsync();
        }

        #endregion
    }
}
