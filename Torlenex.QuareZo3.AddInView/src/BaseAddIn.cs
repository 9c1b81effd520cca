/*
 * Base of the job add-in views; its static constructor runs ModInit.Init once per AppDomain,
 * before first use.
 */
namespace Torlenex.QuareZo3.AddInView
{
    public abstract class BaseAddIn
    {
        static BaseAddIn()
        {
            ModInit.Init();
        }

        protected BaseAddIn(string name)
        {
            name = !string.IsNullOrWhiteSpace(name) ? $"addin.{name}" : "addin";
        }
    }
}
