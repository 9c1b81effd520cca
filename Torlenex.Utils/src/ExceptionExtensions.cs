/*
 * Decides whether an exception, or any exception in its InnerException chain, is one of a fixed
 * set of severe runtime failures such as out-of-memory or thread abort.
 */
using System;
using System.Threading;

namespace Torlenex.Utils
{
    public static class ExceptionExtensions
    {
        public static bool IsCritical(this Exception ex)
        {
            // Only the single InnerException chain is walked; a null argument returns false at
            // once.
            while (ex != null)
            {
                if (
                    ex is OutOfMemoryException ||
                    ex is BadImageFormatException ||
                    ex is AppDomainUnloadedException ||
                    ex is CannotUnloadAppDomainException ||
                    ex is InvalidProgramException ||
                    ex is ThreadAbortException ||
                    ex is StackOverflowException)
                {
                    return true;
                }

                ex = ex.InnerException;
            }

            return false;
        }
    }
}
