using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingTypeAttendee	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingTypeAttendee : IPlanHearingTypeAttendeeBase
	{
		/// <summary>
		/// Gets or sets the Comments property.
		/// </summary>
		/// <value>
		/// The value of this Comments property
		/// is stored in the underlying database as "COMMENTS"
		/// </value>
		string Comments { get; set; }

		/// <summary>
		/// Gets or sets the HearingType property.
		/// </summary>
		/// <value>
		/// This HearingType property is a reference to the value of
		/// the component unique ID (HearingTypeKey)
		/// on the PlanHearingType class
		/// </value>
		IPlanHearingType HearingType { get; set; }

		/// <summary>
		/// Gets or sets the HearingTypeAttendeeKey property.
		/// </summary>
		/// <value>
		/// The value of this HearingTypeAttendeeKey property
		/// is stored in the underlying database as "HEARINGTYPEATTKEY"
		/// </value>
		int HearingTypeAttendeeKey { get; set; }

		/// <summary>
		/// Gets or sets the Name property.
		/// </summary>
		/// <value>
		/// The value of this Name property
		/// is stored in the underlying database as "NAME"
		/// </value>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the Title property.
		/// </summary>
		/// <value>
		/// The value of this Title property
		/// is stored in the underlying database as "TITLE"
		/// </value>
		string Title { get; set; }
	}
}
