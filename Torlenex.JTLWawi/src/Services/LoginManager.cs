/*
 * Keeps track of the signed-in user and the selected tenant for this service instance. Each lookup
 * opens a database context from the configured connection string and disposes it afterwards.
 * LoginUser must succeed before AvailableTenants, LoginTenant or LogtinTenant can be used, and a
 * successful user login clears any earlier tenant. Logins are announced through the message
 * mediator under the "userLogtin" and "tenantChanged" tags, and the Register and Unregister
 * methods subscribe to those tags. The explicit IUserTenantLogtinService members wrap the current
 * user and tenant in small adapter objects that expose their ids.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Catel;
using Catel.Data;
using Catel.Services;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.SettingHelper;

namespace Torlenex.JTLWawi.Services
{
  using Catel.Messaging;

  public class LoginManager : ILoginManager, ILoginTenantManager, IUserTenantLogtinService, IService
  {
    private readonly IJtlWawiDatabaseService _databaseService;
    private readonly IDatabaseSettingsService _databaseSettingsService;
    private readonly IMessageMediator _messanger;

    /// <summary>
    /// Both fields are null until a login succeeds, and every guarded getter checks _logtinUser
    /// first.
    /// </summary>
    private IMandant _logtinTenant;
    private IBenutzer _logtinUser;

    public LoginManager(IJtlWawiDatabaseService databaseService, IDatabaseSettingsService databaseSettingsService, IMessageMediator mediator)
    {
      _databaseService = databaseService;
      _databaseSettingsService = databaseSettingsService;

      _messanger = mediator;
    }

    /// <summary>
    /// SingleSignOn always reports false and its setter ignores the value, matching LoginSso, which
    /// throws NotSupportedException.
    /// </summary>
    public bool SingleSignOn
    {
      get => false;
      set { }
    }

    public IEnumerable<IBenutzer> Users
    {
      get
      {
        // ToArray materializes the rows before the context is disposed, so callers can enumerate
        // the result afterwards.
        using (IMainService dbContext = _databaseService.GetElement<IMainService>(_databaseSettingsService.ConnectionString))
          return dbContext.Benutzer.ToArray();
      }
    }

    public IEnumerable<IMandant> Tenants
    {
      get
      {
        using (IMainService dbContext = _databaseService.GetElement<IMainService>(_databaseSettingsService.ConnectionString))
          return dbContext.Tenants.ToArray();
      }
    }

    public IEnumerable<IMandant> AvailableTenants
    {
      get
      {
        // Requires a logged-in user, and any null entries returned by GetTenants are filtered out.
        if (_logtinUser == null)
          throw new NotLogtinException();

        using (IMainService dbContext = _databaseService.GetElement<IMainService>(_databaseSettingsService.ConnectionString))
          return dbContext.GetTenants(_logtinUser).Where(x => x != null).ToArray();
      }
    }

    public IBenutzer LogtinUser
    {
      get
      {
        if (_logtinUser == null)
          throw new NotLogtinException("");

        return _logtinUser;
      }
    }

    public IMandant LogtinTenant
    {
      get
      {
        if (_logtinUser == null)
          throw new NotLogtinException("");

        if (_logtinTenant == null)
          throw new NoTenantSelectedException("");

        return _logtinTenant;
      }
    }

    public bool IsLogtin => _logtinUser != null;

    public bool TenantSelected => _logtinUser != null && _logtinTenant != null;


    /// <summary>
    /// These getters go through LogtinUser and LogtinTenant, so they throw the same not-logged-in
    /// or no-tenant exceptions.
    /// </summary>
    object IUserTenantLogtinService.LogtinUserId => ((IUserTenantLogtinService)this).GetLogtinUser<UserObject>().IdObject;
    object IUserTenantLogtinService.LogtinTenantId => ((IUserTenantLogtinService)this).GetLogtinTenant<TenantObject>().IdObject;

    object IUserTenantLogtinService.LogtinUser => new UserObject(LogtinUser);

    object IUserTenantLogtinService.LogtinTenant => new TenantObject(LogtinTenant);

    string IService.Name => "LoginManager";

    public bool LoginSso() => throw new System.NotSupportedException();

    public bool LoginTenant(int tenantId)
    {
      // Only the current user's tenants are searched, so this throws NotLogtinException before a
      // user login. An unknown id returns false and keeps the previous tenant, while a duplicate
      // id makes SingleOrDefault throw.
      var result = AvailableTenants.Where(t => t.MandantID == tenantId).SingleOrDefault();

      if (result == null)
        return false;

      _logtinTenant = result;

      _messanger.SendMessage(result, "tenantChanged");

      return true;
    }


    public bool LoginTenant(IMandant tenant)
    {
      Argument.IsNotNull(() => tenant);

      return LoginTenant(tenant.MandantID);
    }

    public bool LoginUser(string username, string password)
    {
      Argument.IsNotNullOrWhitespace(() => username);

      using (IMainService dbContext = _databaseService.GetElement<IMainService>(_databaseSettingsService.ConnectionString))
      {
        // Only rows whose EnteredPassword is still null are candidates, and LogOn is compared to
        // the username case-insensitively before ValidatePass checks the password.
        IBenutzer result = dbContext.Benutzer
            .Where(x => x.EnteredPassword == null)
            .Where(x => x.LogOn.Equals(username, StringComparison.InvariantCultureIgnoreCase) && x.ValidatePass(password))
            .FirstOrDefault();

        if (result == null)
          return false;

        result.EnteredPassword = password;
        _logtinUser = result;
        // Clearing the tenant means that after switching user, LoginTenant must be called again
        // before LogtinTenant works.
        _logtinTenant = null;

        _messanger.SendMessage(result, "userLogtin");

        return true;
      }
    }

    public bool LoginUser(IBenutzer user, string password)
    {
      Argument.IsNotNull(() => user);

      return LoginUser(user.LogOn, password);
    }

    public void RegisterTenantsLogtin(object recipient, Action<IMandant> handler)
    {
      _messanger.Register(recipient, handler, "tenantChanged");
    }

    public void RegisterUserLogtin(object recipient, Action<IBenutzer> handler)
    {
      _messanger.Register(recipient, handler, "userLogtin");
    }

    public void UnregisterTenantsLogtin(object recipient, Action<IMandant> handler)
    {
      _messanger.Unregister(recipient, handler, "tenantChanged");
    }

    public void UnregisterUserLogtin(object recipient, Action<IBenutzer> handler)
    {
      _messanger.Unregister(recipient, handler, "userLogtin");
    }

    /// <summary>
    /// Sets the tenant directly by id, without checking the user's available tenants and without
    /// sending "tenantChanged". With no user logged in, a fresh IBenutzer from the context fills
    /// that slot, so IsLogtin becomes true. If no tenant matches, TenantSelected stays false.
    /// </summary>
    public void RegisterServiceTenant(int tenantId)
    {

      using (var db = _databaseService.GetElement<IMainService>(_databaseSettingsService.ConnectionString))
      {
        if (_logtinUser == null)
          _logtinUser = db.CreateInstance<IBenutzer>();

        _logtinTenant = db.Tenants.Where(t => t.MandantID == tenantId).SingleOrDefault();
      }
    }

    /// <summary>
    /// The "as T" conversion yields null when T is not compatible with TenantObject, and the id
    /// getters unbox the stored id, so T must match its exact type.
    /// </summary>
    T IUserTenantLogtinService.GetLogtinTenant<T>() => new TenantObject(LogtinTenant) as T;

    T IUserTenantLogtinService.GetLogtinTenantId<T>() => (T)((IUserTenantLogtinService)this).LogtinTenantId;

    T IUserTenantLogtinService.GetLogtinUser<T>() => new UserObject(LogtinUser) as T;

    T IUserTenantLogtinService.GetLogtinUserId<T>() => (T)((IUserTenantLogtinService)this).LogtinUserId;
  }

  /// <summary>
  /// Reads MandantID and Name from the wrapped tenant on each access.
  /// </summary>
  internal class TenantObject : ITenantEntity
  {
    private readonly IMandant _logtinTenant;

    public TenantObject(IMandant logtinTenant)
    {
      _logtinTenant = logtinTenant;
    }

    public object IdObject => _logtinTenant.MandantID;

    public string Name => _logtinTenant.Name;


  }

  internal class UserObject : IUserEntity
  {
    private readonly IBenutzer _logtinUser;

    public UserObject(IBenutzer logtinUser)
    {
      _logtinUser = logtinUser;
    }

    public object IdObject => _logtinUser.BenutzerId;
  }

}
