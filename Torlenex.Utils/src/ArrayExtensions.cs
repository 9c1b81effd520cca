using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Utils
{
	public static class ArrayExtensions
	{
		/// <summary>
		/// Splits the array into consecutive chunks. With <paramref name="countIsNumberOfParts"/> true,
		/// <paramref name="count"/> is the number of chunks (sizes differ by at most one, empty chunks are
		/// left out); otherwise it is the size of each chunk (the last one may be smaller).
		/// </summary>
		public static IEnumerable<IEnumerable<T>> Split<T>(this T[] array, int count, bool countIsNumberOfParts)
		{
			if (array == null) throw new ArgumentNullException(nameof(array));
			if (count <= 0) throw new ArgumentOutOfRangeException(nameof(count));

			if (!countIsNumberOfParts)
			{
				for (var i = 0; i < array.Length; i += count)
				{
					yield return array.Skip(i).Take(count).ToArray();
				}

				yield break;
			}

			var size = array.Length / count;
			var rest = array.Length % count;
			var start = 0;
			for (var part = 0; part < count && start < array.Length; part++)
			{
				var length = size + (part < rest ? 1 : 0);
				yield return array.Skip(start).Take(length).ToArray();
				start += length;
			}
		}
	}
}
