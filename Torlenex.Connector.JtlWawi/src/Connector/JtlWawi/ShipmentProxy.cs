/*
 * Wraps an object whose type has public Add and Apply methods and forwards calls to them by
 * reflection. As a MarshalByRefObject it is handed out by reference, so shipment entries are added
 * one by one and then applied on the wrapped object.
 */
using System;
using System.Reflection;

namespace Torlenex.Connector.JtlWawi
{
    internal class ShipmentProxy : MarshalByRefObject
    {
        private readonly object _data;
        private readonly MethodInfo _addMethod;
        private readonly MethodInfo _applyMethod;

        public ShipmentProxy(object data)
        {
            this._data = data;
            var type = data.GetType();
            // Both lookups run once here; GetMethod throws AmbiguousMatchException if either name
            // is overloaded on the wrapped type.
            this._addMethod = type.GetMethod("Add");
            this._applyMethod = type.GetMethod("Apply");
        }

        public void Add(string id, DateTime versandDatum, string trackingId, string versandInfo)
        {
            this._addMethod.Invoke(this._data, new object[]
            {
                id,
                versandDatum,
                trackingId,
                versandInfo
            });
        }

        public void Apply()
        {
            this._applyMethod.Invoke(this._data, Array.Empty<object>());
        }
    }
}
