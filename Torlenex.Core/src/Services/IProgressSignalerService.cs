/*
 * Declares observable progress state, made up of active, indeterminate and value, and a
 * StartUnkownProgressing call that returns an IDisposable.
 */
using System;
using System.ComponentModel;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IProgressSignalerService : IService, INotifyPropertyChanged, INotifyPropertyChanging
    {
        bool Active { get; }
        bool IsIndeterminate { get; }
        double Value { get; }

        IDisposable StartUnkownProgressing();
    }
}
