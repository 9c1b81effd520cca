// ReSharper disable once CheckNamespace
namespace Torlenex.Projects.InterCompanyExchange.Services
{
    /// <summary>
    /// How a written value is combined with the existing value.
    /// </summary>
    public enum WriteMode
    {
        Replace,
        AddEnd,
        AddBegin
    }
}
