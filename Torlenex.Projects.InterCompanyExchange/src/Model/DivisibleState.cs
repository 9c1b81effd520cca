/*
 * Lists six byte-backed options, each linked through Display to a name and a description looked up
 * by key in Properties.Resources.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.Projects.InterCompanyExchange.Model {
	/// <summary>
	/// Backed by byte, and Fail is 0, so Fail is the value of any unset field of this type. The
	/// resource keys are plain strings, so renaming a member does not change its keys, and every
	/// key must exist in the resources.
	/// </summary>
	public enum DivisibleState: byte {
		[Display( ResourceType = typeof( Properties.Resources ), Name = "Ice_DivisibleState_Fail_Name", Description = "Ice_DivisibleState_Fail_Description" )]
		Fail = 0,
		[Display( ResourceType = typeof(Properties.Resources), Name = "Ice_DivisibleState_Floor_Name", Description = "Ice_DivisibleState_Floor_Description" )]
		Floor = 1,
		[Display( ResourceType = typeof(Properties.Resources), Name = "Ice_DivisibleState_Round_Name", Description = "Ice_DivisibleState_Round_Description" )]
		Round = 2,
		[Display( ResourceType = typeof(Properties.Resources), Name = "Ice_DivisibleState_Ceil_Name", Description = "Ice_DivisibleState_Ceil_Description" )]
		Ceil = 3,
		[Display( ResourceType = typeof(Properties.Resources), Name = "Ice_DivisibleState_SyncDivisible_Name", Description = "Ice_DivisibleState_SyncDivisible_Description" )]
		SyncDivisible = 4,
		[Display( ResourceType = typeof(Properties.Resources), Name = "Ice_DivisibleState_Ignore_Name", Description = "Ice_DivisibleState_Ignore_Description" )]
		Ignore = 5
	}
}
