/*
 * Generic event arguments carrying one reference value; the shared Empty instance and the
 * parameterless constructor leave Value null, while the other constructor rejects null.
 */
using System;
using Catel;

namespace Torlenex.Utils
{
    public class EventArgs<T> : EventArgs where T : class
    {
        public static readonly EventArgs<T> Empty = new EventArgs<T>();

        public EventArgs()
        {
        }

        public EventArgs(T value) : this()
        {
            Argument.IsNotNull(() => value);

            Value = value;
        }

        public T Value { get; }
    }
}
