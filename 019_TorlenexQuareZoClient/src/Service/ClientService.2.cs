namespace Torlenex.QuareZo.Client.Service
{
    using Torlenex.Core.Services;
    using Torlenex.Core.Services.Model;
    using Torlenex.Utils.PluginSystem;
}
