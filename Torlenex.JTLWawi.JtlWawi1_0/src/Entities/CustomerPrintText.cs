/*
 * Entity for a named print text whose per-language versions live in Sprachen. The explicit
 * IMultiLanguage member wraps that same collection for interface callers. GetDefaultLanguage picks
 * the version whose language has Standard set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerPrintText : EfBaseEntity, IKundenDrucktext, IMultiLanguage<IKundenDrucktextSprache>, IEntity,
		ISupportFeatures<IEntity>, ICreateableEntity {
		/// <summary>
		/// Backing set for Sprachen, created on first read of that property.
		/// </summary>
		private ICollection<CustomerPrintTextLanguage> _sprachen;
		/// <summary>
		/// Caches the CastCollection wrapper, so repeated interface reads reuse the one wrapper
		/// built on the first read.
		/// </summary>
		private ICollection<IKundenDrucktextSprache> _wrapperSprachen;

		public int KundenDrucktextId { get; set; }

		public string Name { get; set; }

		public byte[] Rowversion { get; set; }

		/// <summary>
		/// Building the wrapper reads Sprachen, so this access also creates the backing HashSet if
		/// it does not exist yet.
		/// </summary>
		[NotMapped]
		IEnumerable<IKundenDrucktextSprache> IMultiLanguage<IKundenDrucktextSprache>.Sprachen =>
			_wrapperSprachen ?? (_wrapperSprachen = new CastCollection<IKundenDrucktextSprache, CustomerPrintTextLanguage>(Sprachen));

		/// <summary>
		/// Getter-only with lazy creation: the HashSet is made once and then kept, so this property
		/// does not return null here.
		/// </summary>
		public virtual ICollection<CustomerPrintTextLanguage> Sprachen => _sprachen ?? (_sprachen = new HashSet<CustomerPrintTextLanguage>());

		/// <summary>
		/// Returns the first entry whose Sprache.Standard equals true, or null if the set is empty
		/// or nothing matches; each entry's Sprache must be loaded, since a null Sprache makes the
		/// lambda throw. Example: two entries, only the second marked Standard, returns the second.
		/// </summary>
		public IKundenDrucktextSprache GetDefaultLanguage() {
			return Sprachen.FirstOrDefault(x => x.Sprache.Standard == true);
		}
	}
}
