using System;

namespace Torlenex.AddinManager
{
    /// <summary>
    /// Handed to the handlers registered for a host view type when an add-in instance of that type is
    /// created or destroyed.
    /// </summary>
    public class AddInEventArgs : EventArgs
    {
        public AddInEventArgs(object addIn)
        {
            AddIn = addIn;
        }

        /// <summary>
        /// The add-in instance (the host view) that was created or is being destroyed.
        /// </summary>
        public object AddIn { get; }
    }

    public class AddInActivatedEventArgs : EventArgs
    {
        public AddInActivatedEventArgs(LocalAddInToken token, AddInActivationDescriptor activationDescriptor)
        {
            Token = token;
            ActivationDescriptor = activationDescriptor;
        }

        public LocalAddInToken Token { get; }

        public AddInActivationDescriptor ActivationDescriptor { get; }
    }

    public class AddInDeactivatedEventArgs : EventArgs
    {
        public AddInDeactivatedEventArgs(LocalAddInToken token)
        {
            Token = token;
        }

        public LocalAddInToken Token { get; }
    }
}
