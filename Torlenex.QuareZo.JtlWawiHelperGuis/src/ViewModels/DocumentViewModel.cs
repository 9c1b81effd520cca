/*
 * Holds the state of one document choice for a tenant: a tooltip, a link, the available forms and
 * the selected form. Each of these is a registered Catel property, so bindings receive change
 * notifications. The constructor stores the tenant, configuration id, type code and database
 * service in fields. Initialization and saving only defer to the base class.
 */
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell.Formular;
using Torlenex.Mvvm;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels
{
	internal class DocumentViewModel : ViewModelBase
	{
		public static readonly PropertyData TooltipProperty = RegisterProperty<DocumentViewModel, string>(s => s.Tooltip);

		/// <summary>
		/// The factory gives each instance its own empty collection, so AvailableForms is never
		/// null.
		/// </summary>
		public static readonly PropertyData AvailableFormsProperty = RegisterProperty<DocumentViewModel, FastObservableCollection<ComboBoxViewModel<IFormular>>>(
			s => s.AvailableForms,
			() => new FastObservableCollection<ComboBoxViewModel<IFormular>>());

		public static readonly PropertyData SelectedFormularProperty = RegisterProperty<DocumentViewModel, ComboBoxViewModel<IFormular>>(s => s.SelectedFormular);

		public static readonly PropertyData UrlProperty = RegisterProperty<DocumentViewModel, string>(s => s.Url);

		private readonly Guid _documentConfigurationId;
		private readonly Int32 _documentTypeCode;

		private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

		private readonly String _tenant;

		public DocumentViewModel(String tenant, Guid documentConfigurationId, Int32 documentTypeCode, string tooltip, Uri toolTipUri, ILanguageService languageService, IJtlWawiDatabaseService jtlWawiDatabaseService)
		{
			_tenant = tenant;
			_documentConfigurationId = documentConfigurationId;
			_documentTypeCode = documentTypeCode;
			_jtlWawiDatabaseService = jtlWawiDatabaseService;

			// Text that is null or contains a space is used as is. Otherwise it is treated as a
			// key and looked up through the language service, falling back to the raw text when
			// the service or the lookup yields null. For example, "Rechnung drucken" stays
			// unchanged, while "InvoiceTip" is looked up.
			Tooltip = tooltip?.Contains(" ") ?? true ? tooltip : languageService?.GetString(tooltip) ?? tooltip;
			// Without a uri, Url stays null.
			Url = toolTipUri?.ToString();
		}

		public string Url
		{
			get => GetValue<string>(UrlProperty);
			set
			{
				SetValue(UrlProperty, value);
			}
		}

		public string Tooltip
		{
			get => GetValue<string>(TooltipProperty);
			private set => SetValue(TooltipProperty, value);
		}

		public FastObservableCollection<ComboBoxViewModel<IFormular>> AvailableForms =>
			GetValue<FastObservableCollection<ComboBoxViewModel<IFormular>>>(AvailableFormsProperty);

		public ComboBoxViewModel<IFormular> SelectedFormular
		{
			get => GetValue<ComboBoxViewModel<IFormular>>(SelectedFormularProperty);
			set => SetValue(SelectedFormularProperty, value);
		}

		protected override Task InitializeAsync()
		{
			return base.InitializeAsync();
		}

		protected override Task<Boolean> SaveAsync()
		{
			return base.SaveAsync();
		}
	}
}
