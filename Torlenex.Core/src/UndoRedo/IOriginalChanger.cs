/*
 * Generic contract for setting a value of type T.
 */
namespace Torlenex.Core.UndoRedo
{
    public interface IOriginalChanger<T>
    {
        void Set(T value);
    }
}
