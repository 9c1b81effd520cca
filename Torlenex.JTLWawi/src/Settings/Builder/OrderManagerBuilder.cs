using System;
using System.Data;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;

namespace Torlenex.JTLWawi.Settings.Builder
{
    internal class OrderManagerBuilder : IOrderManagerBuilder, IOrderManagerBuilderStart
    {
        /// <summary>
        /// Null unless a number configuration was set, and it is copied to the settings even when
        /// an existing order is loaded.
        /// </summary>
        private object _configuration;


        /// <summary>
        /// RepeatableRead is the default unless WithIsolation changes it.
        /// </summary>
        private IsolationLevel _isolation = IsolationLevel.RepeatableRead;
        private May<int> _orderId;
        private May<string> _orderNumber;
        private bool _sharedConnection;

        public IOrderManagerSettings Build()
        {
            return BuildAsync().ConfigureAwait(false).GetAwaiter().GetResult();
        }

        public Task<IOrderManagerSettings> BuildAsync()
        {
            // Each call creates a new settings object, so results that were already built are not
            // changed by later setter calls.
            var result = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<OrderManagerSettings>();

            // When neither id nor number has a value, OrderId and OrderNumber keep their defaults,
            // which the settings treat as a new order.
            if (_orderId.HasValue) result.OrderId = May.ForceGetValue(_orderId);
            if (_orderNumber.HasValue) result.OrderNumber = May.ForceGetValue(_orderNumber);
            result.IsolationLevel = _isolation;
            result.SharedContext = _sharedConnection;
            result.NumberGenerationConfig = _configuration;

            return Task.FromResult<IOrderManagerSettings>(result);
        }

        /// <summary>
        /// Setzt die Id der Bestellung die verwaltet werden soll. Damit wird eine existente Bestellung geladen
        /// </summary>
        /// <param name="order">Die Bestellung die bearbeitet werden soll.</param>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder ForOrder(IBestellung order)
        {
            // Only the id is read from the order, and it is read at call time; a null order throws
            // a NullReferenceException here.
            _orderId = order.BestellungsId;
            // Id and number exclude each other, so the last ForOrder call decides which order is
            // loaded.
            _orderNumber = May<string>.NoValue;
            return this;
        }

        /// <summary>
        /// Setzt die Id der Bestellung die verwaltet werden soll. Damit wird eine existente Bestellung geladen.
        /// </summary>
        /// <param name="orderId">Die Id der Bestellung die bearbeitet werden soll.</param>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder ForOrder(int orderId)
        {
            _orderId = orderId;
            _orderNumber = May<string>.NoValue;
            return this;
        }

        /// <summary>
        /// Setzt die Nummer der Bestellung, die verwaltet werden soll. Damit wird eine existente Bestellung geladen.
        /// </summary>
        /// <param name="orderNumber">Die Nummer der Bestellung die bearbeitet werden soll.</param>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder ForOrder(string orderNumber)
        {
            _orderId = May<int>.NoValue;
            _orderNumber = orderNumber;
            return this;
        }

        /// <summary>
        /// Setzt den OrderManager auf eine leere Bestellung setzen. Damit wird eine Bestellung erstellt die noch nicht in der Datenbank existiert. Dies muss bei dem OrderManager manuel erfolgen..
        /// </summary>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder NewOrder()
        {
            _orderId = May<int>.NoValue;
            _orderNumber = May<string>.NoValue;
            return this;
        }

        /// <summary>
        /// Setzt den OrderManager auf eine leere Bestellung setzen. Damit wird eine Bestellung erstellt die noch nicht in der Datenbank existiert. Dies muss bei dem OrderManager manuel erfolgen..
        /// </summary>
        /// <param name="configuration">Der Nummernkreis der für die erstellung verwendet werden soll.</param>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder NewOrderWithConfiguration(object configuration)
        {
            _orderId = May<int>.NoValue;
            _orderNumber = May<string>.NoValue;

            // Unlike WithNumberGenerationConfig, this accepts null, which removes an earlier
            // configuration.
            _configuration = configuration;

            return this;
        }

        /// <summary>
        /// Legt die Isolation der Transaction fest.
        /// </summary>
        /// <param name="level">Die Isolationsstufe mit der die Transaction erstellt wird.</param>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder WithIsolation(IsolationLevel level)
        {
            _isolation = level;
            return this;
        }

        /// <summary>
        /// Legt den Nummernkreis für das Erstellen einer leeren Bestellung fest.
        /// </summary>
        /// <param name="configuration">Der Nummernkreis der für die erstellung verwendet werden soll.</param>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder WithNumberGenerationConfig(object configuration)
        {
            // Null is rejected here; NewOrder followed by no configuration is the way to have
            // none.
            if (configuration == null) throw new ArgumentNullException(nameof(configuration));
            _configuration = configuration;
            return this;
        }


        /// <summary>
        /// Gibt an ob die gleiche COnetxt in weitere Aktionen genutzt werden soll.
        /// </summary>
        /// <returns>Der IOrderManagerBuilder um weitere aktionen an zu hängen.</returns>
        public IOrderManagerBuilder WithSharedConnection(bool value = true)
        {
            _sharedConnection = value;
            return this;
        }

        private class OrderManagerSettings : IOrderManagerSettings
        {
            public int? OrderId { get; set; }
            public string OrderNumber { get; set; }
            public IsolationLevel IsolationLevel { get; set; }
            public object NumberGenerationConfig { get; set; }
            public bool SharedContext { get; set; }
        }
    }
}
