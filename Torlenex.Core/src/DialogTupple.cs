/*
 * Holds an old and a new view model as a pair. Both constructor arguments must be non-null, and
 * only the class itself can change them afterwards.
 */
namespace Torlenex.Core
{
    using Catel;
    using Catel.MVVM;

    public class DialogTupple
    {
        public DialogTupple(ViewModelBase oldvModel, ViewModelBase newvModel)
        {
            Argument.IsNotNull(() => oldvModel);
            Argument.IsNotNull(() => newvModel);

            this.OldViewModel = oldvModel;
            this.NewViewModel = newvModel;
        }

        public ViewModelBase OldViewModel { get; private set; }

        public ViewModelBase NewViewModel { get; private set; }
    }
}
