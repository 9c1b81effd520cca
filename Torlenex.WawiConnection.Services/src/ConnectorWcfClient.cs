/*
 * WCF transport: a ClientBase channel for IConnectorService over WebHttpBinding with
 * WebHttpBehavior, so calls go out as plain HTTP instead of SOAP. The three JSON methods delegate
 * to the channel. OpenAsync and CloseAsync run through ClientBase.InvokeAsync with begin, end and
 * completion callbacks, and the completion callbacks raise OpenCompleted or CloseCompleted with
 * the error, cancel flag and user state.
 */
namespace Torlenex.WawiConnection.Services
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;

    internal sealed class ConnectorWcfClient : ClientBase<IConnectorService>, IConnectorService
    {
        private ConnectorWcfClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
            // Must run before the channel is first used, because WCF no longer accepts new
            // endpoint behaviors once the channel factory is open.
            this.AddBehavior();
        }

        public Stream ProcessGetJson(string operation)
        {
            return this.Channel.ProcessGetJson(operation);
        }

        public Stream ProcessPostJson(string operation, Stream request)
        {
            return this.Channel.ProcessPostJson(operation, request);
        }

        public Stream ProcessPutJson(string operation, Stream request)
        {
            return this.Channel.ProcessPutJson(operation, request);
        }
        public event EventHandler<AsyncCompletedEventArgs> OpenCompleted;

        public event EventHandler<AsyncCompletedEventArgs> CloseCompleted;

        public void OpenAsync()
        {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState)
        {
            // inValues is null because opening takes no arguments; userState comes back in the
            // OpenCompleted event.
            this.InvokeAsync(this.OnBeginOpen, null, this.OnEndOpen, this.OnOpenCompleted, userState);
        }

        public void CloseAsync()
        {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState)
        {
            this.InvokeAsync(this.OnBeginClose, null, this.OnEndClose, this.OnCloseCompleted, userState);
        }

        private IAsyncResult OnBeginOpen(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((ICommunicationObject)this).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(IAsyncResult result)
        {
            ((ICommunicationObject)this).EndOpen(result);
            // Opening produces no output values, so there is nothing to return.
            return null;
        }

        private void OnOpenCompleted(object state)
        {
            // InvokeAsync passes InvokeAsyncCompletedEventArgs as the state, carrying the error,
            // cancellation flag and user state of the call.
            var baseInvokeResultCompleted = (InvokeAsyncCompletedEventArgs)state;
            // Copying the handler to a local keeps a concurrent unsubscribe from making it null
            // between the check and the call.
            var openCompleted = this.OpenCompleted;
            openCompleted?.Invoke(this, new AsyncCompletedEventArgs(baseInvokeResultCompleted.Error, baseInvokeResultCompleted.Cancelled, baseInvokeResultCompleted.UserState));
        }

        private IAsyncResult OnBeginClose(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return ((ICommunicationObject)this).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(IAsyncResult result)
        {
            ((ICommunicationObject)this).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state)
        {
            var baseInvokeResultCompleted = (InvokeAsyncCompletedEventArgs)state;
            var closeCompleted = this.CloseCompleted;
            closeCompleted?.Invoke(this, new AsyncCompletedEventArgs(baseInvokeResultCompleted.Error, baseInvokeResultCompleted.Cancelled, baseInvokeResultCompleted.UserState));
        }

        void AddBehavior()
        {
            // WebHttpBehavior lets the WebHttpBinding endpoint send calls as plain HTTP requests.
            this.ChannelFactory.Endpoint.Behaviors.Add(new WebHttpBehavior());
        }

        public static IConnectorService CreateDefaultClient(string remoteAddress)
        {
            // Both factories use a default WebHttpBinding, so binding settings such as timeouts
            // and message size keep their defaults.
            return new ConnectorWcfClient(new WebHttpBinding(), new EndpointAddress(remoteAddress));
        }

        public static IConnectorService CreateDefaultClient(EndpointAddress remoteAddress)
        {
            return new ConnectorWcfClient(new WebHttpBinding(), remoteAddress);
        }
    }
}
