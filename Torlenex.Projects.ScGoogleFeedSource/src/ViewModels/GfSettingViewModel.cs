/*
 * Settings screen for a supplier source that reads a Google product feed: it holds the endpoint
 * URL and credentials, validates them, and copies them into the supplier model only when saving.
 * ConnectionTest downloads the feed as plain XML or as a zip holding an XML entry, reports the
 * channel title as the shop name, and has the taxonomy service crawl Google and supplier
 * categories from the feed items. The crawl results are cached in fields and summarised as four
 * boolean flags. Those flags gate the two commands that pick a category tree and push the cached
 * categories into the session helper, so a connection test has to run before either command is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core;
using Torlenex.Core.Mvvm.Converters;
using Torlenex.Projects.ScGoogleFeedSource.Services;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.ViewModels.Converter;
using Torlenex.Utils.Linq;

namespace Torlenex.Projects.ScGoogleFeedSource.ViewModels
{
    /// <summary>
    /// Base view model that supplies Model, SessionHelper, ErrorMessage, IsDirty and the
    /// ConnectionTest hook overridden here.
    /// </summary>
    public class GfSettingViewModel : PluginSourceBaseViewModel
    {
        #region constants

        public static readonly PropertyData EndpointUrlProperty =
            RegisterProperty<GfSettingViewModel, Uri>(x => x.EndpointUrl);

        /// <summary>
        /// Backs the UserName property despite its name; the getter and setter of UserName both use
        /// this field.
        /// </summary>
        public static readonly PropertyData BuyerProperty =
            RegisterProperty<GfSettingViewModel, string>(x => x.UserName);

        public static readonly PropertyData PasswordProperty =
            RegisterProperty<GfSettingViewModel, string>(x => x.Password);

        /// <summary>
        /// These four flags are reset and then set by ConnectionTest, and the two command
        /// can-execute checks read them.
        /// </summary>
        public static readonly PropertyData ContainsGoogleCategoriesProperty =
            RegisterProperty<GfSettingViewModel, bool>(x => x.ContainsGoogleCategories);

        public static readonly PropertyData ContainsGoogleCategoryIdsProperty =
            RegisterProperty<GfSettingViewModel, bool>(x => x.ContainsGoogleCategoryIds);

        public static readonly PropertyData ContainsGoogleCategoryTreeProperty =
            RegisterProperty<GfSettingViewModel, bool>(x => x.ContainsGoogleCategoryTree);

        public static readonly PropertyData ContainsOwnCategoryTreeProperty =
            RegisterProperty<GfSettingViewModel, bool>(x => x.ContainsOwnCategoryTree);

        #endregion

        #region Fields

        private readonly ILanguageService _languageService;
        private ICommand _useSupplierCategoryTreeCommand;
        private ICommand _useGoogleCategoriyTreeCommand;
        private readonly IGoogleCategoryTaxonomyService _googleCategoryTaxonomyService;
        /// <summary>
        /// Categories crawled from the feed's Google category values during the last
        /// ConnectionTest; they stay null until a crawl has run.
        /// </summary>
        private SupplierCategory[] _googleCats;
        /// <summary>
        /// Supplier categories crawled from the same items; the supplier-tree command hands this
        /// array to the session helper.
        /// </summary>
        private SupplierCategory[] _supplierCats;
        /// <summary>
        /// Set in ConnectionTest but not read anywhere in this class.
        /// </summary>
        private bool _isGoogleCatId;
        #endregion

        #region Constructors

        public GfSettingViewModel(SupplierModel model, VendorSessionHelper sessionHelper,
            [NotNull] ILanguageService languageService)
            : base(model, sessionHelper)
        {
            if (languageService is null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            // Validation errors from ValidateFields are shown to the user rather than hidden.
            HideValidationResults = false;

            _languageService = languageService;

            // Lets the base view model offer the connection test, which ends up in ConnectionTest
            // below.
            IsConnectionTestable = true;

            // The taxonomy service comes from the dependency resolver, whereas the language
            // service is injected through the constructor.
            _googleCategoryTaxonomyService =
                this.GetDependencyResolver().Resolve<IGoogleCategoryTaxonomyService>();
        }

        #endregion

        #region Properties


        /// <summary>
        /// Explicit mode means the value reaches Model.EndpointUrl only when
        /// UpdateExplicitViewModelToModelMappings runs (see SaveAsync); the converter maps between
        /// this Uri and the model's string.
        /// </summary>
        [ViewModelToModel(nameof(Model), nameof(Model.EndpointUrl), ConverterType = typeof(StringUrlViewModelToModelMappingConverter), Mode = ViewModelToModelMode.Explicit)]
        public Uri EndpointUrl
        {
            get
            {
                return GetValue<Uri>(EndpointUrlProperty);
            }

            set
            {
                SetValue(EndpointUrlProperty, value);
            }
        }

        [ViewModelToModel(nameof(Model), nameof(Model.UserName), Mode = ViewModelToModelMode.Explicit)]
        public string UserName
        {
            get { return GetValue<string>(BuyerProperty); }

            set { SetValue(BuyerProperty, value); }
        }

        /// <summary>
        /// The converter transforms the password on its way between this property and
        /// Model.Password.
        /// </summary>
        [ViewModelToModel(nameof(Model), nameof(Model.Password), ConverterType = typeof(ObfuscationViewModelToModelMappingsConverter), Mode = ViewModelToModelMode.Explicit)]
        public string Password
        {
            get { return GetValue<string>(PasswordProperty); }

            set { SetValue(PasswordProperty, value); }
        }

        #endregion

        #region Methods

        protected override Task<bool> SaveAsync()
        {
            // Without this call the explicitly mapped URL, user name and password would never be
            // copied into the model, and the base save would persist stale values.
            UpdateExplicitViewModelToModelMappings();

            return base.SaveAsync();
        }

        /// <summary>
        /// An empty user name needs no password, but a user name requires one.
        /// </summary>
        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            if (EndpointUrl == null)
            {
                validationResults.Add(FieldValidationResult.CreateError(EndpointUrlProperty, "Bitte Endpunkt Addresse angeben."));
            }

            if (!string.IsNullOrEmpty(UserName))
            {
                if (string.IsNullOrEmpty(Password))
                {
                    validationResults.Add(FieldValidationResult.CreateError(PasswordProperty, "Bei angabe von Zugangsdaten ist das Passwort ist eine Pflichteingabe"));
                }
            }
            // While ErrorMessage still holds text from a failed ConnectionTest, this adds an error
            // on the error-message field.
            if (!String.IsNullOrEmpty(ErrorMessage))
            {
                validationResults.Add(FieldValidationResult.CreateError(ErrorMessageProperty, "Es darf kein Fehler vorhanden sein."));
            }
            base.ValidateFields(validationResults);
        }

        /// <summary>
        /// Returns true only after the feed was read and its categories were put into
        /// supplierCategories; every failure path stores a message in ErrorMessage and returns
        /// false.
        /// </summary>
        protected override bool ConnectionTest(ICollection<SupplierCategory> supplierCategories,
            [NotNull] Action<string, bool> connectedInvoke, Action hidePleaseWait = null)
        {
            if (connectedInvoke == null)
            {
                throw new ArgumentNullException(nameof(connectedInvoke));
            }
            // A missing URL returns false without touching ErrorMessage or the four flags.
            if (EndpointUrl == null)
            {
                return false;
            }

            // Clearing the flags first keeps results from an earlier test from leaking into this
            // one.
            ContainsGoogleCategoryIds = false;
            ContainsGoogleCategoryTree = false;
            ContainsOwnCategoryTree = false;
            ContainsGoogleCategories = false;

            #region Web connect
            try
            {
                var request = WebRequest.CreateHttp(EndpointUrl);

                // Credentials are attached only when both user name and password are present.
                if (!string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password))
                    request.Credentials = new NetworkCredential(UserName, Password);
                request.Method = "GET";
                using (var resp = request.GetResponse())
                {
                    bool isZip = false;
                    bool isPlainXml = false;
                    // The content type is matched case-insensitively by substring, and zip is
                    // checked first, so "application/zip" takes the archive path and "text/xml"
                    // the plain path.
                    if (resp.ContentType.ToLower().Contains("zip"))
                    {
                        isZip = true;
                    }
                    else if (resp.ContentType.ToLower().Contains("xml"))
                    {
                        isPlainXml = true;
                    }
                    else
                    {
                        ErrorMessage = "Das angeforderte Dokument enthält keine Gültigen Daten";
                        return false;
                    }

                    XElement xRoot = null;

                    if (isZip)
                    {
                        var archive = new ZipArchive(resp.GetResponseStream());
                        foreach (var archiveFile in archive.Entries)
                        {
                            // Each entry whose name contains "xml" is loaded in turn, so if
                            // several match, xRoot ends up holding the last one.
                            if (archiveFile.Name.ToLower().Contains("xml"))
                                xRoot = XElement.Load(archiveFile.Open());
                        }
                    }
                    else if (isPlainXml)
                    {
                        xRoot = XElement.Load(resp.GetResponseStream());
                    }

                    if (xRoot == null)
                    {
                        ErrorMessage = "Das angeforderte Dokument enthält keine Gültigen Daten";
                        return false;
                    }

                    // The channel element must be a direct child of the root element.
                    var xChannel = xRoot.Element(GoogleFeedStatics.Single.ChannelRoot);
                    if (xChannel == null)
                    {
                        ErrorMessage = "Das angeforderte XML Dokument enthält kein Element Namens channel";
                        return false;
                    }
                    // The title is HTML-decoded; without a title the localised "Unkown" text is
                    // used as the shop name.
                    var shopName = WebUtility.HtmlDecode(xChannel.Element(GoogleFeedStatics.Single.Title)?.Value ?? _languageService.GetString("Unkown"));

                    // The caller hears of a successful connection here, before categories are
                    // crawled, so a later crawl failure can still make the method return false.
                    hidePleaseWait?.Invoke();
                    connectedInvoke.Invoke(shopName, true);

                    // Failures while crawling or merging categories set ErrorMessage and make the
                    // test return false.
                    try
                    {
                        var xProducts = xChannel.Elements(GoogleFeedStatics.Multi.Item).ToArray();
                        // The service also reports through isGoogleCatId whether the Google
                        // categories came as numeric ids rather than as a text tree.
                        _googleCats = _googleCategoryTaxonomyService.CrawleGoogleCategories(xProducts, out bool isGoogleCatId)
                            .ToArray();

                        _supplierCats = _googleCategoryTaxonomyService.CrawleSupplierCategories(xProducts).ToArray();

                        _isGoogleCatId = isGoogleCatId;
                        // Categories whose id is exactly ">ohne_kategorie" do not count; one other
                        // category is enough to set ContainsGoogleCategories.
                        if (_googleCats.Any(x => x.CategoryId != ">ohne_kategorie"))
                        {
                            ContainsGoogleCategories = true;
                            if (isGoogleCatId)
                            {
                                ContainsGoogleCategoryIds = true;
                            }
                            else
                            {
                                ContainsGoogleCategoryTree = true;
                            }
                        }

                        // Any supplier category at all sets ContainsOwnCategoryTree.
                        switch (_supplierCats.Any())
                        {
                            case true:
                                ContainsOwnCategoryTree = true;
                                break;
                        }

                        // With only a supplier tree, those categories are returned as they are,
                        // without downloading the Google taxonomy.
                        if (ContainsGoogleCategories == false && ContainsOwnCategoryTree)
                        {
                            supplierCategories.AddRange(_supplierCats);
                            IsDirty = false;
                            return true;
                        }

                        // Holt den Pfad zur Google Kategorie Taxonomie, welche das csv Format benutzt.
                        // Im Format: Google_Produkt_Category_ID > Google_Produkt_Kategorie
                        var pluginSettingGoogleCategoryPath = this.Model.Properties.GetProperty("GoogleCategoryTreePath",
                            this.GetDependencyResolver()
                                .Resolve<ILanguageService>()
                                .GetString("GfGoogleCategoryTaxonomyUrl_de_DE"));
                        // Starts from the crawled Google categories and is replaced only when the
                        // taxonomy download below succeeds.
                        SupplierCategory[] googleCatTree = _googleCats;

                        // The taxonomy CSV is fetched only when the feed used category ids; the
                        // path comes from the model's "GoogleCategoryTreePath" property, with a
                        // localised URL as the default. A download error here is caught by the
                        // inner catch, so ErrorMessage gets the exception text rather than an HTTP
                        // status.
                        if (isGoogleCatId && pluginSettingGoogleCategoryPath is { })
                        {
                            using (var webResponse = WebRequest
                                .CreateHttp(pluginSettingGoogleCategoryPath).GetResponse())
                            {
                                var resultStream = webResponse.GetResponseStream();
                                if (resultStream is { })
                                {
                                    var supplierCategoriesFromGoogleCsv =
                                        _googleCategoryTaxonomyService.CrawleCategoryCsv(resultStream);

                                    // Wandelt die cats anhand der GoogleTree IDs in die Categorien des Anbieters um, sofern diese ids technisch vorhanden sind.
                                    googleCatTree = _googleCategoryTaxonomyService
                                        .MergeGoogleCategoryTreeWithProductTree(supplierCategoriesFromGoogleCsv, _googleCats).ToArray();
                                }
                            }
                        }

                        // Nur google, wir sind direkt fertig
                        if (ContainsGoogleCategories && !ContainsOwnCategoryTree)
                        {
                            supplierCategories.AddRange(googleCatTree);
                            IsDirty = false;
                            return true;
                        }


                        // With both kinds present, the supplier tree and the possibly merged
                        // Google tree are combined, passing null for the last two arguments.
                        if (ContainsGoogleCategories && ContainsOwnCategoryTree)
                        {
                            supplierCategories.AddRange(_googleCategoryTaxonomyService
                                .CombineCategorieTrees(
                                    _supplierCats,
                                    googleCatTree,
                                    null,
                                    null));
                        }
                    }
                    catch (Exception exception)
                    {
                        ErrorMessage = exception.Message;
                        return false;
                    }
                    // This is also reached when the feed held neither kind of category, and then
                    // true is returned with nothing added to supplierCategories.
                    IsDirty = false;
                    return true;
                }
            }
            catch (WebException ex)
            {
                // ErrorMessage gets the HTTP status name, for example "NotFound" for a 404; when
                // there is no HTTP response, such as a DNS failure, a fixed German message is used
                // instead.
                ErrorMessage = (ex.Response as HttpWebResponse)?.StatusCode.ToString() ?? "Unbekannter Fehler";
            }
            catch (Exception exception)
            {
                ErrorMessage = exception.Message;

            }

            #endregion
            return false;
        }
        #endregion

        public bool ContainsGoogleCategories
        {
            get
            {
                return GetValue<bool>(ContainsGoogleCategoriesProperty);
            }

            set
            {
                SetValue(ContainsGoogleCategoriesProperty, value);
            }
        }

        #region choose taxonomy commands

        /// <summary>
        /// Created on first access and cached in the field after that.
        /// </summary>
        public ICommand UseSupplierCategoryTreeCommand => _useSupplierCategoryTreeCommand ?? (_useSupplierCategoryTreeCommand = new Command(OnUseSupplierCategoryTreeCommandExecute, CanUseSupplierCategoryTreeCommandExecute));

        private bool CanUseSupplierCategoryTreeCommandExecute()
        {
            // The setting is stored as a string; a missing or unparsable value counts as false, so
            // the command stays enabled until the tree has been chosen once.
            bool.TryParse(Model.Properties.GetProperty("UseSupplierCategoryTree", bool.FalseString), out var isUsingSupplierCt);

            // It also needs a connection test that found a supplier tree.
            return !isUsingSupplierCt && ContainsOwnCategoryTree;
        }

        private void OnUseSupplierCategoryTreeCommandExecute()
        {
            Model.Properties.SetProperty("UseSupplierCategoryTree", bool.TrueString);
            // Hands the cached supplier categories from the last ConnectionTest to the session.
            SessionHelper.SupplierCategories = _supplierCats;
        }

        public ICommand UseGoogleCategoriyTreeCommand => _useGoogleCategoriyTreeCommand ?? (_useGoogleCategoriyTreeCommand = new Command(OnUseGoogleCategoriyTreeCommandExecute, OnUseGoogleCategoriyTreeCommandCanExecute));

        private bool OnUseGoogleCategoriyTreeCommandCanExecute()
        {
            bool.TryParse(Model.Properties.GetProperty("UseGoogleCategoryTree", bool.FalseString), out var isUsingGoogleCt);

            // It is enabled when the Google tree has not been chosen yet and the last test found
            // Google categories in either form.
            return !isUsingGoogleCt && (ContainsGoogleCategoryIds || ContainsGoogleCategoryTree);
        }

        private void OnUseGoogleCategoriyTreeCommandExecute()
        {
            Model.Properties.SetProperty("UseGoogleCategoryTree", bool.TrueString);
            // This passes the raw crawled Google categories, not the tree merged with the taxonomy
            // CSV that ConnectionTest returned.
            SessionHelper.SupplierCategories = _googleCats;
        }

        /// <summary>
        /// Set by ConnectionTest when the Google categories were given as ids.
        /// </summary>
        public bool ContainsGoogleCategoryIds
        {
            get
            {
                return GetValue<bool>(ContainsGoogleCategoryIdsProperty);
            }

            set
            {
                SetValue(ContainsGoogleCategoryIdsProperty, value);
            }
        }

        /// <summary>
        /// Set by ConnectionTest when the Google categories were given as text paths instead of
        /// ids.
        /// </summary>
        public bool ContainsGoogleCategoryTree
        {
            get
            {
                return GetValue<bool>(ContainsGoogleCategoryTreeProperty);
            }

            set
            {
                SetValue(ContainsGoogleCategoryTreeProperty, value);
            }
        }

        /// <summary>
        /// Set by ConnectionTest when the feed items carry the supplier's own categories.
        /// </summary>
        public bool ContainsOwnCategoryTree
        {
            get
            {
                return GetValue<bool>(ContainsOwnCategoryTreeProperty);
            }

            set
            {
                SetValue(ContainsOwnCategoryTreeProperty, value);
            }
        }
        #endregion

        /// <summary>
        /// Adds nothing to the base initialisation.
        /// </summary>
        protected override Task InitializeAsync() => base.InitializeAsync();
    }
}
