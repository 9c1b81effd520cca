/*
 * Edits the settings of the Hartje image crawler plugin, which are an image cache path and a flag
 * named OnlyIfNotExists. InitializeAsync reads both from the plugin's string properties and
 * SaveAsync writes them back. The cached-file count and the clear-cache command both work on the
 * "veloconnect/hartje" subfolder of the cache path. A path change refreshes the count, and command
 * availability is re-evaluated after property changes. Clearing runs on a worker thread, tries
 * every file, and reports any failures at the end through the log and an error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.V3VcHartjeImageCrawler.Properties;

namespace Torlenex.Projects.V3VcHartjeImageCrawler.ViewModels;

public class HartjeSettingsViewModel : PluginConfigurationBaseViewModel, IOkCancelModeViewModel, IFixedDialogWindow
{
    #region Defintions
    #region Logger
    /// <summary> Logger. </summary>
    private static readonly ILog logger = LogManager.GetLogger(typeof(HartjeSettingsViewModel));
    #endregion

    #region Properties

    /// <summary>
    /// The default is null, and the change callback raises a change for CountCachedItems because
    /// that count is derived from this path.
    /// </summary>
    public static readonly PropertyData ImageCachePathProperty =
        RegisterProperty<HartjeSettingsViewModel, string?>(
            x => x.ImageCachePath,
            null,
            (sender, x) => sender.OnImageCachePathChanged());


    /// <summary> Properties for <see cref="OnlyIfNotExists"/>. </summary>
    public static readonly PropertyData OnlyIfNotExistsProperty =
        RegisterProperty<HartjeSettingsViewModel, bool>(x => x.OnlyIfNotExists);
    #endregion
    #endregion
    #region Fields

    /// <summary> <see cref="ILanguageService"/>. </summary>
    private readonly ILanguageService _languageService;

    /// <summary>
    /// Created on the first read of ClearCacheCommand and reused afterwards.
    /// </summary>
    private ICommand? _clearCacheCommand;
    #endregion

    #region Constructors
    /// <summary> Initializes a new instance of the <see cref="HartjeSettingsViewModel" /> class. </summary>
    /// <param name="model">Plugin Model to configure</param>
    /// <param name="supplier">Supplier the configuration applies to.</param>
    /// <param name="languageService">Language Service</param>
    public HartjeSettingsViewModel([NotNull] PluginModel model, SupplierModel supplier, [NotNull] ILanguageService languageService)
        : base(model, supplier)
    {
        if (null == languageService)
        {
            throw new ArgumentNullException(nameof(languageService));
        }

        _languageService = languageService;

        // Lets the framework re-query each command's can-execute after property changes, so the
        // clear command follows edits to the cache path.
        this.InvalidateCommandsOnPropertyChanged = true;
    }

    public int CountCachedItems
    {
        get
        {
            // With no path there is no folder to count.
            if (ImageCachePath == null)
            {
                return 0;
            }

            // For a path of C:\cache this looks in C:\cache\veloconnect\hartje and counts only the
            // files directly inside it, not those in subfolders.
            DirectoryInfo cacheDir = new(Path.Combine(ImageCachePath, "veloconnect", "hartje"));
            if (!cacheDir.Exists)
            {
                return 0;
            }

            return cacheDir.EnumerateFiles().Count();

        }
    }
    #endregion

    #region Properties


    /// <summary> Current Title. </summary>
    public override string Title => _languageService.GetString(nameof(Resources.V3VcHartjeImageCrawler_VeloConnectSettingsCrawler));

    /// <summary> Path for the image cache. </summary>
    public string? ImageCachePath { get => GetValue<string?>(ImageCachePathProperty); set => SetValue(ImageCachePathProperty, value); }

    /// <summary> Command to clear the cache. </summary>
    public ICommand ClearCacheCommand => _clearCacheCommand ??= new TaskCommand(OnClearCacheCommandExecuteAsync, this.CanClearCacheCommandExecute);

    #endregion
    /// <summary> Gets or sets the property value. </summary>
    public bool OnlyIfNotExists { get => GetValue<bool>(OnlyIfNotExistsProperty); set => SetValue(OnlyIfNotExistsProperty, value); }

    /// <summary> Methode die aufgerufen wird wenn sich der Image-Cache Pfad ändert. </summary>
    private void OnImageCachePathChanged()
    {
        this.RaisePropertyChanged(() => CountCachedItems);
    }

    /// <inheritdoc />
    protected override Task InitializeAsync()
    {
        // A setting that was never saved leaves the path null.
        this.ImageCachePath = this.GetProperty("CachePath", null);
        // The flag is stored as text. A missing key falls back to "True", and a value that does
        // not parse leaves OnlyIfNotExists unchanged.
        if (bool.TryParse(this.GetProperty("OnlyIfNotExists", bool.TrueString), out bool value))
        {
            this.OnlyIfNotExists = value;
        }

        return base.InitializeAsync();
    }

    /// <inheritdoc />
    protected override Task<bool> SaveAsync()
    {
        this.SetProperty("CachePath", ImageCachePath);
        // bool.ToString gives "True" or "False", which bool.TryParse in InitializeAsync reads
        // back.
        this.SetProperty("OnlyIfNotExists", this.OnlyIfNotExists.ToString());
        return base.SaveAsync();
    }

    /// <inheritdoc />
    protected override void ValidateFields(List<IFieldValidationResult> validationResults)
    {
        // An empty or whitespace path passes validation. Only a non-empty path to a folder that
        // does not exist is an error.
        if (!string.IsNullOrWhiteSpace(this.ImageCachePath) && !Directory.Exists(this.ImageCachePath))
        {
            validationResults.Add(FieldValidationResult.CreateError(ImageCachePathProperty, _languageService.GetString(nameof(Resources.V3VcHartjeImageCrawler_DirectoryNotFound))));
        }

        base.ValidateFields(validationResults);
    }

    #region Command
    /// <summary>
    /// Uses the same subfolder as CountCachedItems. The command is disabled when the path is null,
    /// the folder is missing, or the folder has no files.
    /// </summary>
    private bool CanClearCacheCommandExecute()
    {
        if (ImageCachePath == null)
        {
            return false;
        }

        DirectoryInfo cacheDir = new(Path.Combine(ImageCachePath, "veloconnect", "hartje"));
        return cacheDir.Exists && cacheDir.EnumerateFiles().Any();
    }

    private Task OnClearCacheCommandExecuteAsync()
    {
        // The deletes run on the thread pool so the UI thread stays free while files are removed.
        return Task.Run(() =>
        {

            this.OnClearCacheCommandExecute();

            return;
        });
    }

    private void OnClearCacheCommandExecute()
    {
        // The null-forgiving operator relies on the can-execute check, which is false while the
        // path is null.
        DirectoryInfo cacheDir = new(Path.Combine(ImageCachePath!, "veloconnect", "hartje"));
        if (!cacheDir.Exists)
        {
            return;
        }

        IList<Exception> errors = new List<Exception>();

        // A failing file does not stop the loop. Its exception is kept and the remaining files are
        // still tried.
        foreach (FileInfo fileInfo in cacheDir.EnumerateFiles())
        {
            try
            {
                fileInfo.Delete();
            }
            catch (Exception ex)
            {
                errors.Add(ex);
            }
        }
        // Raised after the loop so the count reflects whatever files could not be deleted.
        this.RaisePropertyChanged(() => CountCachedItems);

        if (errors.Any())
        {
            // The collected exceptions go to the log as one AggregateException, and the user sees
            // a localized message with an empty caption.
            logger.ErrorFormat(@"Fehler beim Löschen des Caches", new AggregateException("Error on Cache Clean Up", errors));
            this.GetDependencyResolver().Resolve<IMessageService>()
                .ShowErrorAsync(_languageService.GetString(nameof(Resources.V3VcHartjeImageCrawler_ErrorOnCachingClearing)), "");
        }
    }
    #endregion
}
