/*
 * Operation endpoint that shows the remote address and the request JSON in an information message,
 * then returns null.
 */
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Newtonsoft.Json.Linq;

namespace Torlenex.Core.Services
{
    internal class TestMessageOperation : OperationEndpointBase
    {
        private readonly IMessageService _messageService;

        public TestMessageOperation(IMessageService messageService)
        {
            _messageService = messageService;
        }

        public override async Task<object> ProcessAsync(JObject request, CancellationToken none)
        {
            var message = string.Format(CultureInfo.InvariantCulture, "Web Aufruf von:{0}\r\nBody:\r\n{1}", RemoteEndpointAddress, request);

            await Task.Yield();
#pragma warning disable 4014
            _messageService.ShowInformationAsync(message, "QuareZo Test Message");
#pragma warning restore 4014

            return null;
        }
    }
}
