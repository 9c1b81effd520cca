/*
 * Class-only marker that makes ExplicitNullConverter write instances as JSON null.
 */
using System;

namespace Torlenex.Utils.Json
{
    [AttributeUsage (AttributeTargets.Class)]
    public class JsonExplicitNullAttribute : Attribute
    {
    }
}
