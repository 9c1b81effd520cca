/*
 * Provides the shared logic for job-log storages. Subclasses supply counting, loading and
 * searching; this base turns loaded entries into a UI view collection, collects keywords, and
 * marks stalled jobs as ended. CreateCollectionView asks LoadLogEntries for the entries. When a
 * count is reported, it adds placeholder views first and fills them in from a background task;
 * otherwise it builds views straight from the entries. All views go into one shared collection, so
 * repeated calls append to it rather than replace it. LoadJob chains LoadJobInternal with
 * CheckProcessDeath, which may call SetJobDeath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Data;
using Catel;
using Catel.Collections;
using Catel.IoC;
using Catel.Services;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Projects.JobLog.ViewModels;

namespace Torlenex.Projects.JobLog.Storages
{
	internal abstract class BaseJobLogStorageService : Disposable, IJobLogStorageService
	{
		/// <summary>
		/// Shared by every CreateCollectionView call on this instance; each call's entries are
		/// appended, and the returned view is the default view of this same collection.
		/// </summary>
		private readonly FastObservableCollection<JobLogEntryView> _messages = new FastObservableCollection<JobLogEntryView>();
		private JobLogStorageTypes _type;

		public string Name => GetType().Name;

		public JobLogStorageTypes Type
		{
			get => _type;
			// A value is stored only while _type is still null; after that, further assignments
			// are ignored.
			internal set
			{
				if (_type == null)
				{
					_type = value;
				}
			}
		}

		public abstract bool ContainsLogs();

		public abstract Task<int> CountCategories(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountErrors(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountMessages(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountNewCategories(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountNewProducts(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountProducts(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountUnchangedCategories(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountUnchangedProducts(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountUpdatedCategories(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountUpdatedProducts(Guid jobId, CancellationToken cancellationTokenSource);

		public virtual ICollectionView CreateCollectionView(Guid id, CancellationToken none)
		{
			var dependencyResolver = this.GetDependencyResolver();
			var typeFactory = this.GetTypeFactory();
			ICollectionView collectionView = null;
			var dispatcherService = dependencyResolver.Resolve<IDispatcherService>();
			// A non-null count selects the placeholder path below; null selects the path that
			// builds views directly from the loaded entries.
			var result = LoadLogEntries(id, out int? count, CancellationToken.None);
			IList<JobLogEntryView> toAdd = new List<JobLogEntryView>();
			if (count.HasValue)
			{
				for (var i = 0; i < count.Value; i++)
					toAdd.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<JobLogEntryView>());
				// Records where this call's placeholders start. For example, with 10 views already
				// present and a count of 5, the placeholders occupy slots 10 to 14, and entry i
				// later replaces slot 10 + i.
				var offset = 0;
				dispatcherService.InvokeIfRequired(() =>
				{
					offset = _messages.Count;
					_messages.AddItems(toAdd);
				});
				dispatcherService.InvokeIfRequired(() => collectionView = CollectionViewSource.GetDefaultView(_messages));
				// Blocks until the storage has finished loading the entries.
				var logEntry = result.Result.ToArray();
				// Replaces the placeholders without blocking the caller, so the returned view can
				// show rows before their content arrives.
				Task.Run(() =>
				{
					for (var i = 0; i < logEntry.Length; i++)
					{
						dispatcherService.InvokeIfRequired(() =>
						{
						_messages[offset + i] = new JobLogEntryView
						{
							Id = logEntry[i].Id,
							ElapsedTicks = logEntry[i].ElapsedTicks,
							Level = logEntry[i].Level,
							Message = logEntry[i].Message,
							ThreadId = logEntry[i].ThreadId,
							TimeStamp = logEntry[i].TimeStamp,
							ThreadName = logEntry[i].ThreadName
						};
						// Sets LogType, and for category and product data also the state, from the
						// runtime type of the entry; entries matching none of the listed types are
						// shown as plain messages.
						switch (logEntry[i])
						{
							case JobLogEntryCategoryData categoryData:
								_messages[offset + i].LogType = LogType.CategoryData;
								_messages[offset + i].CategoryState = categoryData.State;
								break;

							case JobLogEntryProductData productData:
								_messages[offset + i].LogType = LogType.ProductData;
								_messages[offset + i].ProductState = productData.State;
								break;

							case JobLogEntryProductFilter productFilter:
								_messages[offset + i].LogType = LogType.ProductFilter;
								break;

							case JobLogEntryAnonymousObject anonymousData:
								_messages[offset + i].LogType = LogType.Anonymousdata;
								break;

							case JobLogEntryError error:
								_messages[offset + i].LogType = LogType.Error;
								break;

							default:
								_messages[offset + i].LogType = LogType.Message;
								break;
						}
						});
					}
				});
			}
			else
			{
				// When no count is given, each view is created by the type factory from its entry,
				// and the views are added in a single dispatcher call.
				foreach (var jobLogEntry in result.Result)
					toAdd.Add(typeFactory.CreateInstanceWithParametersAndAutoCompletion<JobLogEntryView>(jobLogEntry));
				dispatcherService.InvokeIfRequired(() => _messages.AddItems(toAdd));
				dispatcherService.InvokeIfRequired(() => collectionView = CollectionViewSource.GetDefaultView(_messages));
			}

			return collectionView;
		}

		public async Task<string[]> FetchKeyWords(string[] keywords, CancellationToken cancellationTokenSource)
		{
			// Searches with the date filter deactivated, so the date argument should not narrow
			// the results; the keywords of all matching jobs are merged and duplicates removed.
			var jobs = await SearchJobs(DateFormatFilter.Deactivate, DateTime.UtcNow, keywords, out _, cancellationTokenSource);
			return jobs.SelectMany(x => x.KeyWords).Distinct().ToArray();
		}

		public abstract Task<int> CountUndefinedCategories(Guid jobId, CancellationToken cancellationTokenSource);
		public abstract Task<int> CountUndefinedProducts(Guid jobId, CancellationToken cancellationTokenSource);

		/// <summary>
		/// Lädt die Joblog-Informationen eines Jobs als JobEntry Objekt (<see cref="JobEntry" />) und prüft, ob der Job noch aktualisiert wird.
		/// </summary>
		/// <param name="jobId">Die ID des Jobs.</param>
		/// <param name="cancellationTokenSource">Token zum Abbrechen des Ladevorgangs.</param>
		/// <returns>Liefert das durch den Logger erstellte Jobobjekt, welches alle Informationen unter anderem auch den Fortschritt des Joblogsystems enthält.</returns>
		public Task<JobEntry> LoadJob(Guid jobId, CancellationToken cancellationTokenSource)
		{
			// ContinueWith hands the finished load task to CheckProcessDeath, and Unwrap flattens
			// the resulting nested task into one Task<JobEntry>.
			return LoadJobInternal(jobId, cancellationTokenSource).ContinueWith(x => CheckProcessDeath(x, cancellationTokenSource), cancellationTokenSource).Unwrap();
		}

		protected abstract Task<JobEntry> LoadJobInternal(Guid jobId, CancellationToken cancellationToken);

		public virtual JobLogEntry LoadJobLogEntry(Guid logId, Guid jobId)
		{
			// Loads every entry of the job and picks the one with the given id; it returns null if
			// none matches, and SingleOrDefault throws if several do.
			return LoadLogEntries(jobId, out _, CancellationToken.None).Result.SingleOrDefault(x => x.Id == logId);
		}

		public abstract Task<JobLogEntry[]> LoadLogEntries(Guid jobId, out int? count, CancellationToken cancellationTokenSource);

		public abstract Task<JobEntry[]> SearchJobs(DateFormatFilter dateFilter, DateTime fromDate, string[] keywords, out int count, CancellationToken cancellationTokenSource, DateTime? toDate = null);

		private async Task<JobEntry> CheckProcessDeath(Task<JobEntry> jobEntryTask, CancellationToken cancellationTokenSource)
		{
			var result = jobEntryTask.Result;
			// A job without an end date counts as dead when its last update is older than the
			// timeout. For example, with JobUpdateTimeout at 60 and the last update 90 seconds
			// ago, SetJobDeath is called.
			if (!result.EndDate.HasValue)
				if (result.LastUpdate < DateTime.UtcNow.AddSeconds(Settings.Default.JobUpdateTimeout * -1))
					await SetJobDeath(result, cancellationTokenSource);
			// If updates arrived after the recorded end date, the end date is cleared so the job
			// appears to be running again.
			if (result.EndDate.HasValue)
				if (result.LastUpdate > result.EndDate.Value)
					result.EndDate = null;
			return result;
		}

		protected virtual Task SetJobDeath(JobEntry result, CancellationToken cancellationTokenSource)
		{
			// By default the end is set only on the in-memory object to the last update time, and
			// a completed task is returned.
			result.EndDate = result.LastUpdate;
			return Task.FromResult<object>(null);
		}
	}
}
