/*
 * Adds to the markup converter service a ProcessingScope call that returns an IDisposable.
 */
using System;
using Catel.Services;


namespace Torlenex.Core.MarkupConverter
{
    public interface IMarkupConverterSTAService : IMarkupConverterService, IService
    {
        IDisposable ProcessingScope();
    }
}
