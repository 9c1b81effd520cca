/*
 * Same Data wrapper as IBaseEntity, but without the change-notification constraints.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IBaseItem<out TTable> where TTable : class
    {
        TTable Data { get; }
    }
}
