/*
 * Quartz job that picks one active add-in exposing PluginJobHostView, starts it with a job context
 * built from the merged job data, waits for it to finish and then destroys it. Execute hooks the
 * context's cancellation token to Interrupt and hands off to ProcessAsync. ProcessAsync selects
 * add-ins under a static lock shared by every instance of this job, destroys the surplus ones and
 * runs the chosen one. Errors are logged, passed to an optional error-reporting service and
 * rethrown as JobExecutionException.
 */
using Catel;
using Catel.IoC;
using Common.Logging;
using Quartz;
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.AddinManager;
using Torlenex.Projects.TriggerSystem.ServiceImpl;
using Torlenex.Utils.Service.ErrorReporting;
using QuareZo.Plugin.HostView;

namespace Torlenex.Projects.TriggerSystem.Jobs
{
	/// <summary>
	/// Quartz keeps the job data map after each run and never runs two instances of the same job
	/// detail at once.
	/// </summary>
	[PersistJobDataAfterExecution]
	[DisallowConcurrentExecution]
	public class PluginWrapperAddInJob : IJob
	{
		#region Variables

		/// <summary>
		/// Static, so one lock is shared by every instance of this job; it guards add-in selection
		/// and creation.
		/// </summary>
		private static readonly Catel.Threading.SynchronizationContext synchronization_context = new Catel.Threading.SynchronizationContext();

		private static readonly ILog logger = LogManager.GetLogger(typeof(PluginWrapperAddInJob));

		/// <summary>
		/// Per-instance token, cancelled by Interrupt and by the destroy wait loop below; it also
		/// stops the parallel add-in query.
		/// </summary>
		private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

		/// <summary>
		/// Set only once an add-in has been chosen, so an Interrupt before that point only cancels
		/// the token.
		/// </summary>
		private PluginJobHostView _addIn = null;

		#endregion Variables

		#region IInterruptableJob Members

		public void Interrupt()
		{
			_addIn?.CancelProcessing();
			_cancellationTokenSource.Cancel();
		}

		#endregion IInterruptableJob Members

		#region IJob Members

		public Task Execute(IJobExecutionContext context)
		{
			// Quartz signals an interrupt through the context's token; the returned task is awaited.
			context.CancellationToken.Register(Interrupt);
			return ProcessAsync(context);
		}

		private async Task ProcessAsync(IJobExecutionContext context)
		{
			#region Variablen

			// Trigger name then group, e.g. trigger 'T1' in group 'G' gives 'T1.G'; passed to
			// Create and Destroy and used to record job hits.
			string tag = $"{context.Trigger.Key.Name}.{context.Trigger.Key.Group}";
			var jobName = context.JobDetail.Key.Name;
			var jobGroup = context.JobDetail.Key.Group;

			#endregion Variablen

			// Without a JobType entry the run ends silently, with no lock taken and no add-in
			// created.
			if(context.MergedJobDataMap.ContainsKey("JobType") == false)
			{
				return;
			}

			Tuple<AddInItem, PluginJobHostView> selectedAddIn;

			try
			{
				#region Synchronisierung / Parallel Verarbeitung

				// Polls once a second until the shared lock is free, logging each wait at trace
				// level.
				while(synchronization_context.IsLockAcquired == true)
				{
					ThreadHelper.Sleep(1000);
					logger.TraceFormat(CultureInfo.CurrentCulture, "Lock Aquired (Scheduler), Wait 1 Second Tag: '{0}', JobName: '{1}', JobGroup: '{2}'", tag, jobName, jobGroup);
				}

				synchronization_context.Acquire();

				// Each active add-in is created and reloaded in parallel; an item whose creation
				// throws or yields null is dropped, and one that throws on Reload is dropped after
				// an attempt to destroy it.
				var selectedAddIns = AddInContext<AddInContextImpl>.Instance
										.ActiveAddInsOfType<PluginJobHostView>()
										.ToArray()
										.AsParallel()
										.WithCancellation(_cancellationTokenSource.Token)
										.Where(x => CheckInstance(x, context.JobDetail.Key))
										.Select(x =>
										{
											PluginJobHostView hostView;

											try
											{
												hostView = x.Create<PluginJobHostView>(tag) as PluginJobHostView;
											}
											catch(Exception ex)
											{
												logger.ErrorFormat("ERROR | Fehler beim Erstellen des AddIns. Message: {0}", ex, ex.Flatten());

												return default;
											}

											logger.DebugFormat("Versuche AddIn '{2}' aus der Assembly '{1}' zu starten. FullName: '{0}'", x.Token.AddInFullName, x.Token.Assemblyname, x.Token.Name);

											try
											{
												if(hostView != null)
												{
													hostView.Reload();

													return Tuple.Create(x, hostView);
												}
											}
											catch(Exception ex)
											{
												try
												{
													x.Destroy(hostView, tag);
												}
												catch(Exception destroyException)
												{
													var error = new AggregateException(ex, destroyException);

													logger.ErrorFormat("ERROR | Fehler beim Zerstören des AddIns nach einem Fehler. Message: {0}", error, error.Flatten());
												}
											}

											return default;
										})
										.Where(x => x != null)
										.ToArray();

				// With this setting on, more than one match destroys all of them and fails the
				// run; one match or none leaves the result in selectedAddIn, which is null when
				// none matched.
				if(Properties.Settings.Default.OnlyOneSchedulerAddInAllowed == true)
				{
					if(selectedAddIns.Count() > 1)
					{
						logger.ErrorFormat("Zuviele passende AddIns zum Key '{0}' der Gruppe '{1}' gefunden", context.JobDetail.Key.Name, context.JobDetail.Key.Group);

						foreach(var source in selectedAddIns)
						{
							try
							{
								source.Item1.Destroy(source.Item2, tag);
							}
							catch(Exception destroy_ex)
							{
								logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei beenden des AddIns. Message {0}", destroy_ex, destroy_ex.Flatten());
							}
						}

						throw new JobExecutionException();
					}

					selectedAddIn = selectedAddIns
										.SingleOrDefault();
				}
				else
				{
					selectedAddIn = selectedAddIns
										.FirstOrDefault();

					// Otherwise the first match is kept and every other one is destroyed on a
					// background task.
					foreach(var source in selectedAddIns.Skip(1))
					{
						try
						{
							var task = Task.Run(() => source.Item1.Destroy(source.Item2, tag), _cancellationTokenSource.Token);

							int wait_time = 0;
							// Each Wait gives up after DestroyTaskWaitTime and wait_time counts
							// the timeouts; once it passes MaxDestroyTaskWaitTime the shared token
							// is cancelled and waiting stops, so with a maximum of 3 the fourth
							// timeout breaks out.
							while(task.Wait(Properties.Settings.Default.DestroyTaskWaitTime) == false)
							{
								wait_time++;

								if(wait_time > Properties.Settings.Default.MaxDestroyTaskWaitTime)
								{
									_cancellationTokenSource.Cancel();

									break;
								}

								logger.DebugFormat(CultureInfo.CurrentCulture, "Wartet auf Beenden des AddIns seit {0} Sekunden", wait_time);
							}
						}
						catch(Exception ex)
						{
							logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei beenden des AddIns. Message {0}", ex, ex.Flatten());
						}
					}
				}

				#endregion Synchronisierung / Parallel Verarbeitung
			}
			catch(Exception ex)
			{
				logger.ErrorFormat(CultureInfo.CurrentCulture, $"Error by Getting Addin", ex, ex.Flatten());

				await ProcessErrorAsync(ex, "QuareZoSchedulerAddInJob", "Scheduler", "JobExecuter", "IPC Error")
							.ConfigureAwait(false);

				throw new JobExecutionException(ex);
			}
			finally
			{
				// Runs on success and on every failure above, including the too-many-add-ins case,
				// so waiting jobs can continue.
				synchronization_context.Release();
			}

			var jobRegisterService = this.GetDependencyResolver().Resolve<IJobRegisterService>();

			// The run continues only when TrackProblems returns false; otherwise it ends with no
			// hit registered and no Result set.
			if(jobRegisterService.TrackProblems(selectedAddIn, context, tag) == false)
			{
				jobRegisterService.RegisterJobHit(tag);

				_addIn = selectedAddIn.Item2;

				Exception jobExecutionException = null;

				try
				{
					if(_addIn.IsProcessing() != true)
					{
						#region Create JobContext

						try
						{
							var jobType = context.MergedJobDataMap.GetString("JobType");

							logger.InfoFormat("Execute Job for AddIn {0} of Group {1} of Type {2}.", jobName, jobGroup, jobType);

							// Copies the merged job data plus the job and trigger keys; Tenant and
							// LaunchDebugger are set only when present in the map.
							var jobExecutionContext = new PluginJobContext(context.MergedJobDataMap, default, default);

							jobExecutionContext.JobKeyGroup = context.JobDetail.Key.Group;
							jobExecutionContext.JobKeyName = context.JobDetail.Key.Name;
							jobExecutionContext.TriggerKeyGroup = context.Trigger.Key.Group;
							jobExecutionContext.TriggerKeyName = context.Trigger.Key.Name;

							if(context.MergedJobDataMap.ContainsKey("Tenant") == true)
							{
								jobExecutionContext.Tenant = context.MergedJobDataMap.GetString("Tenant");
							}

							if(context.MergedJobDataMap.ContainsKey("LaunchDebugger") == true)
							{
								jobExecutionContext.LaunchDebugger = context.MergedJobDataMap.GetBooleanValue("LaunchDebugger");
							}

							jobExecutionContext.JobType = jobType;

							_addIn.StartProcessing(jobExecutionContext);

							// Blocks this thread, polling every 500 ms, until the add-in reports
							// it is no longer processing.
							while(_addIn.IsProcessing() == true)
							{
								Thread.Sleep(500);
							}
						}
						catch(RemotingException ex)
						{
							// A lost remote connection is reported with an IPC Error argument and
							// rethrown with Quartz's refire-immediately flag set.
							logger.ErrorFormat("Fehler bei der Remote Kommunikation, das AddIn konnte nicht mehr erreicht werden", ex);

							await ProcessErrorAsync(ex, "QuareZoSchedulerAddInJob", "Scheduler", "JobExecuter", "IPC Error")
										.ConfigureAwait(false);

							throw new JobExecutionException(ex, true);
						}
						catch(Exception ex)
						{
							// Any other failure is reported without the IPC argument and also asks
							// Quartz to refire immediately.
							logger.ErrorFormat("Unbekannter Fehler bei der AddIn ausführung", ex);

							await ProcessErrorAsync(ex, "QuareZoSchedulerAddInJob", "Scheduler", "JobExecuter")
										.ConfigureAwait(false);

							throw new JobExecutionException(true);
						}
						finally
						{
							logger.InfoFormat("AddIn Job Executed for AddIn {0} of Group {1}.", jobName, jobGroup);
						}

						#endregion Create JobContext
					}
					else
					{
						logger.InfoFormat("AddIn {0} of Group {1} läuft bereits.", jobName, jobGroup);

						// The finally below still runs on this return, so the already-processing
						// add-in instance is destroyed as well.
						return;
					}
				}
				catch(Exception ex)
				{
					// Held so the add-in is destroyed first and the exception is rethrown
					// afterwards from the finally block.
					jobExecutionException = ex;
				}
				finally
				{
					#region Destroy AddIn

					try
					{
						selectedAddIn.Item1.Destroy(_addIn, tag);
						logger.DebugFormat("AddIn Beendet");
					}
					catch(Exception ex)
					{
						// A failed destroy is logged and reported but does not fail the run.
						logger.WarnFormat("Das AddIn konnte nicht beendet werden", ex);

						await ProcessErrorAsync(ex, "QuareZoSchedulerAddInJob", "Scheduler", "JobDestroyer")
									   .ConfigureAwait(false);
					}

					if(jobExecutionException != null)
					{
						throw jobExecutionException;
					}

					#endregion Destroy AddIn
				}

				// Reached only when processing finished without an exception.
				context.Result = new object();
			}
		}

		private bool CheckInstance(AddInItem addInItem, JobKey triggerKey)
		{
			#region Instance

			var result = true;

			return result;

			#endregion Instance
		}

		private async Task ProcessErrorAsync(Exception ex, params string[] arguments)
		{
			// When no service resolves, errors are only logged by the callers, not reported.
			var errorService = this.GetDependencyResolver().TryResolve<IErrorReportingService>();

			if(errorService != null)
			{
				await errorService.ProcessErrorAsync(ex, arguments);
			}
		}

		#endregion IJob Members
	}
}
