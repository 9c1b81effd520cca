/*
 * Picks a WPF data template for a log level: Debug, Info, Warning and Error each map to their own
 * settable template.
 */
using System.Windows;
using System.Windows.Controls;
using Torlenex.Core.Store;

namespace Torlenex.Projects.JobLog
{
    internal class LogLevelTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DebugTemplate { get; set; }

        public DataTemplate InfoTemplate { get; set; }

        public DataTemplate WarningTemplate { get; set; }

        public DataTemplate ErrorTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is LogLevel index)
            {
                switch (index)
                {
                    case LogLevel.Debug:
                        return DebugTemplate;

                    case LogLevel.Info:
                        return InfoTemplate;

                    case LogLevel.Warning:
                        return WarningTemplate;

                    case LogLevel.Error:
                        return ErrorTemplate;
                }
            }

            // Items that are not a LogLevel and unmatched values fall back to the base selector,
            // which returns null.
            return base.SelectTemplate(item, container);
        }
    }
}
