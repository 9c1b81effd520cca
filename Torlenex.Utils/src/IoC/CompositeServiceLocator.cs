/*
 * Presents two Catel service locators as one: a main locator, either supplied or built from
 * whatever implements IServiceLocator in the default locator, and a slave locator of the generic
 * type. Lookups and resolution ask the slave first and fall back to the main one. Registrations,
 * removals and the three option properties go to the main locator until SecureMainServiceLocator
 * hands out a token, and then go to the slave until that token is disposed. Events raised by
 * either inner locator are re-raised by the composite, and disposing the composite disposes both
 * locators.
 */
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Torlenex.Utils.IoC
{
	public class CompositeServiceLocator<TSlaveServiceLocator> : Disposable, ICompositeServiceLocator
		where TSlaveServiceLocator : IServiceLocator
	{
		public CompositeServiceLocator () : this(null)
		{
		}
		public CompositeServiceLocator (IServiceLocator mainServiceLocator)
		{
			// With no main locator given, a new one is created rather than reusing
			// ServiceLocator.Default: the plain ServiceLocator type when nothing is registered for
			// IServiceLocator, otherwise the registered implementing type.
			if(mainServiceLocator is null)
			{
				var serviceLocatorInfo = ServiceLocator.Default.GetRegistrationInfo(typeof(IServiceLocator));
				if(serviceLocatorInfo is null)
				{
					mainServiceLocator = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ServiceLocator>();
				}
				else
				{
					mainServiceLocator = (IServiceLocator)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(serviceLocatorInfo.ImplementingType);
				}
			}
			_mainServiceLocator = mainServiceLocator;

			// The slave is always a fresh instance built by the type factory, so each composite
			// owns its own slave.
			_slaveServiceLocator = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TSlaveServiceLocator>();

			// Both locators feed the same handlers, so subscribers to the composite's events see
			// the inner locator, not the composite, as sender.
			_mainServiceLocator.MissingType += OnMissingType;
			_slaveServiceLocator.MissingType += OnMissingType;

			_mainServiceLocator.TypeInstantiated += OnTypeInstantiated;
			_slaveServiceLocator.TypeInstantiated += OnTypeInstantiated;

			_mainServiceLocator.TypeRegistered += OnTypeRegistered;
			_slaveServiceLocator.TypeRegistered += OnTypeRegistered;
		}

		/// <summary>
		/// Like the two properties below, reads and writes follow the secured flag. A value set
		/// while secured lands on the slave, and it is no longer visible through this property once
		/// the token is disposed and reads switch back to the main locator.
		/// </summary>
		public bool CanResolveNonAbstractTypesWithoutRegistration
		{
			get
			{
				if(!this._mainLocatorSecured)
				{
					return this._mainServiceLocator.CanResolveNonAbstractTypesWithoutRegistration;
				}
				else
				{
					return this._slaveServiceLocator.CanResolveNonAbstractTypesWithoutRegistration;
				}
			}
			set
			{
				if(this._mainLocatorSecured)
				{
					this._slaveServiceLocator.CanResolveNonAbstractTypesWithoutRegistration = value;
				}
				else
				{
					this._mainServiceLocator.CanResolveNonAbstractTypesWithoutRegistration = value;
				}
			}
		}

		public bool AutoRegisterTypesViaAttributes
		{
			get
			{
				if(!this._mainLocatorSecured)
				{
					return this._mainServiceLocator.AutoRegisterTypesViaAttributes;
				}
				else
				{
					return this._slaveServiceLocator.AutoRegisterTypesViaAttributes;
				}
			}
			set
			{
				if(this._mainLocatorSecured)
				{
					this._slaveServiceLocator.AutoRegisterTypesViaAttributes = value;
				}
				else
				{
					this._mainServiceLocator.AutoRegisterTypesViaAttributes = value;
				}
			}
		}

		public bool IgnoreRuntimeIncorrectUsageOfRegisterAttribute
		{
			get
			{
				if(!this._mainLocatorSecured)
				{
					return this._mainServiceLocator.IgnoreRuntimeIncorrectUsageOfRegisterAttribute;
				}
				else
				{
					return this._slaveServiceLocator.IgnoreRuntimeIncorrectUsageOfRegisterAttribute;
				}

			}
			set
			{
				if(this._mainLocatorSecured)
				{
					this._slaveServiceLocator.IgnoreRuntimeIncorrectUsageOfRegisterAttribute = value;
				}
				else
				{
					this._mainServiceLocator.IgnoreRuntimeIncorrectUsageOfRegisterAttribute = value;
				}
			}
		}

		public object LockObject
		{
			get
			{
				return this._lockObject;
			}
		}

		IDisposable ICompositeServiceLocator.SecureMainServiceLocator ()
		{
			// The first delegate runs when the token is created and the second when it is
			// disposed. The flag is a single bool, not a count, so disposing any one of several
			// overlapping tokens clears it for all of them.
			return new DisposableToken(this, x => this._mainLocatorSecured = true, x => this._mainLocatorSecured = false);
		}

		/// <summary>
		/// True only when one locator alone has every type. For example, with A registered only in
		/// the slave and B only in the main locator, asking for A and B returns false.
		/// </summary>
		public bool AreAllTypesRegistered(params Type[] types)
		{
			return this._slaveServiceLocator.AreAllTypesRegistered(types) || this._mainServiceLocator.AreAllTypesRegistered(types);
		}

		public RegistrationInfo GetRegistrationInfo(Type serviceType, object tag = null)
		{
			// Slave registrations win; the main locator is consulted only when the slave returns
			// null for the service type and tag.
			return this._slaveServiceLocator.GetRegistrationInfo(serviceType, tag) ?? this._mainServiceLocator.GetRegistrationInfo(serviceType, tag);
		}

		public bool IsTypeRegistered(Type serviceType, object tag = null)
		{
			return this._slaveServiceLocator.IsTypeRegistered(serviceType, tag) || this._mainServiceLocator.IsTypeRegistered(serviceType, tag);
		}

		public bool IsTypeRegisteredAsSingleton(Type serviceType, object tag = null)
		{
			return this._slaveServiceLocator.IsTypeRegisteredAsSingleton(serviceType, tag) || this._mainServiceLocator.IsTypeRegisteredAsSingleton(serviceType, tag);
		}

		/// <summary>
		/// Only one locator receives the registration, chosen by the secured flag; reads still find
		/// it from either side because they consult both.
		/// </summary>
		public void RegisterInstance(Type serviceType, object instance, object tag = null)
		{
			if (this._mainLocatorSecured)
			{
				this._slaveServiceLocator.RegisterInstance(serviceType, instance, tag);
			}
			else
			{
				this._mainServiceLocator.RegisterInstance(serviceType, instance, tag);
			}
		}

		public void RegisterType(Type serviceType, Type serviceImplementationType, object tag = null, RegistrationType registrationType = RegistrationType.Transient, bool registerIfAlreadyRegistered = true)
		{
			if (this._mainLocatorSecured)
			{
				this._slaveServiceLocator.RegisterType(serviceType, serviceImplementationType, tag, registrationType, registerIfAlreadyRegistered);
			}
			else
			{
				this._mainServiceLocator.RegisterType(serviceType, serviceImplementationType, tag, registrationType, registerIfAlreadyRegistered);
			}
		}

		public void RegisterType(Type serviceType, Func<ServiceLocatorRegistration, object> createServiceFunc, object tag = null, RegistrationType registrationType = RegistrationType.Transient, bool registerIfAlreadyRegistered = true)
		{
			if (this._mainLocatorSecured)
			{
				this._slaveServiceLocator.RegisterType(serviceType, createServiceFunc, tag, registrationType, registerIfAlreadyRegistered);
			}
			else
			{
				this._mainServiceLocator.RegisterType(serviceType, createServiceFunc, tag, registrationType, registerIfAlreadyRegistered);
			}
		}

		public void RemoveAllTypes(Type serviceType)
		{
			if (this._mainLocatorSecured)
			{
				this._slaveServiceLocator.RemoveAllTypes(serviceType);
			}
			else
			{
				this._mainServiceLocator.RemoveAllTypes(serviceType);
			}
		}

		public void RemoveType(Type serviceType, object tag = null)
		{
			if (this._mainLocatorSecured)
			{
				this._slaveServiceLocator.RemoveType(serviceType, tag);
			}
			else
			{
				this._mainServiceLocator.RemoveType(serviceType, tag);
			}
		}

		public object[] ResolveAllTypes(params Type[] types)
		{
			// Union puts slave results first and drops instances that compare equal, so a
			// singleton registered in both locators appears once.
			return this._slaveServiceLocator.ResolveAllTypes(types).Union(this._mainServiceLocator.ResolveAllTypes(types)).ToArray();
		}

		public object ResolveType(Type serviceType, object tag = null)
		{
			return this._slaveServiceLocator.ResolveType(serviceType, tag) ?? this._mainServiceLocator.ResolveType(serviceType, tag);
		}

		public System.Collections.Generic.IEnumerable<object> ResolveTypes(Type serviceType)
		{
			return this._slaveServiceLocator.ResolveTypes(serviceType).Union(this._mainServiceLocator.ResolveTypes(serviceType));
		}

		public object GetService(Type serviceType)
		{
			// The inner locators are cast to IServiceProvider and queried in the same
			// slave-then-main order as ResolveType.
			return ((IServiceProvider)_slaveServiceLocator).GetService(serviceType) ?? ((IServiceProvider)_mainServiceLocator).GetService(serviceType);
		}

		/// <summary>
		/// Handlers are detached before disposal so neither locator keeps a reference to this
		/// instance. Then the slave and the main locator are disposed, including a main locator
		/// passed in by the caller.
		/// </summary>
		protected override void DisposeManaged()
		{
			this._mainServiceLocator.MissingType -= OnMissingType;
			this._slaveServiceLocator.MissingType -= OnMissingType;

			this._mainServiceLocator.TypeInstantiated -= OnTypeInstantiated;
			this._slaveServiceLocator.TypeInstantiated -= OnTypeInstantiated;

			this._mainServiceLocator.TypeRegistered -= OnTypeRegistered;
			this._slaveServiceLocator.TypeRegistered -= OnTypeRegistered;

			this._slaveServiceLocator.Dispose();
			this._mainServiceLocator.Dispose();
			base.DisposeManaged();
		}
		/// <summary>
		/// Overridable hooks; an override that skips the base call stops the event from reaching
		/// the composite's subscribers.
		/// </summary>
		protected virtual void OnMissingType(object sender, MissingTypeEventArgs e)
		{
			this.MissingType?.Invoke(sender, e);
		}
		protected virtual void OnTypeRegistered(object sender, TypeRegisteredEventArgs e)
		{
			this.TypeRegistered?.Invoke(sender, e);
		}

		protected virtual void OnTypeInstantiated(object sender, TypeInstantiatedEventArgs e)
		{
			this.TypeInstantiated?.Invoke(sender, e);
		}

		#region Fields
		private readonly IServiceLocator _mainServiceLocator;
		private readonly IServiceLocator _slaveServiceLocator;
		private readonly object _lockObject = new object();

		/// <summary>
		/// Written only through the token from SecureMainServiceLocator; it decides which locator
		/// receives writes and option reads.
		/// </summary>
		private bool _mainLocatorSecured = false;
		#endregion

		#region Composite Events
		public event EventHandler<MissingTypeEventArgs> MissingType;

		public event EventHandler<TypeInstantiatedEventArgs> TypeInstantiated;

		public event EventHandler<TypeRegisteredEventArgs> TypeRegistered;
		#endregion
	}
	/// <summary>
	/// Non-generic shortcut that uses Catel's ServiceLocator as the slave type and chooses the main
	/// locator as the parameterless generic constructor does.
	/// </summary>
	public class CompositeServiceLocator : CompositeServiceLocator<ServiceLocator>
	{
		public CompositeServiceLocator () : base() { }
	}
}
