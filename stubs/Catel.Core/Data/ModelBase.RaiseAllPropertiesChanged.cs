// Small working replacement for Catel.Core, written from the callers: ModelBase.RaiseAllPropertiesChanged
// (016 NetStockPlugin refreshes an open settings page after a licence check).
namespace Catel.Data
{
    public abstract partial class ModelBase
    {
        /// <summary>Tells every listener that all properties changed (an empty property name).</summary>
        public void RaiseAllPropertiesChanged()
        {
            RaisePropertyChanged(string.Empty);
        }
    }
}
