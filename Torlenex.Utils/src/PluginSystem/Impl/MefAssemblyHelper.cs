/*
 * Builds a MEF AssemblyCatalog for one assembly file, returning null when the assembly exports no
 * parts. File, load, image-format and type-load failures are collected and thrown together as one
 * AggregateException. Any other exception type passes through unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Torlenex.Utils.PluginSystem.Impl
{
    internal static class MefAssemblyHelper
    {
        public static AssemblyCatalog CreateSafeCatalog(string fileName)
        {
            var exceptions = new List<Exception>();
            AssemblyCatalog catalog = null;
            try
            {
                catalog = new AssemblyCatalog(fileName);

                // Enumerating Parts inspects the assembly's types, so type-load failures can
                // surface here as well as in the constructor.
                if (!catalog.Parts.Any())
                {
                    return null;
                }
            }
            catch (FileNotFoundException ex)
            {
                exceptions.Add(ex);
                // catalog is still null if the constructor threw, hence the null-conditional call.
                catalog?.Dispose();
            }
            catch (FileLoadException ex)
            {
                exceptions.Add(ex);
                catalog?.Dispose();
            }
            catch (BadImageFormatException ex)
            {
                exceptions.Add(ex);
                catalog?.Dispose();
            }
            catch (TypeLoadException ex)
            {
                exceptions.Add(ex);
                catalog?.Dispose();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // The loader exceptions are unpacked one by one. If there are none, the outer
                // exception is kept instead, so the aggregate is never empty.
                foreach (var loaderException in ex.LoaderExceptions)
                {
                    exceptions.Add(loaderException);
                }

                if (!exceptions.Any())
                {
                    exceptions.Add(ex);
                }

                catalog?.Dispose();
            }

            if (exceptions.Any())
            {
                throw new AggregateException(exceptions);
            }

            return catalog;
        }
    }
}
