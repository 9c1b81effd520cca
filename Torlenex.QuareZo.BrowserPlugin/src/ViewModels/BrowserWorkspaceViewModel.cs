namespace Torlenex.QuareZo.BrowserPlugin.ViewModels
{
	using System;
	using System.Threading.Tasks;

	using Catel.Data;
	using Catel.IoC;
	using Catel.Logging;
	using Catel.MVVM;

	using Torlenex.Mvvm;

    /// <summary>
    /// BrowserWorkspace view model.
    /// </summary>
    internal sealed class BrowserWorkspaceViewModel
        : WorkspaceViewModel, IWorkspaceMultipleOpen
    {
        private readonly Uri _url;

        #region NewsUrl property

        /// <summary>
        /// Register the NewsUrl property so it is known in the class.
        /// </summary>
        public static readonly PropertyData NewsUrlProperty = RegisterProperty<BrowserWorkspaceViewModel, string>(x => x.NewsUrl);

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public string NewsUrl
        {
            get
            {
                return GetValue<string>(NewsUrlProperty);
            }
            set
            {
                SetValue(NewsUrlProperty, value);
            }
        }

        #endregion
        public BrowserWorkspaceViewModel( string title, Uri url )
        {
            // Property change events are raised on the dispatcher, because NewsUrl is set from a
            // worker thread and the bound browser control is a UI element.
            DispatchPropertyChangedEvent = true;
            this._url = url;
            Title = title;
        }

        /// <summary>
        /// NewsUrl stays empty until initialization, so the browser navigates only after the view
        /// model is attached; a null url makes this throw.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await Task.Run( () => this.NewsUrl = _url.ToString() );
		}
    }
}
