/*
 * Details view model for a category entry. Path and state are copied from the model into Catel
 * properties at construction, so setting them later changes only the view model, not the model.
 */
using System.Collections.ObjectModel;

using Catel.Collections;
using Catel.Data;

using Torlenex.Core.Saver;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;

namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class JobLogCategoryEntryViewModel : EntryDetailsViewModel
	{
		/// <summary>
		/// The model goes to the base as its log entry, supplying the thread, time and message
		/// fields.
		/// </summary>
		public JobLogCategoryEntryViewModel(JobLogEntryCategoryData model, JobEntry entry) : base(model, entry)
		{
			Model = model;
			CategoryPath = model.CategoryPath;
			State = model.State;
		}

		public JobLogEntryCategoryData Model { get; }

		public string CategoryPath
		{
			get { return GetValue<string>(CategoryPathProperty); }
			set { SetValue(CategoryPathProperty, value); }
		}

		public CategoryState State
		{
			get { return GetValue<CategoryState>(StateProperty); }
			set { SetValue(StateProperty, value); }
		}

		/// <summary>
		/// Each instance gets its own empty collection from the default factory; nothing here fills
		/// it.
		/// </summary>
		public ObservableCollection<CategoryChangesViewModel> CategoryChanges
		{
			get { return GetValue<ObservableCollection<CategoryChangesViewModel>>(CategoryChangesProperty); }
		}

		/// <summary>
		/// Constant, unlike the product view model, which derives it from the model state.
		/// </summary>
		public bool HasChanges => false;


		public static readonly PropertyData CategoryPathProperty = RegisterProperty<JobLogCategoryEntryViewModel, string>((x) => x.CategoryPath);
		public static readonly PropertyData StateProperty = RegisterProperty<JobLogCategoryEntryViewModel, CategoryState>((x) => x.State);

		public static readonly PropertyData CategoryChangesProperty = RegisterProperty<JobLogCategoryEntryViewModel, ObservableCollection<CategoryChangesViewModel>>((x) => x.CategoryChanges, () => new FastObservableCollection<CategoryChangesViewModel>());
	}
}
