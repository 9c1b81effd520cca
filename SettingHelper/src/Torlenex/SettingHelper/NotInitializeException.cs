/*
 * Exception type with only a parameterless constructor, carrying no message or data of its own.
 */
using System;

namespace Torlenex.SettingHelper
{
    [Serializable]
    public class NotInitializeException : Exception
    {
        public NotInitializeException() { }
    }
}
