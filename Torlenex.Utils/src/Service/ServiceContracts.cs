using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Catel.Services;
using Newtonsoft.Json;
using Torlenex.Utils.ProgressReporting;
using Torlenex.Utils.Service.Firewall;

namespace Torlenex.Utils.Service
{
	/// <summary>Fills a text template with a model.</summary>
	public interface ITemplateService : IService
	{
		string Process(string template, object model);
	}

	/// <summary>Settings wrapped as a model that can be saved and reloaded.</summary>
	public interface ISettingsModel : INotifyPropertyChanged
	{
		bool AutoSaveOnSet { get; set; }

		void Reload();

		void Save();
	}

	/// <summary>The JSON converters the serializer uses, by target type.</summary>
	public interface ISerializerJsonConverterService : IService
	{
		IEnumerable<KeyValuePair<Type, JsonConverter>> Converters { get; }

		bool TryRegisterConverter<TTargetType, TConverter>()
			where TConverter : JsonConverter;
	}

	/// <summary>What the process environment reports.</summary>
	public interface IEnvironment
	{
		OperatingSystem OsVersion { get; }
	}

	public enum ImageObjectOrigin
	{
		Base,
		Base64,
		Download,
		File,
		Ftp,
		JtlWawi,
		Local,
		Thumbnail,
		WawiImage,
		WebUrl
	}

	public interface IFirewallService : IService
	{
		bool AddSiteToZone(string entry, ZoneType zoneType, bool https = true);

		Task<bool> CheckRuleAsync(IFirewallRule rule, int timeout = 5000, ProgressChange progressChangedTimeOut = null);

		void CreateRule(IFirewallRule rule);

		bool SetZoneToLevel(ZoneType zoneType, ZoneLevel zoneLevel);
	}

	public interface IFirewallStorageService : IService
	{
		Task<IReadOnlyCollection<IFirewallRule>> GetRulesAsync();
	}

	public interface ITaggedService<TTagType>
	{
		TTagType Tag { get; set; }

		CombinedTag<TTagType> CombinedTag { get; set; }
	}

	public interface ITaggedService : ITaggedService<object>
	{
	}

	/// <summary>A tagged service that lives only while its scope is open.</summary>
	public interface IScopedTaggedService<TTagType> : ITaggedService<TTagType>
	{
	}
}
