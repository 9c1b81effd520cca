namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_ShippingMessage
    public class Shipping_ShippingMessage : Ef.EfBaseEntity
    {
        /// <summary>
        /// Message logged for a shipment identified by VersandId.
        /// </summary>
        public int ShippingMessageId { get; set; } // kShippingMessage (Primary key)
        public int VersandId { get; set; } // kVersand
        public System.DateTime Zeitstempel { get; set; } // dZeitstempel
        public string MessageContent { get; set; } // cMessageContent
        public string Code { get; set; } // cCode (length: 10)
        /// <summary>
        /// The type, source and translated fields are nullable bytes. Code reading them must allow
        /// null.
        /// </summary>
        public byte? MessageType { get; set; } // nMessageType
        /// <summary>
        /// Short text is limited to 20 characters; Code is limited to 10.
        /// </summary>
        public string MessageShort { get; set; } // cMessageShort (length: 20)
        public byte? MessageSource { get; set; } // nMessageSource
        public string RequestId { get; set; } // cRequestId (length: 255)
        public byte? IsTranslated { get; set; } // nTranslated
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
    }
}
