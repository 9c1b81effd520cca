using System;
using System.AddIn.Hosting;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;

namespace Torlenex.AddinManager
{
    /// <summary>
    /// An activated add-in: its token, how it is activated and the host view type it is used as.
    /// The list of these items is stored so the add-ins are active again at the next start; the
    /// instances are created and destroyed through the add-in host.
    /// </summary>
    [Serializable]
    public class AddInItem
    {
        private static Func<LocalAddInToken, AddInActivationDescriptor, object> _create;
        private static Action<LocalAddInToken, object> _destroy;
        private static Func<int, string> _fetchProcessInformation;

        /// <summary>
        /// The created instances with the tag they were created under; not stored.
        /// </summary>
        [NonSerialized]
        private List<KeyValuePair<object, string>> _instances = new List<KeyValuePair<object, string>>();

        public AddInItem(LocalAddInToken token, AddInActivationDescriptor activationDescriptor, Type baseType)
        {
            Token = token;
            ActivationDescriptor = activationDescriptor;
            BaseType = baseType;
        }

        public LocalAddInToken Token { get; }

        public AddInActivationDescriptor ActivationDescriptor { get; }

        public Type BaseType { get; }

        /// <summary>
        /// Called by the add-in host when it is created: items create, destroy and describe their
        /// instances through it.
        /// </summary>
        internal static void Attach(Func<LocalAddInToken, AddInActivationDescriptor, object> create, Action<LocalAddInToken, object> destroy, Func<int, string> fetchProcessInformation)
        {
            _create = create;
            _destroy = destroy;
            _fetchProcessInformation = fetchProcessInformation;
        }

        public T Create<T>() where T : class
        {
            return Create<T>(null);
        }

        /// <summary>
        /// Creates an instance of the add-in as <typeparamref name="T"/>. A singleton add-in (its token's
        /// qualification data names it one; the descriptor alone defaults to singleton) gives its
        /// running instance while it has one.
        /// </summary>
        /// <param name="tag">Names who uses the instance (shown in <see cref="DumpInstanceInformation"/>).</param>
        public T Create<T>(string tag) where T : class
        {
            if (_create == null)
                throw new InvalidOperationException("Der AddIn Host ist nicht initialisiert.");

            lock (_instances)
            {
                if (ActivationDescriptor != null && ActivationDescriptor.Singleton && Token.QualificationData.Keys.Any(x => x.ToLower() == "singleton"))
                {
                    var running = _instances.FirstOrDefault(x => x.Key is T);
                    if (running.Key != null)
                        return (T)running.Key;
                }

                var instance = _create(Token, ActivationDescriptor) as T;
                if (instance != null)
                    _instances.Add(new KeyValuePair<object, string>(instance, tag));
                return instance;
            }
        }

        public void Destroy(object instance)
        {
            Destroy(instance, null);
        }

        /// <summary>
        /// Shuts the instance down through the add-in host.
        /// </summary>
        public void Destroy(object instance, string tag)
        {
            if (_destroy == null)
                throw new InvalidOperationException("Der AddIn Host ist nicht initialisiert.");

            lock (_instances)
                _instances.RemoveAll(x => ReferenceEquals(x.Key, instance));

            _destroy(Token, instance);
        }

        /// <summary>
        /// Describes the add-in and its running instances, with the data of the add-in processes.
        /// </summary>
        public string DumpInstanceInformation()
        {
            KeyValuePair<object, string>[] instances;
            lock (_instances)
                instances = _instances.ToArray();

            var sb = new StringBuilder();
            sb.AppendFormat("AddIn: '{0}', FullName: '{1}', Assembly: '{2}', Typ: '{3}', Instanzen: {4}",
                Token?.Name, Token?.AddInFullName, Token?.Assemblyname, BaseType?.FullName, instances.Length);
            sb.AppendLine();
            foreach (var instance in instances)
            {
                sb.AppendFormat("Instanz: '{0}', Tag: '{1}'", instance.Key, instance.Value);
                sb.AppendLine();
                try
                {
                    var processId = GetProcessId(instance.Key);
                    if (processId.HasValue && _fetchProcessInformation != null)
                    {
                        sb.AppendFormat("Prozess: {0}", processId.Value);
                        sb.AppendLine();
                        sb.Append(_fetchProcessInformation(processId.Value));
                    }
                }
                catch (Exception e)
                {
                    sb.AppendFormat("Fehler beim Abruf der Prozess Daten: '{0}'", e.Message);
                    sb.AppendLine();
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// The id of the add-in process the instance runs in, or null if it runs in the host process.
        /// Kept apart because it needs System.AddIn at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int? GetProcessId(object instance)
        {
            var controller = AddInController.GetAddInController(instance);
            if (controller?.AddInEnvironment?.Process == null || controller.AppDomain != null || controller.AddInEnvironment.Process.IsCurrentProcess)
                return null;
            return controller.AddInEnvironment.Process.ProcessId;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            _instances = new List<KeyValuePair<object, string>>();
        }
    }
}
