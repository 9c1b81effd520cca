/*
 * Copies pairs into an existing dictionary. AddRange goes through Add, so a key already present or
 * repeated in the source throws, and the pairs copied before it stay in the dictionary. SetRange
 * writes through the indexer, so existing keys are overwritten and the last value for a key wins.
 */
using System.Collections.Generic;

namespace Torlenex.Utils
{
	static public class IDictionaryExtension
	{
		static public void AddRange<Key, Value>(this IDictionary<Key, Value> dictionary, IDictionary<Key, Value> source)
		{
			foreach (KeyValuePair<Key, Value> item in source)
			{
				dictionary.Add(item.Key, item.Value);
			}
		}

		static public void AddRange<Key, Value>(this IDictionary<Key, Value> dictionary, IEnumerable<KeyValuePair<Key, Value>> source)
		{
			foreach (KeyValuePair<Key, Value> item in source)
			{
				dictionary.Add(item.Key, item.Value);
			}
		}

		static public void SetRange<Key, Value>(this IDictionary<Key, Value> dictionary, IDictionary<Key, Value> source)
		{
			foreach (KeyValuePair<Key, Value> item in source)
			{
				dictionary[item.Key] = item.Value;
			}
		}

		static public void SetRange<Key, Value>(this IDictionary<Key, Value> dictionary, IEnumerable<KeyValuePair<Key, Value>> source)
		{
			foreach (KeyValuePair<Key, Value> item in source)
			{
				dictionary[item.Key] = item.Value;
			}
		}
	}
}
