/*
 * Text in the UnspecializedDatatypes namespace; it inherits from the core TextType and adds only
 * its XML namespace. The include list registers many text-based common basic components plus
 * RejectionNoteType and CancellationNoteType, which is why the OrderCancellation and
 * OrderResponseSimple namespaces are imported.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes
{
	using Torlenex.UniversalBusinessLanguage.Maindoc.OrderCancellation;
	using Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponseSimple;

	/// <summary>
	/// Any text subtype missing from this list cannot be serialized through a property declared as
	/// this TextType. ValueType is fully qualified because the bare name would clash with
	/// System.ValueType, since System is imported.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(RejectionNoteType))]
	[XmlInclude(typeof(CancellationNoteType))]
	[XmlInclude(typeof(BuildingNumberType))]
	[XmlInclude(typeof(ConditionType))]
	[XmlInclude(typeof(CountrySubentityType))]
	[XmlInclude(typeof(DepartmentType))]
	[XmlInclude(typeof(DescriptionType))]
	[XmlInclude(typeof(DistrictType))]
	[XmlInclude(typeof(ExtensionType))]
	[XmlInclude(typeof(FloorType))]
	[XmlInclude(typeof(InformationType))]
	[XmlInclude(typeof(InstructionsType))]
	[XmlInclude(typeof(LineType))]
	[XmlInclude(typeof(LocationType))]
	[XmlInclude(typeof(LossRiskType))]
	[XmlInclude(typeof(MailType))]
	[XmlInclude(typeof(NoteType))]
	[XmlInclude(typeof(PlacardEndorsementType))]
	[XmlInclude(typeof(PlacardNotationType))]
	[XmlInclude(typeof(PostboxType))]
	[XmlInclude(typeof(ReasonType))]
	[XmlInclude(typeof(RegionType))]
	[XmlInclude(typeof(RoomType))]
	[XmlInclude(typeof(TelefaxType))]
	[XmlInclude(typeof(TelephoneType))]
	[XmlInclude(typeof(TermsType))]
	[XmlInclude(typeof(TimezoneOffsetType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ValueType))]
	[XmlInclude(typeof(ZoneType))]
	[XmlType(TypeName = "TextType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:UnspecializedDatatypes-1.0")] 
	public class TextType : Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType
	{
	    public TextType()
	    {
	    }
	}
}
