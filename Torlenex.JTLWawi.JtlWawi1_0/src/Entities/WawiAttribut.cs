/*
 * Exposes the mapped Attribut and WawiAttributLanguage properties through IWawiAttribut; the
 * NotMapped interface members forward to them or cast into them.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.AttributeUsage;

public class WawiAttribut : EfBaseEntity, IWawiAttribut
{
	public int WawiAttributId { get; set; }

	public int AttributId { get; set; }

	public byte[] Rowversion { get; set; }

	[NotMapped]
	IAttribut IWawiAttribut.Attribut
	{
		get => Attribut;
		// Any IAttribut other than an Attribut throws InvalidCastException here, while null passes
		// through.
		set => Attribut = (Attribut)value;
	}
	public virtual Attribut Attribut { get; set; }

	private ICollection<WawiAttributLanguage> _entityLanguages;

	[NotMapped]
	IEnumerable<IWawiAttributLanguage> IWawiAttribut.Languages
	{
		// The wrapper is built once over Languages and then cached.
		get { return _wrapperLanguages ?? (_wrapperLanguages = new CastCollection<IWawiAttributLanguage, WawiAttributLanguage>(Languages)); }
	}

	private ICollection<IWawiAttributLanguage> _wrapperLanguages;

	public virtual ICollection<WawiAttributLanguage> Languages
	{
		// Created lazily as an empty HashSet, and with no setter it is never replaced.
		get { return _entityLanguages ?? (_entityLanguages = new HashSet<WawiAttributLanguage>()); }
	}
}
