/*
 * Chooses a WPF data template by LogType, with one settable template for each of the six cases:
 * message, category data, product data, product filter, error and anonymous data.
 */
using System.Windows;
using System.Windows.Controls;
using Torlenex.Projects.JobLog.Data;

namespace Torlenex.Projects.JobLog
{
    internal class LogTypeTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MessageTemplate { get; set; }

        public DataTemplate CategoryDataTemplate { get; set; }

        public DataTemplate ProductDataTemplate { get; set; }

        public DataTemplate ProductFilterTemplate { get; set; }

        public DataTemplate ErrorTemplate { get; set; }

        public DataTemplate AnonymousdataTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The item must be the LogType value itself, not an entry that carries one.
            if (item is LogType index)
            {
                switch (index)
                {
                    case LogType.Message:
                        return MessageTemplate;

                    case LogType.CategoryData:
                        return CategoryDataTemplate;

                    case LogType.ProductData:
                        return ProductDataTemplate;

                    case LogType.ProductFilter:
                        return ProductFilterTemplate;

                    case LogType.Error:
                        return ErrorTemplate;

                    case LogType.Anonymousdata:
                        return AnonymousdataTemplate;
                }
            }
            // Other items, values outside the six cases and unset template properties all give
            // null; the first two get it from the base selector.
            return base.SelectTemplate(item, container);
        }
    }
}
