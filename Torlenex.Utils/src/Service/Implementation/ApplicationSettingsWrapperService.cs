/*
 * Builds a typed wrapper model around an ApplicationSettingsBase at runtime and caches it per
 * settings instance. On a cache miss it reloads the settings and uses CodeDOM to describe a class
 * derived from ApplicationSettingsWrapperModel, with one registered property per setting. It
 * compiles that class in memory and creates an instance through Catel's type factory, passing the
 * settings object to the constructor. CreateClass adds assemblies to the shared `needed` list, and
 * GenerateCompilerParameters turns that list into compiler references. CreateClass must therefore
 * run before GenerateCompilerParameters.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Services;
using Microsoft.CSharp;

namespace Torlenex.Utils.Service.Implementation
{
    using System.CodeDom;
    using System.CodeDom.Compiler;

    using Torlenex.Utils.Service.Models;

    internal class ApplicationSettingsWrapperService : BaseApplicationSettingsWrapperService
    {
        /// <summary>
        /// Keyed by the settings instance, so each settings object is compiled and wrapped once and
        /// later calls return the same wrapper.
        /// </summary>
        private readonly IDictionary<ApplicationSettingsBase, ApplicationSettingsWrapperModel> _cache =
            new ConcurrentDictionary<ApplicationSettingsBase, ApplicationSettingsWrapperModel>();

        public override ISettingsModel GenerateWrapper(ApplicationSettingsBase settingsBase)
        {
            if (!_cache.TryGetValue(settingsBase, out ApplicationSettingsWrapperModel model))
            {
                // Reload runs only on a miss, so the wrapper is built from freshly loaded values;
                // a cache hit returns the existing wrapper without reloading.
                settingsBase.Reload();
                using (var provider = new CSharpCodeProvider())
                {

                    // A Guid with dashes replaced by underscores gives each generated class a
                    // unique name that is a valid C# identifier.
                    string id = Guid.NewGuid().ToString().Replace("-", "_");
                    // These base references are needed by the generated code; the list is extended
                    // later with the base type's assembly and the assemblies of the setting types.
                    var needed = new List<AssemblyName> { new AssemblyName("Catel.Core"), new AssemblyName("System"), new AssemblyName("System.Core"), new AssemblyName("System.Xml") };
                    // Also returns the generated class name, which is used after compilation to
                    // pick the right type out of the compiled assembly.
                    CodeCompileUnit creation = CreateClass(settingsBase, id, needed, out string className);
                    GenerateCSharpFile(provider, creation);
                    // Built after CreateClass, so the references include every assembly that
                    // CreateClass appended to `needed`.
                    CompilerParameters creatorParameters = GenerateCompilerParameters(needed, id);

                    var types = provider.CompileAssemblyFromDom(creatorParameters, creation).CompiledAssembly.GetTypes();
                    // Matches the class by its generated name and falls back to the first type;
                    // with one class per unit both normally give the same result.
                    var type = types.SingleOrDefault(x => x.Name == className) ?? types.FirstOrDefault();
                    if (type == null)
                    {
                        // An empty assembly yields null and nothing is cached, so the next call
                        // tries to compile again.
                        return null;
                    }

                    // The object returned by the type factory is cast to
                    // ApplicationSettingsWrapperModel. The settingsBase argument matches the
                    // single constructor emitted by CreateCtor, which forwards it to the base
                    // constructor.
                    model = (ApplicationSettingsWrapperModel)this.GetTypeFactory().CreateInstanceWithParameters(type, settingsBase);
                    _cache.Add(settingsBase, model);
                }
            }

            return model;
        }

        private static string GenerateCSharpFile(CSharpCodeProvider provider, CodeCompileUnit compileUnit)
        {
            string result;
            using (TextWriter tw = new StringWriter())
            {
                provider.GenerateCodeFromCompileUnit(compileUnit, tw, new CodeGeneratorOptions());
                result = tw.ToString();
            }

            return result;
        }

        private static CodeCompileUnit CreateClass(ApplicationSettingsBase settingsBase, string id,
            IList<AssemblyName> needed, out string className)
        {
            CodeCompileUnit creator = new CodeCompileUnit();
            CodeNamespace name = new CodeNamespace("Torlenex.AppliationSettingsWrapper");
            name.Imports.Add(new CodeNamespaceImport("System"));
            name.Imports.Add(new CodeNamespaceImport("System.Collections.Generic"));
            name.Imports.Add(new CodeNamespaceImport("System.ComponentModel"));
            creator.Namespaces.Add(name);

            // For example, the id "1a2b_..." gives the class name
            // ApplicationSettingsWrapperModelProxy_1a2b_....
            CodeTypeDeclaration class_ = new CodeTypeDeclaration($"ApplicationSettingsWrapperModelProxy_{id}");
            className = class_.Name;
            class_.IsClass = true;
            Type baseType = typeof(ApplicationSettingsWrapperModel);
            // The base class lives in this assembly, so the compiler must reference it.
            needed.Add(baseType.Assembly.GetName());
            class_.BaseTypes.Add(baseType);
            name.Types.Add(class_);

            CodeConstructor constructor = CreateCtor();
            class_.Members.Add(constructor);

            foreach (SettingsProperty property in settingsBase.Properties)
            {
                AssemblyName assName = property.PropertyType.Assembly.GetName();
                // Assemblies are compared by simple name only, so a setting type from an assembly
                // that is already listed adds no second entry.
                if (needed.All(x => x.Name != assName.Name))
                {
                    needed.Add(assName);
                }

                CodeMemberField pd = CreateField(property);
                class_.Members.Add(pd);

                CodeMemberProperty codeMemberProperty = CreateProperty(property);
                class_.Members.Add(codeMemberProperty);
            }

            return creator;
        }

        private static CompilerParameters GenerateCompilerParameters(IList<AssemblyName> needed, string id)
        {
            // References are resolved only from assemblies already loaded in the current AppDomain
            // and matched by simple name. Dynamic assemblies are skipped because they have no file
            // Location. A listed assembly that is not loaded ends up unreferenced.
            IEnumerable<string> assemblyNames =
                AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic).Where(x => needed.Any(t => t.Name == x.GetName().Name))
                    .Select(x => x.Location);

            var par = new CompilerParameters
            {
                IncludeDebugInformation = false,
                GenerateInMemory = true,
                GenerateExecutable = false,
                CompilerOptions = "/optimize"
            };

            par.ReferencedAssemblies.AddRange(assemblyNames.ToArray());
            return par;
        }

        private static CodeMemberProperty CreateProperty(SettingsProperty property)
        {
            CodeMemberProperty prop = new CodeMemberProperty
            {
                Name = property.Name,
                Attributes = MemberAttributes.Public,
                HasGet = true,
                HasSet = true,
                Type = new CodeTypeReference(property.PropertyType)
            };

            // The getter emits `return this.GetValue<T>(NameProperty);`, and the setter emits
            // `this.SetValue(NameProperty, value);`. For an int setting "Port", that gives `get {
            // return this.GetValue<int>(PortProperty); }`. The `{Name}Property` reference must
            // match the field name that CreateField produces.
            CodeMethodInvokeExpression pdRef = new CodeMethodInvokeExpression(
                new CodeMethodReferenceExpression(
                    new CodeThisReferenceExpression(),
                    "GetValue",
                    new CodeTypeReference(property.PropertyType)),
                new CodeFieldReferenceExpression(null, $"{property.Name}Property"));

            prop.GetStatements.Add(new CodeMethodReturnStatement(pdRef));
            prop.SetStatements.Add(new CodeMethodInvokeExpression(new CodeMethodReferenceExpression(new CodeThisReferenceExpression(), "SetValue"), new CodeFieldReferenceExpression(null, $"{property.Name}Property"), new CodePropertySetValueReferenceExpression()));

            return prop;
        }

        private static CodeMemberField CreateField(SettingsProperty property)
        {
            // The emitted declaration is `public static readonly Catel.Data.PropertyData
            // PortProperty = RegisterProperty<int>("Port", typeof(int), default(int));`. The
            // readonly keyword travels as a prefix of the type name. Registration uses the type's
            // default value, and the constructor of ApplicationSettingsWrapperModel then
            // overwrites it with the loaded setting.
            CodeMemberField pd =
                new CodeMemberField(new CodeTypeReference($"readonly {typeof(PropertyData).FullName}"),
                    $"{property.Name}Property")
                {
                    Attributes = MemberAttributes.Public | MemberAttributes.Static,
                    InitExpression =
                        new CodeMethodInvokeExpression(
                            new CodeMethodReferenceExpression(null,
                                "RegisterProperty",
                                new CodeTypeReference(property.PropertyType)),
                            new CodePrimitiveExpression(property.Name),
                            new CodeTypeOfExpression(property.PropertyType),
                            new CodeDefaultValueExpression(new CodeTypeReference(property.PropertyType)))
                };

            return pd;
        }

        private static CodeConstructor CreateCtor()
        {
            CodeConstructor constructor = new CodeConstructor();
            // Declares a single public constructor that takes ApplicationSettingsBase and forwards
            // it to the base constructor. The instantiation in GenerateWrapper depends on this
            // signature.
            CodeParameterDeclarationExpression param = new CodeParameterDeclarationExpression(typeof(ApplicationSettingsBase), "settingsBase");
            constructor.Parameters.Add(param);
            constructor.Attributes = MemberAttributes.Public;
            constructor.BaseConstructorArgs.Add(new CodeArgumentReferenceExpression("settingsBase"));
            return constructor;
        }
    }
}
