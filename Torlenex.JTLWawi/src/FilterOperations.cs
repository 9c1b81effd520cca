using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Provides a list of meaningful filter operations
	/// </summary>
	public enum FilterOperations : byte
	{
		/// <summary>
		/// gleich
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_Gleich_Name),
			Description = nameof(Resources.Operations_Gleich_Description))]
		Gleich,

		/// <summary>
		/// ungleich
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_Ungleich_Name),
			Description = nameof(Resources.Operations_Ungleich_Description))]
		Ungleich,

		/// <summary>
		/// Enthalten
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_Contains_Name),
			Description = nameof(Resources.Operations_Contains_Description))]
		Contains,

		/// <summary>
		/// not enthalten
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_ContainsNot_Name),
			Description = nameof(Resources.Operations_ContainsNot_Description))]
		ContainsNot,

		/// <summary>
		/// beginnt mit
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_BeginnsWith_Name),
			Description = nameof(Resources.Operations_BeginnsWith_Description))]
		BeginnsWith,

		/// <summary>
		/// Beginnt nicht mit
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_BeginnsNotWith_Name),
			Description = nameof(Resources.Operations_BeginnsNotWith_Description))]
		BeginnsNotWith,

		/// <summary>
		/// Endet mit
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_EndsWith_Name),
			Description = nameof(Resources.Operations_EndsWith_Description))]
		EndsWith,

		/// <summary>
		/// endet nicht mit
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_EndsNotWith_Name),
			Description = nameof(Resources.Operations_EndsNotWith_Description))]
		EndsNotWith,

		/// <summary>
		/// ist leer
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_IsEmpty_Name),
			Description = nameof(Resources.Operations_IsEmpty_Description))]
		IsEmpty,

		/// <summary>
		/// ist nicht leer
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_IsNotEmpty_Name),
			Description = nameof(Resources.Operations_IsNotEmpty_Description))]
		IsNotEmpty,

		/// <summary>
		/// ja
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_Yes_Name),
			Description = nameof(Resources.Operations_Yes_Description))]
		Yes,

		/// <summary>
		/// nein
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_No_Name),
			Description = nameof(Resources.Operations_No_Description))]
		No,

		/// <summary>
		/// groesser als
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_GreaterAs_Name),
			Description = nameof(Resources.Operations_GreaterAs_Description))]
		GreaterAs,

		/// <summary>
		/// kleiner als
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_LowerAs_Name),
			Description = nameof(Resources.Operations_LowerAs_Description))]
		LowerAs,

		/// <summary>
		/// vor dem
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_VorDem_Name),
			Description = nameof(Resources.Operations_VorDem_Description))]
		VorDem,

		/// <summary>
		/// nach dem
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_NachDem_Name),
			Description = nameof(Resources.Operations_NachDem_Description))]
		NachDem,

		/// <summary>
		/// ist genau
		/// </summary>
		[Display(ResourceType = typeof(Resources),
			Name = nameof(Resources.Operations_IstGenau_Name),
			Description = nameof(Resources.Operations_IstGenau_Description))]
		IstGenau
	}
}
