/*
 * Declares a disposable options service that lists options, and reads or writes them by string key
 * or WawiOptions key.
 */
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.BaseServices;

namespace Torlenex.JTLWawi
{
    public interface IWawiOptionsService:IBaseService, ISupportFeatures<IBaseService>, IDisposable
    {
        IEnumerable<KeyValuePair<string, string>> Options { get; }

        IEnumerable<KeyValuePair<string,object>> OptionsValues { get;}

        /// <summary>
        /// Getters and setters each come as a string-key overload and a WawiOptions-key overload,
        /// and T must implement IConvertible.
        /// </summary>
        T GetConfig<T>(string key) where T : IConvertible;

        T GetConfig<T>(WawiOptions key) where T : IConvertible;

        void SetConfig<T>(string key, T value) where T : IConvertible;

        void SetConfig<T>(WawiOptions key, T value) where T : IConvertible;
    }
}
