/*
 * Runs a scheduled Quartz job by finding, among the active add-ins that expose a
 * QuartzJobHostView, the one whose job name and group match the firing job, and then executing it.
 * Execute first waits for and holds a static lock while it creates a view from every add-in in
 * parallel. It keeps the views that match the job key and destroys the rest. After releasing the
 * lock it asks the job register service whether to go on, records the hit, runs the chosen view
 * with cleaned job data, and destroys that instance at the end. Failures are logged, passed to an
 * optional error reporting service, and surfaced to Quartz as exceptions.
 */
namespace Torlenex.Projects.TriggerSystem.Jobs
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Remoting;
	using System.Threading;
	using System.Threading.Tasks;

	using Catel;
	using Catel.IoC;
	using Catel.Threading;

	using Common.Logging;

	using Properties;
	using ServiceImpl;

	using Torlenex.AddinManager;
	using Torlenex.Utils.Service.ErrorReporting;
	using Torlenex.QuareZo3.HostView;

	using global::Quartz;

	/// <summary>
	/// DisallowConcurrentExecution stops Quartz from running two instances for the same job detail
	/// at once; the static lock below also serializes the add-in lookup across every job detail
	/// this class handles.
	/// </summary>
	[DisallowConcurrentExecution]
	public class QuareZoAddInJob : IJob
	{
		#region static logger

		/// <summary>
		/// A logger is fetched from LogManager on every access rather than cached.
		/// </summary>
		private static ILog Logger
		{
			get
			{
				return LogManager.GetLogger(typeof(QuareZoAddInJob));
			}
		}

		#endregion

		public const string AddInIdProperty = "AddInId";

		/// <summary>
		/// Because the field is static, every run of this class in the process shares one lock;
		/// Execute holds it only for the lookup phase.
		/// </summary>
		private static readonly Catel.Threading.SynchronizationContext synchronization_context = new Catel.Threading.SynchronizationContext();

		/// <summary>
		/// The returned task carries lookup and execution failures, including the job exceptions that
		/// ask for a refire, back to the scheduler.
		/// </summary>
		public async Task Execute(IJobExecutionContext context)
		{
			// The tag is built as trigger group, a dot, then trigger name, so group "Nightly" and
			// name "Export" give "Nightly.Export". It is passed to every Create and Destroy call
			// in this run.
			var addinTag = $"{context.Trigger.Key.Group}.{context.Trigger.Key.Name}";
			Tuple<AddInItem, QuartzJobHostView> addinAndJobDataId = null;

			var source = new CancellationTokenSource();
			try
			{
				// Polls once per second with no timeout until the lock is free, tracing each wait.
				while (synchronization_context.IsLockAcquired)
				{
					ThreadHelper.Sleep(1000);
					Logger.TraceFormat(
					                   CultureInfo.CurrentCulture,
					                   "Lock Aquired (Quartz AddIn), Wait 1 Second Tag: '{0}.{1}', JobName: '{2}', JobGroup: '{3}'",
					                   context.Trigger.Key.Name,
					                   context.Trigger.Key.Group,
					                   context.JobDetail.Key.Name,
					                   context.JobDetail.Key.Group);
				}

				synchronization_context.Acquire();
				var addins = AddInContext<AddInContextImpl>.Instance.ActiveAddInsOfType<QuartzJobHostView>().ToArray();
				Logger.DebugFormat("Es wurden {0} AddIns Gefunden", addins.Length);

				// A view whose JobName or JobGroup differs from the job detail key is destroyed at
				// once; a matching view is reloaded and returned with its add-in. A failure during
				// creation destroys the partly created view and yields null, so one broken add-in
				// does not abort the lookup.
				var matchingAddIns = addins.AsParallel().WithCancellation(source.Token).Select(x =>
					{
						QuartzJobHostView jobHostView = null;
						try
						{
							jobHostView = x.Create<QuartzJobHostView>(addinTag);
							Logger.DebugFormat(
							                   "Versuche AddIn '{2}' aus der Assembly '{1}' zu starten. FullName: '{0}'",
							                   x.Token.AddInFullName,
							                   x.Token.Assemblyname,
							                   x.Token.Name);
							if (jobHostView != null)
							{
								if (jobHostView.JobName != context.JobDetail.Key.Name
								    || jobHostView.JobGroup != context.JobDetail.Key.Group)
								{
									try
									{
										x.Destroy(jobHostView, addinTag);
									}
									catch (Exception ex)
									{
										Logger.TraceFormat(
										                   "ERROR | Fehler beim Zerstören eines Nutzlosen AddIns. Message: {0}",
										                   ex,
										                   ex.Flatten());
									}

									return null;
								}

								jobHostView.Reload();

								return new Tuple<AddInItem, QuartzJobHostView>(x, jobHostView);
							}
						}
						catch (Exception ex)
						{
							if (jobHostView != null)
							{
								try
								{
									x.Destroy(jobHostView, addinTag);
								}
								catch (Exception destroyException)
								{
									var aex = new AggregateException(ex, destroyException);
									Logger.TraceFormat(
									                   "ERROR | Fehler beim Zerstören des AddIns nach einem Fehler. Message: {0}",
									                   aex,
									                   aex.Flatten());
								}
							}
						}

						return null;
					}).ToArray().Where(t => t != null).Where(t => t.Item2.JobName == context.JobDetail.Key.Name)
				          .Where(t => t.Item2.JobGroup == context.JobDetail.Key.Group).ToArray();

				if (Settings.Default.OnlyOneAddInAllowed)
				{
					if (matchingAddIns.Length > 1)
					{
						Logger.ErrorFormat(
						                   "Zuviele passende AddIns zum Key '{0}' der Gruppe '{1}' gefunden",
						                   context.JobDetail.Key.Name,
						                   context.JobDetail.Key.Group);
						// With more than one match and the setting on, the run aborts before any
						// add-in executes, and the matched instances are destroyed.
						foreach (var match in matchingAddIns)
						{
							try
							{
								match.Item1.Destroy(match.Item2, addinTag);
							}
							catch (Exception e)
							{
								Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei beenden des AddIns. Message {0}", e, e.Flatten());
							}
						}

						throw new JobExecutionException();
					}

					// Only zero or one match reaches this line, so the result is null when no
					// add-in matched.
					addinAndJobDataId = matchingAddIns.SingleOrDefault();
				}
				else
				{
					// With the setting off, the first match wins and each extra match is destroyed
					// on a background task.
					addinAndJobDataId = matchingAddIns.FirstOrDefault();

					foreach (var match in matchingAddIns.Skip(1))
					{
						try
						{
							var destroyTask = Task.Run(() => match.Item1.Destroy(match.Item2, addinTag), source.Token);

							var waitCounter = 0;
							// Waits in slices of DestroyTaskWaitTime; with MaxDestroyTaskWaitTime
							// at 5, the sixth timed-out wait cancels the shared token and stops
							// waiting, though the destroy already running is not stopped. Later
							// Task.Run calls then get a cancelled token, so their Wait throws and
							// the catch below logs it.
							while (!destroyTask.Wait(Settings.Default.DestroyTaskWaitTime))
							{
								waitCounter++;
								if (waitCounter > Settings.Default.MaxDestroyTaskWaitTime)
								{
									source.Cancel();
									break;
								}

								Logger.DebugFormat(
								                   CultureInfo.CurrentCulture,
								                   "Wartet auf Beenden des AddIns seit {0} Sekunden",
								                   waitCounter);
							}
						}
						catch (Exception e)
						{
							Logger.ErrorFormat(
							                   CultureInfo.CurrentCulture,
							                   "Fehler bei beenden des AddIns. Message {0}",
							                   e,
							                   e.Flatten());
						}
					}
				}
			}
			catch (Exception innerException)
			{
				Logger.ErrorFormat(
				                   CultureInfo.CurrentCulture,
				                   "Error by Getting Addin. Message: {0}",
				                   innerException,
				                   innerException.Flatten());
				// Lookup failures are reported with the "IPC Error" tag and rethrown unchanged, so
				// no add-in runs.
				await this.ProcessErrorAsync(innerException, "QuareZoAddinJob", "Quartz", "JobExecuter", "IPC Error");
				throw;
			}
			finally
			{
				// Released on every path, including the throws above, so the polling loop of the
				// next run can proceed.
				synchronization_context.Release();
			}

			var jobRegisterService = this.GetDependencyResolver().Resolve<IJobRegisterService>();

			// When TrackProblems returns true the run stops here. The lines after it dereference
			// the tuple, so they rely on TrackProblems returning true whenever no add-in was
			// selected.
			if (jobRegisterService.TrackProblems(addinAndJobDataId, context, addinTag))
			{
				return;
			}

			jobRegisterService.RegisterJobHit(addinTag);

			QuartzJobHostView job = addinAndJobDataId.Item2;
			try
			{
				// A disabled or already-running view only logs and returns; the outer finally
				// still destroys this instance, and context.Result stays unset.
				if (!job.Enabled)
				{
					Logger.InfoFormat(
					                  "AddIn " + job.JobName + " of Group " + job.JobGroup + " ist nicht aktiv.");
					return;
				}
				else if (job.IsRunning)
				{
					Logger.InfoFormat(
					                  "AddIn " + job.JobName + " of Group " + job.JobGroup + " läuft bereits.");
					return;
				}
				else
				{
					// The flag is set before Execute and cleared in the inner finally; a view that
					// still reports it set takes the branch above and is skipped.
					job.IsRunning = true;
					IEnumerable<KeyValuePair<FieldInfo, object>> cleanedUp = null;
					try
					{
						Logger.InfoFormat(
						                  "Execute Job for AddIn " + job.JobName + " of Group " + job.JobGroup + ".");
						// What CleanUp returns is passed to Helper.Reset in the finally, even when
						// Execute throws; if CleanUp itself throws, cleanedUp stays null and no
						// reset is tried.
						cleanedUp = Helper.CleanUp(context);
						job.Execute(context);
					}
					catch (RemotingException ex)
					{
						Logger.ErrorFormat(
						                   "Fehler bei der Remote Kommunikation, das AddIn konnte nicht mehr erreicht werden",
						                   ex);
						await this.ProcessErrorAsync(
						                             ex,
						                             "QuareZoAddinJob",
						                             "Quartz",
						                             "JobExecuter",
						                             "IPC Error");
						// Both failure paths throw a JobExecutionException with refire set; only
						// the remoting path keeps the cause and adds the "IPC Error" tag.
						throw new JobExecutionException(ex, true);
					}
					catch (Exception e)
					{
						Logger.ErrorFormat("Unbekannter Fehler bei der AddIn ausführung", e);
						await this.ProcessErrorAsync(e, "QuareZoAddinJob", "Quartz", "JobExecuter");
						throw new JobExecutionException(true);
					}
					finally
					{
						// Errors here are swallowed so that any exception from Execute still
						// reaches Quartz; if Reset throws, IsRunning is not cleared.
						try
						{
							if (cleanedUp != null)
							{
								Helper.Reset(context, cleanedUp.ToArray());
							}

							job.IsRunning = false;
						}
						catch (Exception)
						{
						}

						Logger.InfoFormat(
						                  "AddIn Job Executed for AddIn " + job.JobName + " of Group " + job.JobGroup
						                  + ".");
					}
				}
			}
			finally
			{
				try
				{
					// Runs after every path past selection, including the skip returns and the
					// rethrows; a destroy failure is reported but not rethrown, so it never
					// replaces the outcome of the job itself.
					addinAndJobDataId.Item1.Destroy(job, addinTag);
					Logger.DebugFormat("AddIn Beendet");
				}
				catch (Exception ec)
				{
					Logger.WarnFormat("Das AddIn konnte nicht beendet werden", ec);
					await this.ProcessErrorAsync(ec, "QuareZoAddinJob", "Quartz", "JobDestroyer");
				}
			}

			// Reached only after a completed execution, since the skip paths return before it.
			context.Result = new object();
		}

		private async Task ProcessErrorAsync(Exception ex, params string[] arguments)
		{
			// TryResolve makes reporting optional: with no IErrorReportingService registered, the
			// error is only logged by the caller.
			var errorReportingService = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
			if (errorReportingService != null)
			{
				await errorReportingService.ProcessErrorAsync(ex, arguments);
			}
		}
	}
}
