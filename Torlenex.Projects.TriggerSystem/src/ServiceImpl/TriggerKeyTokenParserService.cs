/*
 * Expands placeholders in trigger key text for the logged-in session. {tenant} becomes the current
 * tenant's DB value and {user} the current user's LogOn, both read from the injected login manager
 * on each call.
 */
namespace Torlenex.Projects.TriggerSystem.ServiceImpl
{
    using System;

    using Torlenex.JTLWawi.Services;
    using Torlenex.Core.TriggerManagement;

    internal class TriggerKeyTokenParserService : BaseTriggerKeyTokenParserService
    {
        private readonly ILoginManager _loginManager;

        public TriggerKeyTokenParserService(ILoginManager loginManager)
        {
            this._loginManager = loginManager;
        }

        public override string ParseTokens(string tokenizedValue)
        {
            // Null input returns null through ?. Matching is case-sensitive, so "Job_{tenant}"
            // with DB "T1" gives "Job_T1", while "{Tenant}" is left unchanged.
            return tokenizedValue?.
                Replace("{tenant}", this._loginManager.LogtinTenant.DB)
                .Replace("{user}", this._loginManager.LogtinUser.LogOn);
        }
    }
}
