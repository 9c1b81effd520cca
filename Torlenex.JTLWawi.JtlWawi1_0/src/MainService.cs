/*
 * Provides the database-backed main service over an Entity Framework context. It exposes
 * platforms, countries, tenants, users, rights, companies, shops and number circles as
 * interface-typed collections. It also links users to tenants and groups, creates shops with their
 * languages, currencies and customer groups, seeds and checks rights, hashes and checks passwords,
 * runs SQL scripts, and registers platforms. Most writing methods change tracked entities and call
 * SaveChanges at once, so each call is its own unit of work. The many overloads of
 * AddUserToTenant, AddUserToUserGroup and HasRight all reduce to one int-based variant.
 * GenerateEncyrptedPassword and ValidatePass build the same hash and must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using IShop = Torlenex.JTLWawi.Modell.IShop;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
	/// <summary>
	/// Der Hauptservice bildet das Herzstὒck des QuareZo - Basis - Systems. Der Hauptdienst muss für Hintergrundungsdienste 
	/// und den Entwicklungsmodus bereitgestellt werden.
	/// </summary>
	internal class MainService : EfBaseMainService<JtlWawiDbContext, MainService>, IMainService
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MainService" /> class.
		/// </summary>
		/// <param name="conn">The connection.</param>
		public MainService(IDbConnection conn) : base(conn)
		{
			// The background-service object gets the same raw connection the service was built
			// from, so both share that connection.
			Hintergrunddienst = new HintergrunddienstController(conn);
		}

		/// <summary>
		/// The `as` cast yields null for any DbContext that is not a JtlWawiDbContext, and that
		/// null is what reaches the base constructor.
		/// </summary>
		public MainService(DbContext conn)
			: base(conn as JtlWawiDbContext)
		{
			// Context is only set once the base constructor has run, so its connection can be read
			// here and not in the initializer.
			Hintergrunddienst = new HintergrunddienstController(this.Context.Database.Connection);
		}

		public MainService(string connString)
			: base(connString)
		{
			Hintergrunddienst = new HintergrunddienstController(this.Context.Database.Connection);
		}


		#endregion

		#region Instance Properties

		/// <summary>
		/// Returns the live DbSet, so each enumeration queries the database again.
		/// </summary>
		public override IEnumerable<IPlattform> Platforms => Context.EfPlatforms;

		public override IEnumerable<ILand> Laender => Context.EfCountries.Decompile();

		public override IEnumerable<IMandant> Tenants => Context.Tenants;

		public override IEnumerable<IBenutzer> Benutzer => Context.Users.Decompile();

		/// <summary>
		/// Getter-only; each constructor assigns it exactly once.
		/// </summary>
		public override IHintergrunddienst Hintergrunddienst { get; }

		public override IEnumerable<IRecht> Rechte => this.Context.RightViews;

		/// <summary>
		/// The two Include calls load each company's UStIdNrs and Country together with the
		/// company, so callers can read them without further queries.
		/// </summary>
		public override IEnumerable<IFirma> Companys => this.Context.EfCompanies.Include(x => x.UStIdNrs).Include(x => x.Country).Decompile();

		/// <summary>
		/// Root right id. InitializeRechte uses it as the default parent, and AddRecht rejects any
		/// id below this value.
		/// </summary>
		public override int QuareZoMainRechtId => 10000;

		public override int QuareZoPluginSettingRechtId => 10003;

		public override int QuareZoErweiterungenRechtId => 10004;

		public override IEnumerable<IRechtBenutzerGruppe> UserGroupes => this.Context.RightUserGroups;

		public override IEnumerable<IShop> Shops => this.Context.EfShops.Decompile();

		#endregion

		#region Instance Methods

		/// <summary>
		/// Aktualisiert den Eintrag eines Shops.
		/// </summary>
		/// <param name="shop">Der Shop, welcher gefüllt werden muss.</param>
		/// <exception cref="ArgumentNullException">Wird geworfen, wenn der <paramref name="shop"/> null ist.</exception>
		public override void AddOrUpdateShop(IShop shop)
		{
			// The cast below throws InvalidCastException for any IShop implementation other than
			// EfShop.
			if (shop == null) throw new ArgumentNullException(nameof(shop));
			var dbShop = (EfShop)shop;
			// AddOrUpdate matches on ShopId. It updates the stored row when one exists and
			// otherwise inserts the given object.
			this.Context.EfShops.AddOrUpdate(x => x.ShopId, dbShop);
			
			// After this save a newly inserted shop carries its store-generated ShopId, which
			// CreateShop relies on right after calling this method.
			this.Context.SaveChanges();
		}

		/// <summary>
		/// Erstellt ein neues Benutzer Objekt
		/// </summary>
		/// <param name="login">Der Login (Telefon)</param>
		/// <param name="name">Der Benutzername</param>
		/// <param name="telefon">Die Telefonnummer des Benutzers</param>
		/// <param name="email">Die E-Mail des Bertuzers</param>
		/// <param name="abteilung">Die Abteilung des Benutzers</param>
		/// <param name="fax">Die Faxnummer des Benutzers</param>
		/// <param name="mobil">Die Mobilnummer des Benutzer</param>
		public override IBenutzer AddOrUpdateUser(string login, string name, string telefon, string email, string abteilung, string fax, string mobil)
		{
			Argument.IsNotNullOrWhitespace(() => login);
			// The match on LogOn is exact. SingleOrDefault throws if more than one user has the
			// same login.
			var dbUser = this.Context.Users.Where(t => t.LogOn == login).SingleOrDefault();
			if (dbUser == null)
			{
				// A new user gets a random salt and a hash of another random GUID string, so no
				// password is known until SetPassword is called.
				dbUser = new User();
				dbUser.LogOn = login;
				this.Context.Users.Add(dbUser);
				dbUser.Salt = Guid.NewGuid();
				dbUser.Passwort = GenerateEncyrptedPassword(dbUser.Salt, Guid.NewGuid().ToString());
			}
			// These fields are overwritten on every call, for new and existing users alike, with
			// null as well when null is passed.
			dbUser.Abteilung = abteilung;
			dbUser.EMail = email;
			dbUser.Fax = fax;
			dbUser.Mobil = mobil;
			dbUser.Name = name;
			dbUser.Tel = telefon;
			this.Context.SaveChanges();

			// Re-reads the row by BenutzerId, which SaveChanges has just filled for a new user.
			return this.Context.Users.SingleOrDefault(t => t.BenutzerId == dbUser.BenutzerId);
		}

		public override IBenutzer AddOrUpdateUser(IBenutzer user)
		{
			Argument.IsNotNull(() => user);
			// The lookup goes by id first and falls back to the login. So a detached object with
			// an unknown id still updates the user with the same LogOn.
			var dbUser = this.Context.Users.Where(t => t.BenutzerId == user.BenutzerId).SingleOrDefault();
			if (dbUser == null)
			{
				dbUser = this.Context.Users.Where(t => t.LogOn == user.LogOn).SingleOrDefault();
			}

			if (dbUser == null)
			{
				// Only a User instance can be added; other IBenutzer implementations throw
				// InvalidCastException here.
				dbUser = (User)user;
				this.Context.Users.Add(dbUser);
			}
			else
			{
				// The update path copies only the contact fields and Hinweis. Login, salt and
				// password hash of the stored user stay unchanged.
				dbUser.Abteilung = user.Abteilung;
				dbUser.EMail = user.EMail;
				dbUser.Fax = user.Fax;
				dbUser.Mobil = user.Mobil;
				dbUser.Name = user.Name;
				dbUser.Hinweis = user.Hinweis;
				dbUser.Tel = user.Tel;
			}

			this.Context.SaveChanges();

			return this.Context.Users.SingleOrDefault(t => t.BenutzerId == dbUser.BenutzerId);
		}

		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="userId">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(int userId, IMandant mandant)
		{
			Argument.IsNotNull(() => mandant);
			var mandantId = mandant.MandantID;
			// Passing 0 as firmaId makes the core overload pick the first company.
			AddUserToTenant(userId, mandantId, 0);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(IBenutzer user, IMandant mandant, IFirma firma)
		{
			Argument.IsNotNull(() => user);
			Argument.IsNotNull(() => mandant);
			var userId = user.BenutzerId;
			var mandantId = mandant.MandantID;
			var firmaId = 0;
			// A null company maps to 0, which the core overload then resolves to the first
			// company.
			if (firma != null)
			{
				firmaId = firma.FirmaId;
			}
			AddUserToTenant(userId, mandantId, firmaId);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(IBenutzer user, IMandant mandant, int firmaId)
		{
			Argument.IsNotNull(() => user);
			Argument.IsNotNull(() => mandant);
			var userId = user.BenutzerId;
			var mandantId = mandant.MandantID;
			AddUserToTenant(userId, mandantId, firmaId);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(IBenutzer user, IMandant mandant)
		{
			Argument.IsNotNull(() => user);
			Argument.IsNotNull(() => mandant);
			var userId = user.BenutzerId;
			var mandantId = mandant.MandantID;
			AddUserToTenant(userId, mandantId, 0);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(IBenutzer user, int mandantId, IFirma firma)
		{
			Argument.IsNotNull(() => user);
			var userId = user.BenutzerId;
			var firmaId = 0;
			if (firma != null)
			{
				firmaId = firma.FirmaId;
			}
			AddUserToTenant(userId, mandantId, firmaId);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(IBenutzer user, int mandantId, int firmaId)
		{
			Argument.IsNotNull(() => user);
			var userId = user.BenutzerId;
			AddUserToTenant(userId, mandantId, firmaId);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(IBenutzer user, int mandantId)
		{
			Argument.IsNotNull(() => user);
			var userId = user.BenutzerId;
			AddUserToTenant(userId, mandantId, 0);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(int userId, int mandantId, IFirma firma)
		{
			var firmaId = 0;
			if (firma != null)
			{
				firmaId = firma.FirmaId;
			}
			AddUserToTenant(userId, mandantId, firmaId);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(int userId, int mandantId, int firmaId)
		{
			// Core overload that all other AddUserToTenant variants end in.
			CheckDisposed();
			if (firmaId == 0)
			{
				// First throws InvalidOperationException when there are no companies. Example:
				// firmaId 0 and companies 4 and 9 in that order gives FirmaId 4.
				firmaId = Companys.First().FirmaId;
			}
			// The duplicate check looks at user and tenant only. Example: user 5 already linked to
			// tenant 2 through company 1; a call with company 3 returns without change, so the
			// company is not switched.
			var exists = Context.UserCompanies.Where(t => t.BenutzerId == userId).Where(t => t.MandantId == mandantId).FirstOrDefault();
			if (exists != null)
			{
				return;
			}
			Context.UserCompanies.Add(new UserCompany()
			{
				BenutzerId = userId,
				FirmaId = firmaId,
				MandantId = mandantId
			});
			Context.SaveChanges();
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(int userId, int mandantId)
		{
			AddUserToTenant(userId, mandantId, 0);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(int userId, IMandant mandant, IFirma firma)
		{
			Argument.IsNotNull(() => mandant);
			var mandantId = mandant.MandantID;
			var firmaId = 0;
			if (firma != null)
			{
				firmaId = firma.FirmaId;
			}
			AddUserToTenant(userId, mandantId, firmaId);
		}
		/// <summary>
		/// Fügt einem Benutzer einen Mandanten hinzu, wodurch das recht auf den Mandanten eingeräunt wird.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="mandant">Der Mandant, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToTenant(int userId, IMandant mandant, int firmaId)
		{
			Argument.IsNotNull(() => mandant);
			var mandantId = mandant.MandantID;
			AddUserToTenant(userId, mandantId, firmaId);
		}

		/// <summary>
		/// Fügt einen Benutzer einer Benutzergruppe hinzu
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="userGroup">Die Benutzergruppe, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToUserGroup(IBenutzer user, int userGroupId)
		{
			Argument.IsNotNull(() => user);
			var userId = user.BenutzerId;
			AddUserToUserGroup(userId, userGroupId);
		}
		/// <summary>
		/// Fügt einen Benutzer einer Benutzergruppe hinzu
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="userGroup">Die Benutzergruppe, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToUserGroup(int userId, int userGroupId)
		{
			// Core overload: an unknown user, an unknown group or an existing membership all end
			// the call quietly, without an exception or a save.
			CheckDisposed();
			var user = Context.Users.SingleOrDefault(x => x.BenutzerId == userId);
			if (user == null)
			{
				return;
			}
			var userGroup = Context.RightUserGroups.SingleOrDefault(x => x.UserGroupId == userGroupId);
			if (userGroup == null)
			{
				return;
			}

			// Contains compares against the user's group collection, so adding the same group
			// twice is a no-op.
			if (user.UserGroups.Contains(userGroup))
			{
				return;
			}

			user.UserGroups.Add(userGroup);

			Context.SaveChanges();
		}

		/// <summary>
		/// Fügt einen Benutzer einer Benutzergruppe hinzu
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="userGroup">Die Benutzergruppe, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToUserGroup(int userId, IRechtBenutzerGruppe userGroup)
		{
			Argument.IsNotNull(() => userGroup);
			var userGroupId = userGroup.UserGroupId;

			AddUserToUserGroup(userId, userGroupId);
		}

		/// <summary>
		/// Fügt einen Benutzer einer Benutzergruppe hinzu
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <param name="userGroup">Die Benutzergruppe, welcher dem Benutzer hinzugefügt wird</param>
		public override void AddUserToUserGroup(IBenutzer user, IRechtBenutzerGruppe userGroup)
		{
			Argument.IsNotNull(() => user);
			Argument.IsNotNull(() => userGroup);
			var userId = user.BenutzerId;
			var userGroupId = userGroup.UserGroupId;

			AddUserToUserGroup(userId, userGroupId);
		}

		/// <summary>
		/// Löscht alle Mandanten für der angegebenen Benutzer id.
		/// </summary>
		/// <param name="userId">Die Benutzer ID</param>
		public override void ClearTenants(int userId)
		{
			// Removes every user-company row of the user, for all tenants and companies at once.
			// An unknown id just deletes nothing.
			Context.UserCompanies.RemoveRange(Context.UserCompanies.Where(x => x.BenutzerId == userId));
			Context.SaveChanges();
		}


		/// <summary>
		/// Löscht alle Mandanten für der angegebenen Benutzer.
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		public override void ClearTenants(IBenutzer user)
		{
			Argument.IsNotNull(() => user);
			ClearTenants(user.BenutzerId);
		}

		/// <summary>
		/// Entfernd alle Benutzergruppen
		/// </summary>
		/// <param name="userId">Die Id des Benutzers</param>
		public override void ClearUserGroups(int userId)
		{
			var user = Context.Users.SingleOrDefault(t => t.BenutzerId == userId);
			// An unknown user id leaves nothing to clear, but SaveChanges still runs and saves any
			// other pending changes on the context.
			user?.UserGroups.Clear();
			Context.SaveChanges();
		}

		/// <summary>
		/// Entfernd alle Benutzergruppen
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		public override void ClearUserGroups(IBenutzer user)
		{
			Argument.IsNotNull(() => user);
			ClearUserGroups(user.BenutzerId);
		}

		/// <summary>
		/// Erstellt einen Shop in der Datenbank und returniert das EfShop-Objekt für diesem Shop
		/// </summary>
		/// <param name="name">Der Name des ersten Eintrags in der EfShopSpache</param>
		/// <param name="languages">Die Sprachen, welche für diesen shop geöffnet sind</param>
		/// <param name="defaultLanguage">Die Standardsprecht für diesen Shop</param>
		/// <param name="currencies">Die Währungen, welche für diesen shop geöffnet sind</param>
		/// <param name="defaultCurrency">Die Standardwährung für diesen Shop</param>
		/// <param name="customerGroups">Die Kundengruppen, welche für diesen shop geöffnet sind</param>
		/// <param name="defaultCustomerGroup">Die Standardkundengruppe für diesen Shop</param>
		/// <returns></returns>
		public override IShop CreateShop(string name, int rootCategoryId, int[] languages = null, int? defaultLanguage = null, int[] currencies = null, int? defaultCurrency = null, int[] customerGroups = null, int? defaultCustomerGroup = null)
		{
			// True exactly when one of the pair is given without the other. Example: languages
			// {1,2} with defaultLanguage null throws; both null, or both given, passes.
			if (((languages == null) || (!defaultLanguage.HasValue)) && ((languages != null) || (defaultLanguage.HasValue)))
			{
				throw new ArgumentException("languages und defaultLanguage müssen beide null sein, oder gefüllt", nameof(languages) + " " + nameof(defaultLanguage));
			}

			if (((customerGroups == null) || (!defaultCustomerGroup.HasValue)) && ((customerGroups != null) || (defaultCustomerGroup.HasValue)))
			{
				throw new ArgumentException("customerGroups und defaultCustomerGroup müssen beide null sein, oder gefüllt", nameof(customerGroups) + " " + nameof(defaultCustomerGroup));
			}

			if (((currencies == null) || (!defaultCurrency.HasValue)) && ((currencies != null) || (defaultCurrency.HasValue)))
			{
				throw new ArgumentException("currencies und defaultCurrency müssen beide null sein, oder gefüllt", nameof(currencies) + " " + nameof(defaultCurrency));
			}

			// The default must be one of the listed ids. An empty array with a default therefore
			// always throws here.
			if (((languages != null) && (defaultLanguage.HasValue)) && (!languages.Contains(defaultLanguage.Value)))
			{
				throw new ArgumentException("defaultLanguage ist nicht in languages enthalten", nameof(defaultLanguage));
			}
			if (((customerGroups != null) && (defaultCustomerGroup.HasValue)) && (!customerGroups.Contains(defaultCustomerGroup.Value)))
			{
				throw new ArgumentException("defaultCustomerGroup ist nicht in customerGroups enthalten", nameof(defaultCustomerGroup));
			}
			if (((currencies != null) && (defaultCurrency.HasValue)) && (!currencies.Contains(defaultCurrency.Value)))
			{
				throw new ArgumentException("defaultCurrency ist nicht in currencies enthalten", nameof(defaultCurrency));
			}

			// New shops start locked (Gesperrt) and without Angebot. A rootCategoryId of 0 or less
			// stores no category.
			var shop = new EfShop
			{
				Name = name,
				Angebot = false,
				Gesperrt = true,
				KategorieId = rootCategoryId > 0 ? (int?)rootCategoryId : null
			};

			// The shop is saved before the refresh calls because they need its ShopId. Each
			// refresh saves on its own, so an exception in a later one leaves the shop and the
			// earlier lists stored.
			AddOrUpdateShop(shop);

			if (languages != null)
			{
				// Reading .Value is sound here because the checks above guarantee a default
				// whenever the list is non-null.
				RefreshShopLanguages(shop.ShopId, languages, defaultLanguage.Value);
			}
			if (currencies != null)
			{
				RefreshShopCurrencies(shop.ShopId, currencies, defaultCurrency.Value);
			}

			if (customerGroups != null)
			{
				RefreshShopCustomerGroups(shop.ShopId, customerGroups, defaultCustomerGroup.Value);
			}

			return shop;

		}

		/// <summary>
		/// Führt alle SQL-Befehle aus, welche mit GO getrennt sind
		/// </summary>
		/// <param name="scripts">Die SQL-Skripte</param>
		/// <returns>True wenn alle Scripte ausgeführt wurden, false wenn ein Script nicht ausgeführt werden konnte.</returns>
		public override bool ExecuteScripts(params string[] scripts)
		{
			// Tracks whether this call opened the connection, so that only a connection opened
			// here gets closed again.
			bool openedHere = false;
			try
			{

				if (this.Context.Database.Connection.State != ConnectionState.Open)
				{
					this.Context.Database.Connection.Open();
					openedHere = true;
				}

				foreach (var script in scripts)
				{
					// Multiline makes ^ and $ match per line, so the script is split only at lines
					// holding nothing but GO and whitespace. The match is case-sensitive, so "go"
					// does not split. Example: "A\nGO\nB" runs two commands, "A" and "B"; chunks
					// that are blank are skipped.
					foreach (var split in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline).Where(s => !string.IsNullOrWhiteSpace(s)))
					{
						using (var dbCommand = this.Context.Database.Connection.CreateCommand())
						{
							dbCommand.CommandText = split;
							// Each chunk runs on its own with no surrounding transaction. If one
							// throws, the catch returns false, the remaining chunks are not run,
							// and the earlier ones stay applied.
							dbCommand.ExecuteNonQuery();
						}
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				if (openedHere)
				{
					this.Context.Database.Connection.Close();
				}
			}
		}

		/// <summary>
		/// Generiert ein jtl-verschlüsseltes Passwort.
		/// </summary>
		/// <param name="isalt">salt</param>
		/// <param name="password">rohes Passwort</param>
		/// <returns>jtl-kodiertes Passwort</returns>
		public override string GenerateEncyrptedPassword(Guid isalt, string password)
		{
			Argument.IsNotNullOrWhitespace(() => password);
			// The hash input is the salt GUID in upper-case hyphenated form, then a fixed
			// three-letter infix, then the password, encoded with code page 1252. ValidatePass
			// builds the same string, so the two must change together.
			byte[] password_bytes = Encoding.GetEncoding(1252).GetBytes(isalt.ToString().ToUpper() + "JTL" + password);
			using (System.Security.Cryptography.HashAlgorithm HashAlgorithm = new System.Security.Cryptography.SHA1Managed())
			{

				byte[] hash = HashAlgorithm.ComputeHash(password_bytes);
				StringBuilder sb = new StringBuilder(hash.Length * 2);

				// Each of the 20 SHA-1 bytes becomes two lower-case hex digits, giving a
				// 40-character string. ValidatePass compares this string case-sensitively.
				foreach (byte b in hash)
					sb.AppendFormat("{0:x2}", b);

				return sb.ToString();
			}
		}

		public override IFirma GetFirmaById(int id)
		{
			CheckDisposed();
			// Returns null when no company has this id.
			return Context.EfCompanies.SingleOrDefault(x => x.FirmaId == id);
		}

		public IEnumerable<IFirma> GetFirmen()
		{
			// Same query as Companys, including UStIdNrs and Country.
			return Companys;
		}

		/// <summary>
		/// Die Benutzer-Gruopen des Benutzers
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <returns>Die Benutzergruppen des Benutzers</returns>
		public override IEnumerable<IRechtBenutzerGruppe> GetGroups(IBenutzer user)
		{
			CheckDisposed();
			Argument.IsNotNull(() => user);
			var dbUser = Context.Users.SingleOrDefault(x => x.BenutzerId == user.BenutzerId);
			if (dbUser == null)
			{
				// An unknown user yields an empty sequence rather than null or an exception.
				return new IRechtBenutzerGruppe[0];
			}

			return dbUser.UserGroups;
		}

		/// <summary>
		/// Gibt alle Mandanten des Benutzers zurück
		/// </summary>
		/// <param name="benutzer">Der Benutzer</param>
		/// <returns>Die Mandanten des gegebenen Bentuzers</returns>
		public IEnumerable<IMandant> GetMandanten(IBenutzer benutzer)
		{
			CheckDisposed();
			Argument.IsNotNull(() => benutzer);
			return GetTenants(benutzer);
		}

		/// <summary>
		/// Gibt alle Rechte des Benutzers zurück.
		/// </summary>
		/// <param name="benutzer"></param>
		/// <returns></returns>
		public IEnumerable<IRecht> GetRechte(IBenutzer benutzer)
		{
			Argument.IsNotNull(() => benutzer);
			CheckDisposed();
			return GetRights(benutzer);
		}

		/// <summary>
		/// Gibt alle Rechte des Benutzers zurück.
		/// </summary>
		/// <param name="user"></param>
		/// <returns></returns>
		public override IEnumerable<IRecht> GetRights(IBenutzer user)
		{
			Argument.IsNotNull(() => user);
			CheckDisposed();
			var dbUser = Context.Users.SingleOrDefault(x => x.BenutzerId == user.BenutzerId);
			if (dbUser == null)
			{
				// An unknown user yields an empty sequence.
				return new IRecht[0];
			}
			// Goes from the user's groups over the active group-right links to the rights. A right
			// granted by several groups appears once per link. Admin groups get nothing extra
			// here, unlike in HasRight.
			return (from t in dbUser.UserGroups
					join k in this.Context.RightsViews on t.UserGroupId equals k.RechtBenutzerGruppeId
					join r in this.Context.RightViews on k.RechtId equals r.RechtId
					where k.IsActive select r);
		}

		/// <summary>
		/// Gibt alle Mandanten des Benutzers zurück
		/// </summary>
		/// <param name="user">Der Benutzer</param>
		/// <returns>Die Mandanten des gegebenen Bentuzers</returns>
		public override IEnumerable<IMandant> GetTenants(IBenutzer user)
		{
			CheckDisposed();
			Argument.IsNotNull(() => user);
			// The join gives one row per user-company link. The grouping by MandantID keeps one
			// tenant per id. Example: tenant 2 linked through companies 1 and 3 comes back once.
			return (from t in Context.UserCompanies.Where(t => t.BenutzerId == user.BenutzerId)
					join a in Context.Tenants on t.MandantId equals a.MandantID
					group a by a.MandantID into grp
					select grp.FirstOrDefault());
		}

		/// <summary>
		/// Gibt zurück, sie der  <paramref name="benutzer" /> das gegebene <paramref name="recht" /> hat.
		/// </summary>
		/// <param name="benutzer">Der Benutzer, wessen Rechte gepürft werden sollen</param>
		/// <param name="recht">Das recht, welches geprüft werden soll.</param>
		/// <returns><code>True</code> wenn der Benutzer das angeforderte Recht besitzt, andernfalls <code>false</code></returns>
		public override bool HasRight(IBenutzer benutzer, int recht)
		{
			Argument.IsNotNull(() => benutzer);
			// All HasRight overloads reduce to the (int, int) variant.
			return HasRight(benutzer.BenutzerId, recht);
		}

		/// <summary>
		/// Gibt zurück, sie der  <paramref name="benutzer" /> das gegebene <paramref name="recht" /> hat.
		/// </summary>
		/// <param name="benutzer">Der Benutzer, wessen Rechte gepürft werden sollen</param>
		/// <param name="recht">Das recht, welches geprüft werden soll.</param>
		/// <returns><code>True</code> wenn der Benutzer das angeforderte Recht besitzt, andernfalls <code>false</code></returns>
		public override bool HasRight(IBenutzer benutzer, IRecht recht)
		{
			Argument.IsNotNull(() => benutzer);
			Argument.IsNotNull(() => recht);
			return HasRight(benutzer.BenutzerId, recht.RechtId);
		}

		/// <summary>
		/// Gibt zurück, sie der  <paramref name="benutzerId" /> das gegebene <paramref name="recht" /> hat.
		/// </summary>
		/// <param name="benutzerId">Der Benutzer (id), wessen Rechte gepürft werden sollen</param>
		/// <param name="recht">Das recht, welches geprüft werden soll.</param>
		/// <returns><code>True</code> wenn der Benutzer das angeforderte Recht besitzt, andernfalls <code>false</code></returns>
		public override bool HasRight(int benutzerId, IRecht recht)
		{
			Argument.IsNotNull(() => recht);
			return HasRight(benutzerId, recht.RechtId);
		}

		/// <summary>
		/// Gibt zurück, sie der  <paramref name="benutzerId" /> das gegebene <paramref name="rechtId" /> hat.
		/// </summary>
		/// <param name="benutzerId">Der Benutzer (id), wessen Rechte gepürft werden sollen</param>
		/// <param name="rechtId">Das recht, welches geprüft werden soll.</param>
		/// <returns><code>True</code> wenn der Benutzer das angeforderte Recht besitzt, andernfalls <code>false</code></returns>
		public override bool HasRight(int benutzerId, int rechtId)
		{
			// Core check: an unknown user has no rights at all.
			CheckDisposed();
			var user = Context.Users.SingleOrDefault(x => x.BenutzerId == benutzerId);
			if (user == null)
			{
				return false;
			}
			// Membership in any admin group grants every right id, even ids that do not exist.
			if (user.UserGroups.Any(x => x.IsAdmin))
			{
				return true;
			}
			return (from t in user.UserGroups
					join k in this.Context.RightsViews on t.UserGroupId equals k.RechtBenutzerGruppeId
					join r in this.Context.RightViews on k.RechtId equals r.RechtId
					where k.IsActive select r).Any(a => a.RechtId == rechtId);
		}

		/// <summary>
		/// Initialisiert die Datenbank mit genau diesen Rechten.
		/// </summary>
		/// <param name="recht"></param>
		public override void InitializeRechte(IRecht recht)
		{
			CheckDisposed();
			Argument.IsNotNull(() => recht);

			// A top-level right other than the root is hung under the root id. This changes the
			// passed object. Children keep the RechtVaterId they already have.
			if (recht.RechtVaterId == null && recht.RechtId != QuareZoMainRechtId)
			{
				recht.RechtVaterId = QuareZoMainRechtId;
			}
			// AddRecht and AddRechte save each new right at once. The final retried save only
			// catches what is still pending.
			AddRecht(recht);

			if (recht.Children.Any())
			{
				AddRechte(recht.Children);
			}

			ExceptionService.ProcessWithRetry(() => this.Context.SaveChanges());
		}

		/// <summary>
		/// Gibt einen Benutzer zurück, wenn der Loginname und das Passwort korrekt sind.
		/// </summary>
		/// <param name="logOnName">Der Name des Benutzers</param>
		/// <param name="password">Das Passwort des Benutzers</param>
		/// <returns>Der Benutzer, wenn der Name und das Passwort übereinstimmen, andernfalls <code>null</code></returns>
		public override IBenutzer Login(string logOnName, string password)
		{
			CheckDisposed();
			Argument.IsNotNullOrWhitespace(() => logOnName);
			Argument.IsNotNull(() => password);
			// The name is lower-cased here, and both sides pass through PrepareAsSearchFilter.
			// Matching is therefore looser than the exact LogOn match used by SetPassword and
			// AddOrUpdateUser.
			string username = logOnName.ToLower();
			// ToArray loads all users first, because PrepareAsSearchFilter and ValidatePass run in
			// memory. SingleOrDefault returns null on no match and throws if two users match both
			// name and password.
			return Context.Users.ToArray().Where(t => t.LogOn.PrepareAsSearchFilter() == username.PrepareAsSearchFilter() && ValidatePass(t, password)).SingleOrDefault();
		}

		/// <summary>
		/// Aktualisiert die Währungen eines Shops.
		/// </summary>
		/// <param name="shopId">Der Shop für welchen die Währungen aktualisiert werden sollen.</param>
		/// <param name="currencies">Die Währungen, welche in diesen Shop geöffnet sind.</param>
		/// <param name="defaultCurrency">Die Standardwährung dieses Shops.</param>
		public override void RefreshShopCurrencies(int shopId, int[] currencies, int defaultCurrency)
		{
			// Replaces the shop's whole currency list. The old rows are removed and the new ones
			// added in a single SaveChanges.
			var before = Context.ShopCurrencies.Where(t => t.ShopId == shopId);
			if (before.Any())
			{
				Context.ShopCurrencies.RemoveRange(before);
			}

			// Exactly the ids equal to defaultCurrency get Default set. If the default is not in
			// the array, no row is marked; this method does not check that. A null array throws
			// ArgumentNullException from Select.
			Context.ShopCurrencies.AddRange(currencies.Select(t => new ShopCurrency
			{
				CurrencyId = t,
				ShopId = shopId,
				Default = t == defaultCurrency
			}));
			Context.SaveChanges();
		}

		/// <summary>
		/// Aktualisiert die Kundengruppen eines Shops.
		/// </summary>
		/// <param name="shopId">Der Shop für welchen die Kundengruppen aktualisiert werden sollen.</param>
		/// <param name="customerGroups">Die Kundengruppen, welche in diesen Shop geöffnet sind.</param>
		/// <param name="defaultCustomerGroup">Die Standardkundengruppe dieses Shops.</param>
		public override void RefreshShopCustomerGroups(int shopId, int[] customerGroups, int defaultCustomerGroup)
		{
			// Same replace-all pattern as RefreshShopCurrencies, applied to customer groups.
			var before = Context.ShopCustomerGroups.Where(t => t.ShopId == shopId);
			if (before.Any())
			{
				Context.ShopCustomerGroups.RemoveRange(before);
			}
			Context.ShopCustomerGroups.AddRange(customerGroups.Select(t => new ShopCustomerGroup
			{
				CustomerGroupId = t,
				ShopId = shopId,
				Default = t == defaultCustomerGroup
			}));
			Context.SaveChanges();
		}

		/// <summary>
		/// Aktualisiert die Sprachen eines Shops.
		/// </summary>
		/// <param name="shopId">Der Shop für welchen die Sprachen aktualisiert werden sollen.</param>
		/// <param name="languages">Die Sprachen, welche in diesen Shop geöffnet sind.</param>
		/// <param name="defaultLanguage">Die Standardsprache dieses Shops.</param>
		public override void RefreshShopLanguages(int shopId, int[] languages, int defaultLanguage)
		{
			// Same replace-all pattern as RefreshShopCurrencies, applied to shop languages.
			var before = Context.EfShopLanguages.Where(t => t.ShopId == shopId);
			if (before.Any())
			{
				Context.EfShopLanguages.RemoveRange(before);
			}
			Context.EfShopLanguages.AddRange(languages.Select(t => new EfShopLanguage
			{
				LanguageId = t,
				ShopId = shopId,
				Default = t == defaultLanguage
			}));
			Context.SaveChanges();
		}

		public override bool RemoveTrigger(QuareZoTrigger trigger)
		{
			Argument.IsNotNull(() => trigger);
			// The context connection is cast to SqlConnection, so a non-SQL-Server connection
			// throws InvalidCastException before the trigger is touched.
			return trigger.RemoveTrigger((System.Data.SqlClient.SqlConnection)Context.Database.Connection);
		}

		public override bool RenewTrigger(QuareZoTrigger trigger)
		{
			Argument.IsNotNull(() => trigger);
			// Needs the same SqlConnection cast as RemoveTrigger.
			return trigger.CreateOrUpdateTrigger((System.Data.SqlClient.SqlConnection)Context.Database.Connection);
		}

		/// <summary>
		/// Ändert die JTL-Salt- und Hashwerte eines Benutzers. Der Benutzer wird dabei über seine Benutzerid bestimmt.
		/// </summary>
		/// <param name="user">Der Benutzer dessen Passwort geändert werden soll.</param>
		/// <param name="newPassword">Das neue Passwort.</param>
		/// <returns>Den bisherigen Passwort-Hash, oder null, wenn der Benutzer nicht gefunden wurde.</returns>
		public override string SetPassword(IBenutzer user, string newPassword)
		{
			Argument.IsNotNull(() => user);
			Argument.IsNotNullOrWhitespace(() => newPassword);

			// The user is found by id. The existing salt is kept and only the hash is replaced.
			var storedUser = this.Context.Users.SingleOrDefault(x => x.BenutzerId == user.BenutzerId);
			if (storedUser == null)
			{
				return null;
			}
			var previousPassword = storedUser.Passwort;
			storedUser.Passwort = GenerateEncyrptedPassword(storedUser.Salt, newPassword);
			Context.SaveChanges();
			// Returns the old hash, so a caller can restore it later, for example through
			// SetRawPassword.
			return previousPassword;
		}

		/// <summary>
		/// Ändert die JTL-Salt- und Hashwerte eines Benutzers. Der Benutzer wird dabei über seine Benutzername (LogOn) bestimmt.
		/// </summary>
		/// <param name="userName">Der Benutzer dessen Passwort geändert werden soll.</param>
		/// <param name="newPassword">Das neue Passwort.</param>
		/// <returns>Den bisherigen Passwort-Hash, oder null, wenn der Benutzer nicht gefunden wurde.</returns>
		public override string SetPassword(string userName, string newPassword)
		{
			Argument.IsNotNullOrWhitespace(() => userName);
			Argument.IsNotNullOrWhitespace(() => newPassword);

			// The match on LogOn is exact, unlike the normalized comparison in Login.
			var storedUser = this.Context.Users.SingleOrDefault(x => x.LogOn == userName);
			if (storedUser == null)
			{
				return null;
			}
			var previousPassword = storedUser.Passwort;
			storedUser.Passwort = GenerateEncyrptedPassword(storedUser.Salt, newPassword);
			Context.SaveChanges();
			return previousPassword;
		}

		/// <summary>
		/// Stores the given string as the hash without hashing it. A later login only succeeds if
		/// it already equals the 40-digit lower-case hex hash of the user's salt and password. An
		/// unknown user is ignored.
		/// </summary>
		public override void SetRawPassword(string userName, string rawPassword)
		{
			Argument.IsNotNullOrWhitespace(() => userName);
			Argument.IsNotNullOrWhitespace(() => rawPassword);

			var storedUser = this.Context.Users.SingleOrDefault(x => x.LogOn == userName);
			if (storedUser == null)
			{
				return;
			}
			storedUser.Passwort = rawPassword;
			Context.SaveChanges();
		}

		private void AddRecht(IRecht recht)
		{
			Argument.IsNotNull(() => recht);
			// Only RightView instances can be stored; other IRecht types throw
			// InvalidCastException.
			var rightView = (RightView)recht;
			// Ids below 10000, the root right id, are rejected with RechteIdException.
			if (recht.RechtId < 10000)
			{
				throw new RechteIdException("Es muss eine Recht Id > 10000 verwendet werden. Jede Id darf nur einmal verwendet werden.");
			}
			// An id that already exists is skipped without updating its stored values, so seeding
			// can run repeatedly.
			if (!this.Context.RightViews.Where(t => t.RechtId == recht.RechtId).Any())
			{
				this.Context.RightViews.Add(rightView);
				this.Context.SaveChanges();
			}
		}

		/// <summary>
		/// Walks the tree depth-first: each right is stored before its children, so a parent row
		/// exists before its children are added.
		/// </summary>
		private void AddRechte(IEnumerable<IRecht> rechte)
		{
			foreach (var recht in rechte)
			{
				AddRecht(recht);
				if (recht.Children.Any())
				{
					AddRechte(recht.Children);
				}
			}
		}

		/// <summary>
		/// Validiert das übergebene Passwort gegen den Passwort-Hash des Benutzers.
		/// </summary>
		/// <param name="user">der zu prüfende Benutzer</param>
		/// <param name="password">das zu prüfende Passwort</param>
		/// <returns>true, wenn das Paswort mit dem Benutzer-Passwort Hash mit Hilfe der Benutzer-Salt differenziert werden kann.</returns>
		private bool ValidatePass(User user, string password)
		{
			CheckDisposed();
			Argument.IsNotNull(() => user);
			Argument.IsNotNull(() => password);

			// Runs after CheckDisposed, so this only catches a service that was built without a
			// context.
			if (this.Context == null)
			{
				throw new NotSupportedException("Ohne DatenbankContext ist keine Validierung des Passworts möglich");
			}

			// Must rebuild the string exactly as GenerateEncyrptedPassword does: salt, infix and
			// password in code page 1252.
			byte[] password_bytes = Encoding.GetEncoding(1252).GetBytes(user.Salt.ToString().ToUpper() + "JTL" + password);
			using (System.Security.Cryptography.HashAlgorithm HashAlgorithm = new System.Security.Cryptography.SHA1Managed())
			{

				byte[] hash = HashAlgorithm.ComputeHash(password_bytes);
				StringBuilder sb = new StringBuilder(hash.Length * 2);

				foreach (byte b in hash)
					sb.AppendFormat("{0:x2}", b);

				// An ordinal, case-sensitive string comparison against the stored hash.
				return user.Passwort == sb.ToString();
			}
		}

		#endregion Methods

		public override void AddOrUpdateNumberCicle(INumberCicle numberCicle)
		{
			if (numberCicle == null) throw new ArgumentNullException(nameof(numberCicle));
			// Catel's IsOfType rejects any other implementation before the cast below.
			Argument.IsOfType(() => numberCicle, typeof(NumberCicle));
			var dbShop = (NumberCicle)numberCicle;
			// AddOrUpdate matches on LaufendeNummerId, so an existing id updates the stored row
			// and an unknown id inserts a new one.
			this.Context.NumberCicles.AddOrUpdate(x => x.LaufendeNummerId, dbShop);
			
			this.Context.SaveChanges();
		}

		public override void RemoveNumberCicle(INumberCicle numberCicle)
		{
			if (numberCicle == null) throw new ArgumentNullException(nameof(numberCicle));
			// Looks up by id first. If that fails, it takes the first circle with the same Name
			// and FirmaId, so a detached object without a valid id can still be removed.
			var stored = this.Context.NumberCicles.SingleOrDefault(x => x.LaufendeNummerId == numberCicle.LaufendeNummerId) ?? this.Context.NumberCicles.FirstOrDefault(x => x.Name == numberCicle.Name && x.FirmaId == numberCicle.FirmaId);
			if (stored == null)
			{
				return;
			}
			this.Context.NumberCicles.Remove(stored);
			this.Context.SaveChanges();
		}

		/// <summary>
		/// The query is deferred: CheckDisposed runs when the property is read, not when the query
		/// is later enumerated.
		/// </summary>
		public override IQueryable<INumberCicle> NumberCicles
		{
			get
			{
				CheckDisposed();
				return this.Context.NumberCicles;
			}
		}

		public override async Task EnsurePlattformAsync(IPlattform value, CancellationToken cancellationToken = default)
		{
			CheckDisposed();

			Argument.IsNotNull(() => value);
			// Both values are compared lower-cased and trimmed. A null Name or Ident throws
			// NullReferenceException here.
			var name = value.Name.ToLower().Trim();
			var ident = value.Ident.ToLower().Trim();
			// A match on either Ident or Name counts as existing, so nothing is added or updated
			// in that case.
			var plattform = await Context.EfPlatforms.Where(t => t.Ident.ToLower().Trim() == ident || t.Name.ToLower().Trim() == name).FirstOrDefaultAsync(cancellationToken);
			if (plattform != null)
			{
				return;
			}
			// The new row stores the caller's original, untrimmed Name and Ident.
			plattform = new EfPlatform()
			{
				Name = value.Name,
				Ident = value.Ident,
				Inet = value.Inet,
				Waehrung = value.Waehrung
			};
			Context.EfPlatforms.Add(plattform);
			await Context.SaveChangesAsync(cancellationToken);
		}

		public override async Task ValidatePlatformExistsAsync(int identity, string ident, string name = null, bool inet = false, CancellationToken cancellationToken = default)
		{
			if (ident == null) throw new ArgumentNullException(nameof(ident));
			// A platform with exactly this ident already counts as valid, whatever its id.
			if (await Context.EfPlatforms.AsNoTracking().AnyAsync(t => t.Ident == ident, cancellationToken))
			{
				return;
			}
			// Tracked lookup by the wanted id, so changes made in the else branch are saved.
			var platform = await Context.EfPlatforms.SingleOrDefaultAsync(t => t.PlattformId == identity, cancellationToken);
			var existing = await Context.EfPlatforms.AsNoTracking().Where(t => t.PlattformId == identity).SingleOrDefaultAsync(t => t.Ident == ident, cancellationToken);
			if (platform == null)
			{
				try
				{
					// identity_insert forces the given id as primary key. The {0}..{3}
					// placeholders become command parameters. Name defaults to ident, and inet is
					// stored as 1 or 0.
					Context.Database.ExecuteSqlCommand(@"set identity_insert dbo.tPlattform on
Insert INTO dbo.tPlattform (nPlattform,cName,cID,nInet) VALUES ({0},{1},{2},{3})
set identity_insert dbo.tPlattform off", identity, name ?? ident, ident, inet ? 1 : 0);
				}
				catch (Exception)
				{
					// Ignoriere diesen Fehler, da hier nur der Versuch unternommen wird, die Platform zu hinterlegen. 
					// Ein Fehler weißt darauf hin, dass diese Platform bereits in der Datenbank hinterlegt ist.
				}
			}
			else
			{
				// The id is taken but holds another ident. The row is overwritten to match.
				// Example: identity 7, ident "x", and row 7 holding "y" gives row 7 ident "x",
				// name "x" when no name is passed, and no currency.
				platform.Name = name ?? ident;
				platform.Ident = ident;
				platform.Waehrung = null;
				platform.Inet = inet;
				await Context.SaveChangesAsync(cancellationToken);
			}
		}

		/// <summary>
		/// Holds the background-service settings as in-memory properties, together with the
		/// connection it was given.
		/// </summary>
		private class HintergrunddienstController : IHintergrunddienst
		{
			/// <summary>
			/// The connection passed to the constructor; this class does not dispose it.
			/// </summary>
			private readonly IDbConnection _context;

			public HintergrunddienstController(IDbConnection connection)
			{
				_context = connection;
			}

			public bool Aktiv { get; set; }

			public bool AmazonAuftrag { get; set; }

			public bool EbayAuftrag { get; set; }

			public bool EbayBestand { get; set; }

			public bool EbaySmall { get; set; }

			public bool KeinAmazon { get; set; }

			public bool KeinEbay { get; set; }

			public bool KeinShop { get; set; }

			public bool Kundenupdate { get; set; }

			public bool ReDrucken { get; set; }

			public bool Repricer { get; set; }

			public int Seconds { get; set; }

			public bool Webshopauftrag { get; set; }
			public bool Waehrung { get; set; }

			/// <summary>
			/// Maps true to 1 and false to 0 as a nullable byte.
			/// </summary>
			private byte? Convert(bool value)
			{
				if (value)
				{
					return 1;
				}
				return 0;

			}

			/// <summary>
			/// Only the value 1 maps to true. Null, 0 and any other byte map to false.
			/// </summary>
			private bool Convert(byte? value)
			{
				if (value.HasValue)
				{

					if (value.Value == 1)
					{
						return true;
					}
					return false;
				}
				else
				{
					return false;
				}
			}

			private void Save()
			{
				using (var t = _context.BeginTransaction())
				{
					using (var command = _context.CreateCommand())
					{
						command.CommandText = "DELETE FROM [dbo].[tHintergrundDienst]";
						command.ExecuteNonQuery();
					}
				}
			}
		}
	}
}
