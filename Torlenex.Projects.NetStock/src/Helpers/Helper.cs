/*
 * Copies values from one object to another by reflection, pairing each public property of the
 * source with the destination's public property of exactly the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Torlenex.Projects.NetStock.Helpers
{
    public static class Helper
    {
        public static void MatchAndMap<TSource, TDestination>(TSource source, TDestination destination)
            where TSource : class, new()
            where TDestination : class, new()
        {
            // A null source or destination makes the call do nothing.
            if (source != null && destination != null)
            {
                // The runtime types are inspected rather than TSource and TDestination, so
                // properties declared only on derived types also take part.
                List<PropertyInfo> sourceProperties = source.GetType().GetProperties().ToList();
                List<PropertyInfo> destinationProperties = destination.GetType().GetProperties().ToList();

                foreach (PropertyInfo sourceProperty in sourceProperties)
                {
                    PropertyInfo destinationProperty = destinationProperties.Find(item => item.Name == sourceProperty.Name);

                    if (destinationProperty != null)
                    {
                        try
                        {
                            // A copy that throws, such as a type mismatch or a property with no
                            // setter, is ignored and leaves that destination property unchanged.
                            destinationProperty.SetValue(destination, sourceProperty.GetValue(source, null), null);
                        }
                        catch (Exception) { }
                    }
                }
            }
        }
    }
}
