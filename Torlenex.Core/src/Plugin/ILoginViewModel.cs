/*
 * View model for the login form: it receives the last user, the user list and a validation
 * callback, and returns a NetworkCredential.
 */
using System.Net;
using Torlenex.JTLWawi.Modell;
using Catel.MVVM;
using System.Collections.Generic;

namespace Torlenex.Core.Plugin
{
    public interface ILoginViewModel : IViewModel
    {
        void SetLastUser(string userName);
        void SetAvailableUsers(IEnumerable<IBenutzer> users);
        void SetValidationFunction(System.Func<string, string, bool> validationCallback);

        NetworkCredential GetCredentials();
    }
}
