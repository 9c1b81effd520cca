/*
 * Caps the throughput of a wrapped stream at a bytes-per-second budget. Before forwarding, each
 * read or write asks GetDelay how far the running byte count is ahead of schedule. The synchronous
 * path then sleeps for that long and the async path awaits Task.Delay. Seek, length, position and
 * flush pass straight through, and disposing the wrapper also disposes the base stream.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.IO
{
	/// <summary>
	/// Wraps a stream and limits how many bytes per second are read from or written to it.
	/// A limit of 0 means no limit.
	/// </summary>
	public class ThrottledStream : Stream
	{
		private readonly Stream _baseStream;
		private long _maximumBytesPerSecond;
		private long _byteCount;
		/// <summary>
		/// Start of the measuring window. The MaximumBytesPerSecond setter resets it together with
		/// _byteCount.
		/// </summary>
		private DateTime _start = DateTime.UtcNow;

		public ThrottledStream(Stream baseStream)
			: this(baseStream, 0)
		{
		}

		public ThrottledStream(Stream baseStream, long maximumBytesPerSecond)
		{
			_baseStream = baseStream ?? throw new ArgumentNullException(nameof(baseStream));
			MaximumBytesPerSecond = maximumBytesPerSecond;
		}

		public long MaximumBytesPerSecond
		{
			get => _maximumBytesPerSecond;
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(nameof(MaximumBytesPerSecond), value,
						Properties.Resources.ThrottledStream_ThrottledStream_The_maximum_number_of_bytes_per_second_can_t_be_negatie);
				}

				_maximumBytesPerSecond = value;
				// Resetting the count keeps bytes counted under an old limit from causing delays
				// under the new one.
				_byteCount = 0;
				_start = DateTime.UtcNow;
			}
		}

		public override bool CanRead => _baseStream.CanRead;
		public override bool CanSeek => _baseStream.CanSeek;
		public override bool CanWrite => _baseStream.CanWrite;
		public override long Length => _baseStream.Length;

		public override long Position
		{
			get => _baseStream.Position;
			set => _baseStream.Position = value;
		}

		public override void Flush() => _baseStream.Flush();

		public override long Seek(long offset, SeekOrigin origin) => _baseStream.Seek(offset, origin);

		public override void SetLength(long value) => _baseStream.SetLength(value);

		public override int Read(byte[] buffer, int offset, int count)
		{
			// The delay is charged on the requested count, not on the bytes actually read, so a
			// short read still uses the full budget.
			Throttle(count);
			return _baseStream.Read(buffer, offset, count);
		}

		public override async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
		{
			// If the delay is cancelled, this throws before the base stream is touched.
			await Task.Delay(GetDelay(count), cancellationToken).ConfigureAwait(false);
			return await _baseStream.ReadAsync(buffer, offset, count, cancellationToken).ConfigureAwait(false);
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			Throttle(count);
			_baseStream.Write(buffer, offset, count);
		}

		public override async Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
		{
			await Task.Delay(GetDelay(count), cancellationToken).ConfigureAwait(false);
			await _baseStream.WriteAsync(buffer, offset, count, cancellationToken).ConfigureAwait(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_baseStream.Dispose();
			}

			base.Dispose(disposing);
		}

		private void Throttle(int count)
		{
			var delay = GetDelay(count);
			if (delay > TimeSpan.Zero)
			{
				Thread.Sleep(delay);
			}
		}

		/// <summary>
		/// Counts the bytes and returns how long to wait so that the rate stays at the limit.
		/// </summary>
		private TimeSpan GetDelay(int count)
		{
			if (_maximumBytesPerSecond <= 0 || count <= 0)
			{
				return TimeSpan.Zero;
			}

			// _byteCount grows across all calls until the limit is set again.
			_byteCount += count;
			var elapsed = DateTime.UtcNow - _start;
			// With a limit of 1000 B/s, 3000 bytes counted and 1.2 s elapsed, expected is 3 s and
			// the delay is 1.8 s. If 4 s had elapsed, there would be no delay.
			var expected = TimeSpan.FromSeconds((double)_byteCount / _maximumBytesPerSecond);
			return expected > elapsed ? expected - elapsed : TimeSpan.Zero;
		}
	}
}
