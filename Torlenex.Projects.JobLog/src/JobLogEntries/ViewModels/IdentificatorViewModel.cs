/*
 * One labelled identifier row whose label is the localized text for a resource key.
 */
using System;

using Catel.Services;

namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class IdentificatorViewModel
	{
		private readonly ILanguageService _languageService;

		public IdentificatorViewModel(string headerKey, string value, ILanguageService languageService)
		{
			if (languageService == null)
			{
				throw new ArgumentNullException(nameof(languageService));
			}

			_languageService = languageService;

			var key = _languageService.GetString(headerKey);
			// A null or blank lookup, as for a key without a translation, falls back to showing
			// the key itself.
			if (!string.IsNullOrWhiteSpace(key))
			{
				IdentifierColumn = key;
			}
			else
			{
				IdentifierColumn = headerKey;
			}

			Value = value;
		}

		public string IdentifierColumn { get; }
		public string Value { get; }
	}
}
