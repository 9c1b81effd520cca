namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// HTTP verb of a HTTP request notification.
    /// </summary>
    public enum masNotifyHttpVerbosEnums
    {
        Get,
        Post,
        Put,
        Patch,
        Delete
    }
}
