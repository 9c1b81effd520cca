using Torlenex.Mvvm;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Models
{
    /// <summary>
    /// A combo box entry whose value is a column name; the entry made with a title alone stands for "no column".
    /// </summary>
    public class ComboBoxViewModel : ComboBoxViewModel<string>
    {
        public ComboBoxViewModel(string title) : base(title, null)
        {
        }

        public ComboBoxViewModel(string title, string value) : base(title, value)
        {
        }
    }
}
