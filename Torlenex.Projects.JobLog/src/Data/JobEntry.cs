/*
 * Entity Framework row for one job run that is also serialized with Json.NET. Keywords live in a
 * JSON text column and surface as a string array: reading goes through a per-instance cache with
 * five-minute sliding expiry, while writing serializes the array and clears that cache. Both
 * directions resolve ISerializerService from Catel's dependency resolver on each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

using Catel.Caching;
using Catel.IoC;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Torlenex.Utils.Service;

namespace Torlenex.Projects.JobLog.Data
{
	[Table("JobEntries", Schema = "Torlenex")]
	public class JobEntry
	{
		/// <summary>
		/// Keyed by the target type's full name, so each instance caches at most one value per type
		/// whatever the JSON text; Serialize empties it.
		/// </summary>
		private readonly ICacheStorage<string, object> _cache = new CacheStorage<string, object>(() => Catel.Caching.Policies.ExpirationPolicy.Sliding(TimeSpan.FromMinutes(5)));

		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
		public Guid Id { get; set; }

		[Required, MaxLength(255), Index]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
		public string Tag { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
		public DateTime StartDate { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
		public DateTime? EndDate { get; set; }

		[Required, MaxLength(255)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
		public string Header { get; set; }

		/// <summary>
		/// Raw stored JSON, left out of JSON output, where KeyWords carries the same data as an
		/// array.
		/// </summary>
		[Column("KeyWords")]
		[JsonIgnore]
		public string KeyWordsJson { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
		public DateTime LastUpdate { get; set; } = DateTime.Now;

		public int ProcessId { get; set; }

		[MaxLength(255), Index]
		public string ProcessName { get; set; }

		[MaxLength(255), Index]
		public string MachineName { get; set; }

		public string[] KeyWords
		{
			get
			{
				try
				{
					// A null column deserializes to null rather than an empty array; any exception
					// while resolving or deserializing yields an empty array instead.
					return GetFromCache<string[]>(KeyWordsJson);
				}
				catch (Exception)
				{
					return Enumerable.Empty<string>().ToArray();
				}
			}

			set => KeyWordsJson = Serialize(value);
		}

		[JsonIgnore]
		public virtual ICollection<JobLogEntry> LogEntries { get; } = new HashSet<JobLogEntry>();

		[JsonIgnore]
		public byte[] CompressedLog { get; set; }

		protected TEntity GetFromCache<TEntity>(string json)
		{
			return (TEntity)_cache.GetFromCacheOrFetch(typeof(TEntity).FullName, () => Deserialize<TEntity>(json));
		}

		protected TEntity Deserialize<TEntity>(string json)
		{
			var serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
			return json == null ? default(TEntity) : serializerService.Deserialize<TEntity>(json);
		}

		protected string Serialize<TEntity>(TEntity entity)
		{
			// Clearing first makes the next KeyWords read deserialize the newly written text.
			_cache.Clear();
			var serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
			return entity == null ? null : serializerService.Serialize(entity);
		}
	}
}
