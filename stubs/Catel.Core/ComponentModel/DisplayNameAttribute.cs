// Small working replacement for Catel.Core, written from the callers: Catel's display name attribute.
namespace Catel.ComponentModel
{
    /// <summary>
    /// A display name given as plain text. It derives from the framework attribute, so readers of
    /// System.ComponentModel.DisplayNameAttribute find it too.
    /// </summary>
    public class DisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public DisplayNameAttribute(string displayName)
            : base(displayName)
        {
        }
    }
}
