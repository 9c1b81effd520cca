/*
 * Carries the name of a missing field and the name of its setter method. It derives directly from
 * Exception and passes no message, so Message stays the default.
 */
using System;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable]
    public class MissingInformationException: Exception
    {
        public string FieldName { get; }

        public string SetterMethodName { get; }

        public MissingInformationException(string fieldName, string setterMethodName)
        {
            this.FieldName = fieldName;
            this.SetterMethodName = setterMethodName;
        }
    }
}
