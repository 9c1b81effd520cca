using System;
using System.IO;
using System.Threading.Tasks;

namespace Torlenex.Utils.IO
{
	public static class StreamCopyExtensions
	{
		/// <summary>
		/// Copies the source into the target stream in chunks of <see cref="CopyFromArguments.BufferSize"/>,
		/// reports progress at most once per <see cref="CopyFromArguments.ProgressChangeCallbackInterval"/>
		/// and once at the end, and stops early when <see cref="CopyFromArguments.StopEvent"/> is set.
		/// </summary>
		/// <returns>The number of bytes copied.</returns>
		public static async Task<long> CopyFrom(this Stream target, Stream source, CopyFromArguments arguments)
		{
			if (target == null) throw new ArgumentNullException(nameof(target));
			if (source == null) throw new ArgumentNullException(nameof(source));
			arguments ??= new CopyFromArguments();

			long total = arguments.TotalLength;
			if (total < 0 && source.CanSeek)
			{
				total = source.Length - source.Position;
			}

			var buffer = new byte[arguments.BufferSize > 0 ? arguments.BufferSize : 4096];
			long copied = 0;
			var lastReport = DateTime.UtcNow;
			int read;
			while ((read = await source.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
			{
				await target.WriteAsync(buffer, 0, read).ConfigureAwait(false);
				copied += read;

				if (arguments.ProgressChangeCallback != null && DateTime.UtcNow - lastReport >= arguments.ProgressChangeCallbackInterval)
				{
					arguments.ProgressChangeCallback(copied, total);
					lastReport = DateTime.UtcNow;
				}

				if (arguments.StopEvent != null && arguments.StopEvent.WaitOne(0))
				{
					break;
				}
			}

			arguments.ProgressChangeCallback?.Invoke(copied, total < 0 ? copied : total);
			return copied;
		}
	}
}
