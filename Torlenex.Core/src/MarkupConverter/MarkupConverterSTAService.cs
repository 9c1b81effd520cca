/*
 * Runs HTML-to-RTF and RTF-to-HTML conversion on dedicated STA background threads, one per
 * direction, while the XAML conversions run directly on the caller's thread. A caller enqueues a
 * ConvertThreadData and polls every 10 ms until the worker sets Output. The worker loops until its
 * alive flag is cleared. Threads start lazily on the first call. Disposing the token from
 * ProcessingScope stops them, resets the thread fields so a later call starts a new thread, and
 * answers queued requests with an empty string.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.Composition;
using System.Threading;
using Catel;
using Catel.Logging;
using Catel.Services;

namespace Torlenex.Core.MarkupConverter
{
	internal class MarkupConverterSTAService : ServiceBase, IMarkupConverterSTAService
	{
		#region Fields
		private readonly IMarkupConverterService _markupConverterService;
		
		/// <summary>
		/// Null until the first conversion in that direction, and set back to null when the
		/// processing scope is disposed.
		/// </summary>
		private Thread _htmlToRtfThread;
		private Thread _rtfToHtmlThread;
		/// <summary>
		/// Pending requests: callers enqueue and the matching worker dequeues in FIFO order, one
		/// per loop pass.
		/// </summary>
		private readonly ConcurrentQueue<ConvertThreadData> _htmlToRtfThreadDatas = new ConcurrentQueue<ConvertThreadData>();
		private readonly ConcurrentQueue<ConvertThreadData> _rtfToHtmlThreadDatas = new ConcurrentQueue<ConvertThreadData>();
		/// <summary>
		/// Read by the worker loops on each pass; setting one to false ends that loop.
		/// </summary>
		private bool _htmlToRtfThreadAlive = true;
		private bool _rtfToHtmlThreadAlive = true;
		#endregion

		#region Konstruktoren
		public MarkupConverterSTAService(IMarkupConverterService markupConverterService)
		{
			this._markupConverterService = markupConverterService;
		}
		#endregion

		#region Methoden
		public string ConvertHtmlToRtf(string htmlText)
		{
			// SetApartmentState must run before Start, since it cannot be changed once the thread
			// is running. IsBackground keeps the thread from holding the process open.
			if (this._htmlToRtfThread == null)
			{
				this._htmlToRtfThreadAlive = true;
				this._htmlToRtfThread = new Thread(this.ConvertHtmlToRtfInSTAThread);
				this._htmlToRtfThread.IsBackground = true;
				this._htmlToRtfThread.SetApartmentState(ApartmentState.STA);
				this._htmlToRtfThread.Start();
			}

			var input = new ConvertThreadData { Input = htmlText };
			this._htmlToRtfThreadDatas.Enqueue(input);
			// A null Output means pending. The worker sets the result, or an empty string on
			// failure, so a failure cannot be told apart from an empty result here.
			while (input.Output == null)
			{
				Thread.Sleep(10);
			}
			return input.Output;
		}

		public string ConvertHtmlToXaml(string htmlText)
		{
			return this._markupConverterService.ConvertHtmlToXaml(htmlText);
		}

		public string ConvertRtfToHtml(string rtfText)
		{
			if (this._rtfToHtmlThread == null)
			{
				this._rtfToHtmlThreadAlive = true;
				this._rtfToHtmlThread = new Thread(this.ConvertRtfToHtmlInSTAThread);
				this._rtfToHtmlThread.IsBackground = true;
				this._rtfToHtmlThread.SetApartmentState(ApartmentState.STA);
				this._rtfToHtmlThread.Start();
			}

			var input = new ConvertThreadData { Input = rtfText };
			this._rtfToHtmlThreadDatas.Enqueue(input);
			while (input.Output == null)
			{
				Thread.Sleep(10);
			}
			return input.Output;
		}

		public string ConvertXamlToHtml(string xamlText)
		{
			return this._markupConverterService.ConvertXamlToHtml(xamlText);
		}

		/// <summary>
		/// With Catel's DisposableToken, the first action runs when the token is created and the
		/// second when it is disposed.
		/// </summary>
		public IDisposable ProcessingScope()
		{
			return new DisposableToken<MarkupConverterSTAService>(this, x =>
			{
				// Initialize
				x.Instance._htmlToRtfThreadAlive = true;
				x.Instance._rtfToHtmlThreadAlive = true;
			}, x =>
			{
				// Clears the flag, aborts the thread and releases queued requests, so callers
				// still polling get an empty string instead of waiting on a stopped worker.
				if (x.Instance._htmlToRtfThread != null)
				{
					x.Instance._htmlToRtfThreadAlive = false;
					x.Instance._htmlToRtfThread.Abort();
					x.Instance._htmlToRtfThread = null;
					ReleasePending(x.Instance._htmlToRtfThreadDatas);
				}
				if (x.Instance._rtfToHtmlThread != null)
				{
					x.Instance._rtfToHtmlThreadAlive = false;
					x.Instance._rtfToHtmlThread.Abort();
					x.Instance._rtfToHtmlThread = null;
					ReleasePending(x.Instance._rtfToHtmlThreadDatas);
				}
			}, null);
		}

		/// <summary>
		/// Sets Output to an empty string for each queued item, which ends the polling loop of the
		/// caller waiting on it.
		/// </summary>
		private static void ReleasePending(ConcurrentQueue<ConvertThreadData> queue)
		{
			ConvertThreadData pending;
			while (queue.TryDequeue(out pending))
			{
				pending.Output = string.Empty;
			}
		}
		#endregion
		#region Threadmethoden
		private void ConvertHtmlToRtfInSTAThread(object input)
		{
			while (this._htmlToRtfThreadAlive)
			{
				ConvertThreadData threadData;
				if (this._htmlToRtfThreadDatas.TryDequeue(out threadData))
				{
					try
					{
						threadData.Output = this._markupConverterService.ConvertHtmlToRtf(threadData.Input);
					}
					catch
					{
						if (threadData != null)
						{
							threadData.Output = string.Empty;
						}
					}
				}
				// Sleeps on every pass, including when the queue is empty, so an idle worker does
				// not spin; throughput is at most one item per 10 ms.
				Thread.Sleep(10);
			}
		}

		private void ConvertRtfToHtmlInSTAThread(object input)
		{
			while (this._rtfToHtmlThreadAlive)
			{
				ConvertThreadData threadData;
				if (this._rtfToHtmlThreadDatas.TryDequeue(out threadData))
				{
					try
					{
						threadData.Output = this._markupConverterService.ConvertRtfToHtml(threadData.Input);
					}
					catch
					{
						if (threadData != null)
						{
							threadData.Output = string.Empty;
						}
					}
				}
				Thread.Sleep(10);
			}
		}
		#endregion
		#region Hilfsklassen
		private class ConvertThreadData
		{
			public string Input { get; set; }
			public string Output { get; set; }
		}
		#endregion
	}
}
