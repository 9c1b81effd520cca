/*
 * Carries the settings for a stream copy: an optional progress callback and how often it may fire,
 * a wait handle that can signal a stop, the expected total length and the buffer size. Each
 * constructor fills only some of these properties, and every property stays settable afterwards.
 */
using System;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Torlenex.Utils.ProgressReporting;

namespace Torlenex.Utils.IO
{
	public sealed class CopyFromArguments
	{
		public CopyFromArguments () { }
		public CopyFromArguments (ProgressChange progressChangeCallback) => this.ProgressChangeCallback = progressChangeCallback;
		public CopyFromArguments (ProgressChange progressChangeCallback, TimeSpan progressChangeCallbackInterval)
		{
			this.ProgressChangeCallback = progressChangeCallback;
			this.ProgressChangeCallbackInterval = progressChangeCallbackInterval;
		}
        public CopyFromArguments ( ProgressChange progressChangeCallback, TimeSpan progressChangeCallbackInterval, long totalLength )
        {
			this.ProgressChangeCallback = progressChangeCallback;
			this.ProgressChangeCallbackInterval = progressChangeCallbackInterval;
			this.TotalLength = totalLength;
        }
        public ProgressChange ProgressChangeCallback { get; set; }
		public WaitHandle StopEvent { get; set; }
        /// <summary>
        /// Stays -1 unless the four-argument constructor or the setter supplies a length.
        /// </summary>
        public long TotalLength { get; set; } = -1;
        public int BufferSize { get; set; } = 4096;
		public TimeSpan ProgressChangeCallbackInterval { get; set; } = TimeSpan.FromSeconds(0.2);
	}
}
