// Small working replacement for Catel.MVVM, written from the callers: a base whose instances
// run Initialize only while a XAML designer hosts them (the parts' DesignTimeLanguageService).
namespace Catel
{
    public abstract class DesignTimeInitializer
    {
        protected DesignTimeInitializer()
        {
            if (CatelEnvironment.IsInDesignMode)
            {
                Initialize();
            }
        }

        /// <summary>
        /// Design-time setup; subclasses that set up in their constructor leave it as it is.
        /// </summary>
        protected virtual void Initialize()
        {
        }
    }
}
