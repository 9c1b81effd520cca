/*
 * Key-based settings store with untyped and generic reads and a setter that returns a bool.
 */
using System.Collections.Generic;

namespace Torlenex.Core
{
	public interface IProvidedSettings
	{
		bool SetSetting(string key, object value);
		object GetSetting(string key);
		T GetSetting<T>(string key);
		IEnumerable<KeyValuePair<string, object>> Settings { get; }
	}
}
