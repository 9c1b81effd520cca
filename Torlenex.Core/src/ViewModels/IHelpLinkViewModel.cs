/*
 * Catel view model that exposes a help link as a Uri.
 */
using System;
using Catel.MVVM;

namespace Torlenex.Core.ViewModels
{
    public interface IHelpLinkViewModel : IViewModel
    {
        Uri HelpLink { get; }
    }
}
