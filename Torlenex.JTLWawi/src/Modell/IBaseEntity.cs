/*
 * Exposes the underlying change-notifying table object; out makes TTable covariant.
 */
using System.ComponentModel;

namespace Torlenex.JTLWawi.Modell
{
    public interface IBaseEntity<out TTable>
        where TTable : class, INotifyPropertyChanging, INotifyPropertyChanged
    {
        TTable Data { get; }
    }
}
