using System;

namespace Torlenex.AddinManager
{
    /// <summary>
    /// A host view type the add-in host searches add-ins for, with the handlers called when an
    /// instance of it is activated or deactivated.
    /// </summary>
    public class AddInTypeDescription
    {
        public AddInTypeDescription(Type addInType, EventHandler<AddInEventArgs> onActivate, EventHandler<AddInEventArgs> onDeactivate)
        {
            AddInType = addInType;
            OnActivate = onActivate;
            OnDeactivate = onDeactivate;
        }

        public Type AddInType { get; }

        /// <summary>
        /// When true, the add-ins found for the type are activated on registration. Default false.
        /// </summary>
        public bool AutoActivate { get; set; }

        public EventHandler<AddInEventArgs> OnActivate { get; }

        public EventHandler<AddInEventArgs> OnDeactivate { get; }
    }
}
