using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingTypeAttendeeCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingTypeAttendeeCollectionBase : IComponentCollection
	{
		///<summary>
		/// A <see cref="System.Int32"/> representing the value of the underlying <see cref="PlanHearingTypeAttendee.HEARINGTYPEKEY">HEARINGTYPEKEY</see> column.
		///</summary>
		int HearingType { get; set; }
	}
}
