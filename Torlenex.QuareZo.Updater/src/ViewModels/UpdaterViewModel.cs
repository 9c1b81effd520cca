/*
 * Fetches the published version list over HTTP and turns it into a one-line status message for the
 * updater dialog. InitializeAsync awaits DownloadResult before base initialization, so the check
 * runs each time the view model is initialized. DownloadResult deserializes the response into a
 * VersionContainer and picks the first non-prerelease entry. It compares that entry with the
 * version of the assembly that defines Helper and sets UpdateText to match. Failures raised inside
 * the request and parsing block also end by setting UpdateText instead of propagating.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;
using Torlenex.QuareZo.Updater.Data;

namespace Torlenex.QuareZo.Updater.ViewModels
{
    internal class UpdaterViewModel : ViewModelBase
    {
        private static readonly Uri UpdateCheckUri = new Uri("https://updates.example/version.json");

        public static readonly PropertyData UpdateTextProperty =
            RegisterProperty<UpdaterViewModel, string>(model => model.UpdateText, null, null, true, true, true);

        public UpdaterViewModel()
        {
            // UpdateText is set after awaits that may resume off the UI thread, so
            // property-changed events are dispatched.
            DispatchPropertyChangedEvent = true;
        }

        public string UpdateText
        {
            get { return GetValue<string>(UpdateTextProperty); }
            set { SetValue(UpdateTextProperty, value); }
        }

        protected override async Task InitializeAsync()
        {
            // Base initialization waits for the download, so UpdateText already holds a result
            // when it runs.
            await DownloadResult();
            await base.InitializeAsync();
        }

        private async Task DownloadResult()
        {
            var request = WebRequest.CreateHttp(UpdateCheckUri);
            request.Method = "GET";

            try
            {
                // HttpWebRequest throws WebException for error status codes, which the first
                // handler catches.
                using (var stream = (await request.GetResponseAsync()).GetResponseStream())
                {
                    if (stream == null)
                    {
                        UpdateText = "Konnte den Updatestatus nicht abrufen";
                        return;
                    }

                    using (TextReader reader = new StreamReader(stream))
                    {
                        var serializer = this.GetDependencyResolver().Resolve<ISerializerService>();
                        // A null container or a null Versions array throws on the next lines and
                        // lands in the general handler.
                        var container = serializer.Deserialize<VersionContainer>(reader.ReadToEnd());
                        // The installed version is read from the assembly defining Helper, not
                        // from this plugin's assembly.
                        var helperType = typeof(Helper);

                        // Entries are taken in list order, so for [2.0.0-beta, 1.5.0, 1.6.0] the
                        // chosen entry is 1.5.0, not 1.6.0.
                        var latest = container.Versions.FirstOrDefault(x => !((SemVersion)x.Version).IsPrerelease);
                        // An empty list, or one holding only prereleases, ends here.
                        if (latest == null)
                        {
                            UpdateText = "Konnte den Updatestatus nicht abrufen";
                            return;
                        }

                        // Reports an update only when the installed version is strictly lower:
                        // installed 1.4.0 against 1.5.0 enters this branch, while 1.5.0 or higher
                        // falls through to the up-to-date message.
                        if (AssemblyHelper.AssemblyInformationalSemVersion(helperType.Assembly) < (SemVersion)latest.Version)
                        {
                            // A null or empty link means the entry offers no download, so the user
                            // is referred to support.
                            if (string.IsNullOrEmpty(latest.DownloadLink))
                            {
                                UpdateText = "Es gibt eine neue Version, bitte Kontaktieren Sie den Support um diese zu erhalten.";
                                return;
                            }

                            UpdateText = "Es gibt eine neue Version, diese kann unter " + latest.DownloadLink + " geladen werden.";
                            return;
                        }

                        UpdateText = "Ihre Version ist die Aktuellste";
                    }
                }
            }
            catch (WebException ex)
            {
                UpdateText = "Konnte den Updatestatus nicht abrufen, " + ex.Message;
            }
            catch (Exception ex)
            {
                // Covers deserialization, version conversion and null-data failures with the same
                // text as the web failure.
                UpdateText = "Konnte den Updatestatus nicht abrufen, " + ex.Message;
            }
        }
    }
}
