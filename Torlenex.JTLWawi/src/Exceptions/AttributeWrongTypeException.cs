/*
 * Reports that an attribute value does not fit the target free-field type. It carries that type
 * and three flags for whether the value could be read as decimal, integer or date-time. The three
 * public constructors take the same four values and differ only in message and inner exception.
 */
using System;
using System.Runtime.Serialization;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Exceptions
{

    [Serializable()]
    public class AttributeWrongTypeException : WawiAttributeException
    {
        #region Properties

        /// <summary>
        /// The free-field type the value was meant to be stored as.
        /// </summary>
        public NFreeFieldType TargetType { get; }

        /// <summary>
        /// These flags are set only by the public constructors. The serialization constructor
        /// leaves all three false and TargetType at its default.
        /// </summary>
        public bool CanBeDecimal { get; }
        public bool CanBeInteger { get; }
        public bool CanBeDateTime { get; }

        #endregion

        #region Constructor

        public AttributeWrongTypeException(NFreeFieldType targetType, bool canBeDecimal, bool canBeInteger, bool canBeDateTime)
        {
            this.TargetType = targetType;
            this.CanBeDecimal = canBeDecimal;
            this.CanBeInteger = canBeInteger;
            this.CanBeDateTime = canBeDateTime;
        }

        public AttributeWrongTypeException(NFreeFieldType targetType, bool canBeDecimal, bool canBeInteger, bool canBeDateTime, string message)
            : base(message)
        {
            this.TargetType = targetType;
            this.CanBeDecimal = canBeDecimal;
            this.CanBeInteger = canBeInteger;
            this.CanBeDateTime = canBeDateTime;
        }

        public AttributeWrongTypeException(NFreeFieldType targetType, bool canBeDecimal, bool canBeInteger, bool canBeDateTime, string message, Exception inner)
            : base(message, inner)
        {
            this.TargetType = targetType;
            this.CanBeDecimal = canBeDecimal;
            this.CanBeInteger = canBeInteger;
            this.CanBeDateTime = canBeDateTime;
        }


        protected AttributeWrongTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
