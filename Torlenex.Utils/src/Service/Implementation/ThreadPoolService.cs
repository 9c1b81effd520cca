/*
 * Runs queued work items on its own worker threads, steered by two timers rather than by callers.
 * Enqueue puts SubTask items into a main queue. Unless ContinuousProcessing is set,
 * StartProcessing counts them together with their queued children and locks the queue. One timer
 * moves items from the main queue into a bounded buffer queue. The other retunes thread count and
 * per-thread pauses against the target rate, handles cancellation, and completes the returned task
 * once both queues are empty and no worker is busy. Workers read only the buffer, retry failures
 * by re-queuing them, and release a finished item's children into one of the queues.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Threading;
using Common.Logging;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service.Exceptions;
using SynchronizationContext = Catel.Threading.SynchronizationContext;
using Timer = System.Threading.Timer;

namespace Torlenex.Utils.Service.Implementation
{
    internal class ThreadPoolService : BaseThreadPoolService
    {
        #region Logger

        private static ILog Logger => LogManager.GetLogger<ThreadPoolService>();

        #endregion
        #region Felder

        #region Warteschlange der Ausführungskette

        /// <summary>
        /// Staging queue that workers read from. The buffer timer refills it from the main queue up
        /// to ExecutionPoolBufferSize, and in BreadthFirstSearch mode children of finished items
        /// are added to it directly.
        /// </summary>
        private readonly ConcurrentQueue<SubTask> _bufferProcessingQueue = new ConcurrentQueue<SubTask>();
        /// <summary>
        /// Holds items from Enqueue, retried items and, in DepthFirstSearch mode, children of
        /// finished items; workers never dequeue from it directly.
        /// </summary>
        private readonly ConcurrentQueue<SubTask> _mainProcessingQueue = new ConcurrentQueue<SubTask>();

        /// <summary>
        /// One entry per started worker with its control token. A stopped thread keeps its entry
        /// until CleanUpDeathThreads sees it dead, so Count includes threads that are still winding
        /// down.
        /// </summary>
        private readonly ConcurrentDictionary<Thread, ThreadToken> _runningThreadsExecution =
            new ConcurrentDictionary<Thread, ThreadToken>();

        /// <summary>
        /// Set when a non-continuous run starts so that Enqueue rejects new items; cleared when
        /// that run completes.
        /// </summary>
        private volatile bool _blockQueue;
        /// <summary>
        /// Each context guards one timer callback, so a tick that arrives while the previous one is
        /// still running is skipped rather than run in parallel.
        /// </summary>
        private readonly SynchronizationContext _bufferFillmentSynchronizationContext = new SynchronizationContext();
        private readonly SynchronizationContext _threadUsageSynchronizationContext = new SynchronizationContext();
        /// <summary>
        /// Only used to number thread names; it is never decremented.
        /// </summary>
        private volatile int _threadCount;

        #endregion

        #region TimerObjekte

        private Timer _threadUsageTimer;

        private Timer _bufferControlTimer;

        #endregion

        #endregion
        #region Konstruktor
        /// <summary>
        ///     Initializes a new instance of the <see cref="ThreadPoolService" /> class.
        /// </summary>
        /// <param name="trackingService">
        ///     The tracking service.
        /// </param>

        public ThreadPoolService(IProgressTrackingService trackingService) : base(trackingService)
        {
        }

        #endregion

        #region Implementation of IThreadPoolService

        /// <summary>
        /// Top-level items go into the main queue; children are added through the returned task.
        /// </summary>
        public override ITask Enqueue(Action action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            if (_blockQueue)
            {
                throw new InvalidOperationException(
                    "Es dürfen keine Elemente mehr hinzugefügt werden, wenn die Verarbeitung gestartet wurde.");
            }

            SubTask subTask = new SubTask(action);
            _mainProcessingQueue.Enqueue(subTask);
            return subTask;
        }

        public override ITask Enqueue(Func<object> func)
        {
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (_blockQueue)
            {
                throw new InvalidOperationException(
                    "Es dürfen keine Elemente mehr hinzugefügt werden, wenn die Verarbeitung gestartet wurde.");
            }

            SubTask subTask = new SubTask(func);
            _mainProcessingQueue.Enqueue(subTask);
            return subTask;
        }

        /// <inheritdoc />
        public override Task StartProcessing(CancellationToken? cancellationToken = null)
        {
            // The disposal and double-start checks run before SetStarted, so a failed check leaves
            // the started state untouched.
            CheckDisposed();
            CheckStarted();

            var taskCompletionSource = new TaskCompletionSource<object>();

            SetStarted();

            cancellationToken ??= CancellationToken.None;

            if (ContinuousProcessing == false)
            {
                // Each item counts itself plus all children already queued beneath it; for
                // example, two roots with one child each give 4. Children added during execution
                // are not part of this total.
                int totalActions = _mainProcessingQueue.Aggregate(0, (i, task) => i + task.Count);
                if (totalActions == 0)
                {
                    // With nothing to run, the flag is reset and the task completes at once,
                    // without starting any timers.
                    IsStarted = false;
                    taskCompletionSource.SetResult(null);
                    return taskCompletionSource.Task;
                }

                ProgressTrackingService.TotalActions = totalActions;

                //Sperrt die Queue, verhindert, das neue Elemente hinzugefügt werden können
                _blockQueue = true;
            }

            // Both timers carry the same token and completion source. This one first fires after 5
            // s and then every second, so the buffer timer (first after 1 s, then every 500 ms)
            // has filled the buffer before the first threads start.
            _threadUsageTimer = new Timer(
                CheckThreadUsage,
                new Tuple<CancellationToken, TaskCompletionSource<object>>(cancellationToken.Value,
                    taskCompletionSource),
                TimeSpan.FromSeconds(5),
                TimeSpan.FromSeconds(1));

            _bufferControlTimer = new Timer(
                ControlBufferFillment,
                new Tuple<CancellationToken, TaskCompletionSource<object>>(cancellationToken.Value,
                    taskCompletionSource),
                TimeSpan.FromSeconds(1),
                TimeSpan.FromMilliseconds(500));

            // Only CheckThreadUsage completes, faults or cancels this task.
            return taskCompletionSource.Task;
        }

        /// <summary>
        /// The state argument is not read here; a tick is dropped while a refill is still running.
        /// </summary>
        private void ControlBufferFillment(object state)
        {
            if (_bufferFillmentSynchronizationContext.IsLockAcquired)
            {
                return;
            }

            _bufferFillmentSynchronizationContext.Execute(FillProcessingBuffer);
        }
        /// <summary>
        /// Shuts workers down in stages. Timers are stopped, every token is marked inactive, and
        /// then it waits 200 ms. If threads are still alive, it waits another second and polls
        /// AtWork every 200 ms up to 20 times (about 4 s) before aborting every thread that is
        /// still alive.
        /// </summary>
        protected override void DisposeManaged()
        {
            base.DisposeManaged();
            _threadUsageTimer?.Dispose();
            _bufferControlTimer?.Dispose();

            foreach (var current in _runningThreadsExecution)
            {
                if (current.Value.Active)
                {
                    _runningThreadsExecution[current.Key].Active = false;
                }
            }

            Thread.Sleep(200);
            if (_runningThreadsExecution.Any(x => x.Key.IsAlive) == false)
            {
                return;
            }

            Thread.Sleep(1000);
            int i = 0;
            while (_runningThreadsExecution.Any(x => x.Value.AtWork))
            {
                Thread.Sleep(200);
                if (i >= 20)
                {
                    break;
                }

                i++;
            }

            // A value below 20 means the loop ended because no worker was busy any more.
            if (i < 20)
            {
                return;
            }

            Logger.InfoFormat(CultureInfo.CurrentCulture, "Thread Processing wird abgebrochen.");
            foreach (var current in _runningThreadsExecution)
            {
                if (current.Key.IsAlive)
                {
                    current.Key.Abort();
                }
            }
        }

        /// <summary>
        /// Runs under its own lock on every tick and takes one of two paths. On cancellation it
        /// signals every thread to stop and cancels the task. Otherwise it retunes the thread count
        /// and, once the run is finished, publishes the result. Dead threads are removed on every
        /// tick.
        /// </summary>
        private void CheckThreadUsage(object state)
        {
            if (_threadUsageSynchronizationContext.IsLockAcquired)
            {
                return;
            }

            _threadUsageSynchronizationContext.Acquire();
            try
            {
                GetTaskHandlingFromState(state, out CancellationToken cancellationToken,
                    out TaskCompletionSource<object> completionSource);

                if (cancellationToken.IsCancellationRequested)
                {
                    Logger.DebugFormat(CultureInfo.CurrentCulture, "Abbruch angefordert.");
                    // Stopped threads stay registered, so each index stays valid while this loop
                    // signals them in turn.
                    for (int i = 0; i < _runningThreadsExecution.Count; i++)
                    {
                        StopThread(i);
                    }

                    // TrySetCanceled is used because later ticks see the same cancelled token and
                    // reach this branch again after the task is already cancelled.
                    completionSource.TrySetCanceled();
                }
                else
                {
                    AdjustThreadCount();

                    //when no thread is in work, and there are no more elements in the queue return
                    if (_mainProcessingQueue.IsEmpty
                        && _bufferProcessingQueue.IsEmpty
                        && _runningThreadsExecution.Any(x => x.Value.AtWork) == false
                        // Checked again: a worker queues its children before it clears AtWork.
                        && _mainProcessingQueue.IsEmpty
                        && _bufferProcessingQueue.IsEmpty
                        && ContinuousProcessing == false)
                    {
                        Logger.DebugFormat(CultureInfo.CurrentCulture,
                            "Haupt Queue und Buffer Queue leer, Processing wird beendet");
                        for (int i = 0; i < _runningThreadsExecution.Count; i++)
                        {
                            StopThread(i);
                        }

                        // The queue is unlocked for the next run, and a due time and period of -1
                        // ms (Timeout.Infinite) stop further ticks of this timer.
                        _blockQueue = false;
                        IsStarted = false;
                        _threadUsageTimer.Change(TimeSpan.FromMilliseconds(-1), TimeSpan.FromMilliseconds(-1));

                        // Waits up to about 30 s, in 100 ms steps, for the signalled workers to
                        // leave their loops; after that the outcome is published even if some are
                        // still alive.
                        var totalWaitTime = 0;
                        while (_runningThreadsExecution.Any(x => x.Key.IsAlive) && totalWaitTime <= 30000)
                        {
                            Thread.Sleep(100);
                            totalWaitTime += 100;
                        }

                        // Every exception that ProcessTask recorded during the run faults the
                        // task; otherwise it completes with null.
                        if (ExceptionQueue.IsEmpty)
                        {
                            completionSource.SetResult(null);
                        }
                        else
                        {
                            completionSource.SetException(ExceptionQueue.ToArray());
                        }
                    }
                }

                CleanUpDeathThreads();
            }
            finally
            {
                _threadUsageSynchronizationContext.Release();
            }
        }

        /// <summary>
        /// Unpacks the tuple that StartProcessing passed as timer state; any other state type
        /// throws InvalidOperationException.
        /// </summary>
        private static void GetTaskHandlingFromState(object state, out CancellationToken cancellationToken,
            out TaskCompletionSource<object> completionSource)
        {
            if (!(state is Tuple<CancellationToken, TaskCompletionSource<object>> taskHandling))
            {
                throw new InvalidOperationException();
            }

            cancellationToken = taskHandling.Item1;
            completionSource = taskHandling.Item2;
        }

        /// <summary>
        /// Dead threads are gathered into a list before removal. If a thread is already gone,
        /// TryRemove returns false and that thread is skipped without logging.
        /// </summary>
        private void CleanUpDeathThreads()
        {
            // Gestorbene Threads ausräumen
            var listToRemove = _runningThreadsExecution.Where(pair => pair.Key.IsAlive == false).Select(pair => pair.Key)
                .ToList();

            foreach (var thread in listToRemove)
            {
                //entfernt gestorbene Threads aus dem Pool
                if (_runningThreadsExecution.TryRemove(thread, out _))
                {
                    Logger.DebugFormat(CultureInfo.CurrentCulture, "Thread wurde aus Threadpool entfernt");
                }
            }
        }

        /// <summary>
        /// Called once per tick. Excess threads are signalled first. At or above MaxThreadPoolSize
        /// nothing else changes, so slowing down only happens below the limit. Without an
        /// ActionsPerSecond target the pool is filled up to the limit at once. With a target, the
        /// measured average is compared to it and at most one step is taken per tick.
        /// </summary>
        private void AdjustThreadCount()
        {
            //Wenn zu viele Threads am Arbeiten sind, mache sie aus
            StopExcessThreads();

            // solange bei maximalen Thread grenzen nix machen
            if (_runningThreadsExecution.Count >= MaxThreadPoolSize)
            {
                return;
            }

            decimal actual = Convert.ToDecimal(ProgressTrackingService.AverageActionsPerSecond);
            decimal? optimal = ActionsPerSecond == null
                ? (decimal?) null
                : Convert.ToDecimal(ActionsPerSecond.Value);

            // wenn es noch keinen optimalen Wert gibt, bis zur maximalen Threadanzahl aufmachen.
            if (optimal == null)
            {
                // Example: a MaxThreadPoolSize of 8 with 3 registered threads starts 5 new
                // threads.
                int threadToStart = MaxThreadPoolSize - _runningThreadsExecution.Count;
                for (var i = 0; i < threadToStart; i++)
                {
                    StartThread();
                }

                return;
            }

            // Wenn der Istwert kleiner als der Optimalwert, erhöhe die Geschwindigkeit der einzelnen Threads  so fern möglich,
            // wenn nicht, starte mit einem neuen Thread
            if (actual < optimal.Value)
            {
                if (SpeedUpThreads() == false)
                {
                    StartThread();
                }

                return;
            }

            // wenn der Istwert größer als der Optimalwert wenn mehr Threads als 1 am Leben sind, verlangsame nach Möglichkeit. 
            // Wenn nicht mehr verlangsamen möglich ist, töte einen Thread.
            if (actual <= optimal.Value * (1 + (AverageBufferPercent))
                || _runningThreadsExecution.Count <= 1 || SlowDownThreads())
            {
                return;
            }

            StopThread(0);
        }

        /// <summary>
        /// Changes at most one thread per call: the first thread whose pause (null counted as 0)
        /// ThreadSleepingSteps.Upper can raise gets the new value. Returns false when no thread
        /// could be raised.
        /// </summary>
        private bool SlowDownThreads()
        {
            var success = false;
            Logger.DebugFormat(CultureInfo.CurrentCulture, "Threads werden verlangsamt");
            foreach (var currentThread in _runningThreadsExecution)
            {
                var tkn = currentThread.Value;
                if (ThreadSleepingSteps.Upper(tkn.SleepTimeInMilliseconds ?? 0, out int newSleepTime))
                {
                    tkn.SleepTimeInMilliseconds = newSleepTime;
                    success = true;
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Changes at most one thread per call. A pause is first lowered through
        /// ThreadSleepingSteps.Lower. If that fails but the thread still has a pause, the pause is
        /// removed entirely. Returns false only when no thread's pause could be lowered or removed.
        /// </summary>
        private bool SpeedUpThreads()
        {
            var success = false;
            Logger.DebugFormat(CultureInfo.CurrentCulture, "Threads werden beschleunigt");

            foreach (var currentThread in _runningThreadsExecution)
            {
                var tkn = currentThread.Value;

                if (ThreadSleepingSteps.Lower(tkn.SleepTimeInMilliseconds ?? 0, out int newSleepTime))
                {
                    tkn.SleepTimeInMilliseconds = newSleepTime;
                    success = true;
                    break;
                }

                //wenn wir die Geschwindigkeit erhöhen wollen, aber die Aktion keine Sleepzeit hat, dann ist der Maximale Speed erreicht.
                if (tkn.SleepTimeInMilliseconds != null)
                {
                    tkn.SleepTimeInMilliseconds = null;
                    success = true;
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Example: 10 registered threads with a MaxThreadPoolSize of 8 signals positions 0 and 1.
        /// Signalled threads stay registered until they are dead, so a later tick may signal the
        /// same positions again.
        /// </summary>
        private void StopExcessThreads()
        {
            if (_runningThreadsExecution.Count <= MaxThreadPoolSize)
            {
                return;
            }

            Logger.DebugFormat(CultureInfo.CurrentCulture, "Zuviele Threads am laufen. Überzählige werden beendet");
            var threadsToStop = _runningThreadsExecution.Count - MaxThreadPoolSize;
            for (var i = 0; i < threadsToStop; i++)
            {
                StopThread(i);
            }
        }

        /// <summary>
        /// The thread is picked by its position in the dictionary's enumeration order. Clearing
        /// Active only asks the worker to exit after its current pass; nothing is interrupted.
        /// </summary>
        private void StopThread(int i)
        {
            if (_runningThreadsExecution.Count > i)
            {
                var threadToStop = _runningThreadsExecution.ElementAt(i).Key;
                _runningThreadsExecution[threadToStop].Active = false;
                Logger.DebugFormat(CultureInfo.CurrentCulture, "{0} wurde Stopp Signal gegeben.", threadToStop.Name);
            }
            else
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Keine Threads mehr zum Stoppen da.");
            }
        }

        /// <summary>
        /// Background threads do not keep the process alive. The token must be registered before
        /// Start, because DoWork immediately looks itself up by Thread.CurrentThread; if
        /// registration fails, the thread is never started.
        /// </summary>
        private void StartThread()
        {
            _threadCount++;
            var thread = new Thread(DoWork)
            {
                Name = $"WorkerThread: {_threadCount}",
                IsBackground = true
            };

            bool added = _runningThreadsExecution.TryAdd(thread, new ThreadToken());
            if (!added)
            {
                return;
            }

            thread.Start();
            Logger.DebugFormat(CultureInfo.CurrentCulture, "{0} wurde gestartet", thread.Name);
        }

        /// <summary>
        /// Each pass optionally sleeps, takes one item from the buffer queue only, runs it, and on
        /// success releases its children. AtWork covers the whole pass and is cleared in finally,
        /// including after continue.
        /// </summary>
        private void DoWork()
        {
            while (_runningThreadsExecution[Thread.CurrentThread].Active)
            {
                //Ruhezeit einfügen, wenn sie gesetzt ist
                if (_runningThreadsExecution[Thread.CurrentThread].SleepTimeInMilliseconds != null)
                {
                    Thread.Sleep(_runningThreadsExecution[Thread.CurrentThread].SleepTimeInMilliseconds.Value);
                }

                try
                {
                    _runningThreadsExecution[Thread.CurrentThread].AtWork = true;

                    if (_bufferProcessingQueue.TryDequeue(out var action) == false)
                    {
                        // When the buffer is empty but the main queue is not, the worker pauses
                        // 200 ms for the buffer timer to refill instead of looping straight back.
                        // When both queues are empty, it continues without this pause.
                        if (!_mainProcessingQueue.IsEmpty)
                        {
                            Logger.DebugFormat(CultureInfo.CurrentCulture,
                                "Buffer To Low, Buffer Queue is Empty.");
                            Thread.Sleep(200);
                        }

                        continue;
                    }

                    // A failed item is either re-queued to the main queue for a retry or recorded
                    // as an exception; in both cases its children are not released.
                    if (!ProcessTask(ProgressTrackingService, action, _mainProcessingQueue.Enqueue))
                    {
                        continue;
                    }

                    PrepareSubTasks(action);
                }
                finally
                {
                    _runningThreadsExecution[Thread.CurrentThread].AtWork = false;
                }
            }

            Logger.DebugFormat(CultureInfo.CurrentCulture, "{0} ist beendet.", Thread.CurrentThread.Name);
        }

        /// <summary>
        /// Runs under the buffer lock. Example: with an ExecutionPoolBufferSize of 10, a buffer
        /// holding 3 and a main queue holding 20, it moves 7 items and leaves 13. It stops early if
        /// the main queue runs out.
        /// </summary>
        private void FillProcessingBuffer()
        {
            if (_bufferProcessingQueue.Count >= ExecutionPoolBufferSize || _mainProcessingQueue.IsEmpty)
            {
                return;
            }

            Logger.DebugFormat(CultureInfo.CurrentCulture,
                "Buffer must Refilled, Actual Size: {0}, Buffer Size: {1}, Tasks To Refill: {2}, Remaining Tasks {3}",
                _bufferProcessingQueue.Count, ExecutionPoolBufferSize,
                ExecutionPoolBufferSize - _bufferProcessingQueue.Count, _mainProcessingQueue.Count);
            while (_bufferProcessingQueue.Count < ExecutionPoolBufferSize)
            {
                if (_mainProcessingQueue.TryDequeue(out var action) == false)
                {
                    break;
                }

                _bufferProcessingQueue.Enqueue(action);
            }
        }

        /// <summary>
        /// Releases every child of a finished item in queued order. In BreadthFirstSearch mode they
        /// go into the buffer queue, where workers take them before anything still waiting in the
        /// main queue. In DepthFirstSearch and any other mode they are appended to the main queue
        /// behind the waiting items.
        /// </summary>
        private void PrepareSubTasks(SubTask action)
        {
            switch (WorkingMode)
            {
                case QueueWorkingMode.BreadthFirstSearch:
                {
                    while (action.TryDequeue(out var sub))
                    {
                        _bufferProcessingQueue.Enqueue(sub);
                    }

                    break;
                }
                case QueueWorkingMode.DepthFirstSearch:
                default:
                {
                    while (action.TryDequeue(out var sub))
                    {
                        _mainProcessingQueue.Enqueue(sub);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Runs one item inside a tracking calculation that is disposed afterwards, and returns
        /// true only on success.
        /// </summary>
        private bool ProcessTask(IProgressTrackingService trackingService, SubTask action,
            Action<SubTask> reEnqueueAction)
        {
            using (var actionItem = trackingService.StartCalculation())
            {
                try
                {
                    action.Invoke();
                    return true;
                }
                catch (Exception exp)
                {
                    // A failure is retried when it is not critical, or when any flattened inner
                    // exception is a ResumeProcessingException, as long as ErrorCount has not
                    // passed MaxErrorRetry. Example: with a MaxErrorRetry of 2, retries happen at
                    // ErrorCount 0, 1 and 2, so an item can run four times before the fourth
                    // failure is recorded.
                    if (!exp.IsCritical() || exp.FlattenInnerExceptions().OfType<ResumeProcessingException>().Any())
                    {
                        //aktion wird neu versucht, wenn ein speziflischer Fehler geworfen wurde, kann aber auch bei jeden nicht kritischen Fehler greifen
                        if (action.ErrorCount <= MaxErrorRetry)
                        {
                            actionItem.MarkAsFailed();
                            // Retries caused by ResumeProcessingException are logged at trace
                            // level, and all other retries at info level.
                            if (exp.FlattenInnerExceptions().OfType<ResumeProcessingException>().Any())
                            {
                                Logger.TraceFormat(CultureInfo.CurrentCulture,
                                    "Fehler bei der Ausführung\r\n,Message: {0}\r\n, Aktion wird Wiederhollt",
                                    exp, exp.Flatten());
                            }
                            else
                            {
                                Logger.InfoFormat(CultureInfo.CurrentCulture,
                                    "Fehler bei der Ausführung\r\n,Message: {0}\r\n, Aktion wird Wiederhollt",
                                    exp, exp.Flatten());
                            }

                            action.IncrementErrorCount();
                            reEnqueueAction(action);
                            return false;
                        }
                    }

                    Logger.DebugFormat(CultureInfo.CurrentCulture,
                        "Fehler bei der Ausführung,\r\n Message: {0}",
                        exp, exp.Flatten());
                    // Collected exceptions fault the run's task when the run completes; the
                    // failing item itself is not queued again.
                    ExceptionQueue.Enqueue(exp);
                    return false;
                }
            }
        }

        #endregion

        #region Hilfsklassen

        /// <summary>
        /// Per-thread control record: a null SleepTimeInMilliseconds means no pause, AtWork is true
        /// during a pass of DoWork, and clearing Active asks the thread to exit.
        /// </summary>
        private class ThreadToken
        {
            #region Eigenschaften

            public int? SleepTimeInMilliseconds { get; set; }
            public bool AtWork { get; set; }

            public bool Active { get; set; } = true;

            #endregion
        }

        /// <summary>
        /// A work item with its own FIFO queue of children and a link to its parent. Every
        /// constructor wraps the delegate as a Func&lt;ITask, object&gt;, and Invoke stores its
        /// return value as State.
        /// </summary>
        private class SubTask : ITaskExectuor
        {
            #region Felder

            private readonly Func<ITask, object> _action;
            private readonly ConcurrentQueue<SubTask> _queue = new ConcurrentQueue<SubTask>();
            private readonly SubTask _parent;

            private object _state;

            #endregion

            #region Konstruktor

            public SubTask(Action action, SubTask parent = null, object state = null)
            {
                _parent = parent;
                if (action == null)
                {
                    throw new ArgumentNullException(nameof(action));
                }

                // An Action item produces no value of its own. Its result is the parent's State
                // when that is non-null, and otherwise the state argument.
                _action = task =>
                {
                    action();
                    return _parent?.State ?? state;
                };
            }

            private SubTask(Action<ITask> action, SubTask parent = null, object state = null)
            {
                _parent = parent;
                if (action == null)
                {
                    throw new ArgumentNullException(nameof(action));
                }

                _action = task =>
                {
                    // Here this refers to the new child item itself, so the delegate can enqueue
                    // children of its own.
                    action(this);
                    return _parent?.State ?? state;
                };
            }

            public SubTask(Func<object> func, SubTask parent = null)
            {
                if (func == null)
                {
                    throw new ArgumentNullException(nameof(func));
                }

                // The return value of a Func<object> item becomes its State.
                _action = task => func();
                _parent = parent;
            }

            private SubTask(Func<ITask, object> func, SubTask parent = null)
            {
                if (func == null)
                {
                    throw new ArgumentNullException(nameof(func));
                }

                // The delegate receives this item when Invoke runs.
                _action = func;
                _parent = parent;
            }

            #endregion

            #region Eigenschaften

            /// <summary>
            /// Incremented only just before the item is re-queued for a retry.
            /// </summary>
            public int ErrorCount { get; private set; }

            /// <summary>
            /// Counts this item plus, recursively, all children currently queued; a root with two
            /// children, one of which has its own child, counts 4.
            /// </summary>
            public int Count => _queue.Aggregate(1, (i, task) => i + task.Count);

            public object State
            {
                // When this item's own State is null, it falls back to the parent's State, and so
                // on up the chain.
                get => _state ?? _parent?.State;
                private set => _state = value;
            }

            #endregion

            #region Methoden

            /// <summary>
            /// Each overload creates a child of this item; the child reaches a pool queue only
            /// after this item ran successfully.
            /// </summary>
            public ITask Enqueue(Action action)
            {
                if (action == null)
                {
                    throw new ArgumentNullException(nameof(action));
                }

                SubTask subTask = new SubTask(action, this);
                _queue.Enqueue(subTask);
                return subTask;
            }

            public ITask Enqueue(Action<ITask> action)
            {
                if (action == null)
                {
                    throw new ArgumentNullException(nameof(action));
                }

                SubTask subTask = new SubTask(action, this);
                _queue.Enqueue(subTask);
                return subTask;
            }

            public ITask Enqueue(Func<ITask, object> action)
            {
                if (action == null)
                {
                    throw new ArgumentNullException(nameof(action));
                }

                SubTask subTask = new SubTask(action, this);
                _queue.Enqueue(subTask);
                return subTask;
            }

            public ITask Enqueue(Func<object> action)
            {
                if (action == null)
                {
                    throw new ArgumentNullException(nameof(action));
                }

                SubTask subTask = new SubTask(action, this);
                _queue.Enqueue(subTask);
                return subTask;
            }

            public void Invoke()
            {
                // ProcessTask calls this method; if the delegate throws, State keeps its previous
                // value.
                State = _action(this);
            }

            public void IncrementErrorCount()
            {
                ErrorCount++;
            }

            /// <summary>
            /// Adds an existing item as a child without making this item its parent, so that item
            /// does not inherit State from this one.
            /// </summary>
            public void Enqueue(SubTask tsk)
            {
                if (tsk == null)
                {
                    throw new ArgumentNullException(nameof(tsk));
                }

                _queue.Enqueue(tsk);
            }

            /// <summary>
            /// PrepareSubTasks drains children through this method, which empties the queue and
            /// shrinks Count to 1.
            /// </summary>
            public bool TryDequeue(out SubTask task)
            {
                return _queue.TryDequeue(out task);
            }

            #endregion
        }

        #endregion
    }
}
