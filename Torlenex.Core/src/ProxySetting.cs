/*
 * Holds one proxy entry as a Catel model: proxy address, user name, password, an active flag and
 * an int MaxIPs. The properties are stored through statically registered PropertyData. A plain
 * list type is provided for keeping several entries together.
 */
using Catel.Data;
using System;
using System.Collections.Generic;

namespace Torlenex.Core
{
    public class ProxySettingsCollection : List<ProxySetting>
    {

    }

    [Serializable]
    public class ProxySetting : ModelBase
    {
        /// <summary>
        /// Each property is registered once with its default (false, null or 0). The accessors read
        /// and write through Catel's value store rather than backing fields, which is how the model
        /// raises property change notifications.
        /// </summary>
        public static readonly PropertyData ActiveProperty = RegisterProperty((System.Linq.Expressions.Expression<Func<ProxySetting, bool>>)(x => x.Active), false);

        public bool Active
        {
            get => GetValue<bool>(ActiveProperty);
            set => SetValue(ActiveProperty, value);
        }

        public static readonly PropertyData ProxyProperty = RegisterProperty((System.Linq.Expressions.Expression<Func<ProxySetting, string>>)(x => x.Proxy), (string)null);

        public string Proxy
        {
            get => GetValue<string>(ProxyProperty);
            set => SetValue(ProxyProperty, value);
        }

        public static readonly PropertyData UsernameProperty = RegisterProperty((System.Linq.Expressions.Expression<Func<ProxySetting, string>>)(x => x.Username), (string)null);

        public string Username
        {
            get => GetValue<string>(UsernameProperty);
            set => SetValue(UsernameProperty, value);
        }

        public static readonly PropertyData MaxIPsProperty = RegisterProperty((System.Linq.Expressions.Expression<Func<ProxySetting, int>>)(x => x.MaxIPs), 0);

        public int MaxIPs
        {
            get => GetValue<int>(MaxIPsProperty);
            set => SetValue(MaxIPsProperty, value);
        }

        public static readonly PropertyData PasswordProperty = RegisterProperty((System.Linq.Expressions.Expression<Func<ProxySetting, string>>)(x => x.Password), (string)null);

        public string Password
        {
            get => GetValue<string>(PasswordProperty);
            set => SetValue(PasswordProperty, value);
        }

        public override bool Equals(object obj)
            => base.Equals(obj);

        /// <summary>
        /// The hash is built only from user name, password and proxy, as "user:pass@proxy". Null
        /// parts concatenate as empty, so entries that differ only in Active or MaxIPs hash alike.
        /// </summary>
        public override int GetHashCode()
            => (this.Username + ":" + this.Password + "@" + this.Proxy).GetHashCode();
    }
}
