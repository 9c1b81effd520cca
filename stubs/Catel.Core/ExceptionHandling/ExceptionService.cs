// Small working replacement for Catel.Core, written from the callers: the exception service runs an
// action; an exception of it goes on to the caller, as no exception handlers are registered here.
using System;

namespace Catel.ExceptionHandling
{
    public interface IExceptionService
    {
        void Process(Action action);
    }

    public class ExceptionService : IExceptionService
    {
        public void Process(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            action();
        }
    }
}
