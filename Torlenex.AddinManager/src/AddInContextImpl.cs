namespace Torlenex.AddinManager
{
    /// <summary>
    /// The add-in host without a window, as the service uses it: <c>AddInContext.Instance</c> and
    /// <c>AddInContext&lt;AddInContextImpl&gt;.Instance</c> are the same host.
    /// </summary>
    public abstract class AddInContext : AddInContext<AddInContextImpl>
    {
    }

    public sealed class AddInContextImpl : AddInContext
    {
        /// <summary>
        /// Created only by InitAddInHost.
        /// </summary>
        private AddInContextImpl()
        {
        }

        protected override IAddInManager<AddInContextImpl> GetAddInManagerWindow()
        {
            return null;
        }
    }
}
