/*
 * Declares typed reads and writes of configuration values, either by WawiOptions key or by string
 * key, plus two listings of all options: one with string values and one with object values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseWawiOptionsService<TContext, TService>
    {
        /// <summary>
        /// T is limited to IConvertible types for both GetConfig and SetConfig.
        /// </summary>
        public abstract T GetConfig<T>(WawiOptions key) where T : IConvertible;

        public abstract T GetConfig<T>(string key) where T : IConvertible;

        public abstract IEnumerable<KeyValuePair<string, string>> Options { get; }

        public abstract IEnumerable<KeyValuePair<string,object>> OptionsValues { get;}

        public abstract void SetConfig<T>(WawiOptions key, T value) where T : IConvertible;

        public abstract void SetConfig<T>(string key, T value) where T : IConvertible;
    }
}
