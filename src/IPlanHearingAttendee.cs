using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingAttendee	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingAttendee : IPlanHearingAttendeeBase
	{
		/// <summary>
		/// Gets or sets the property representing the value of the <c>COMMENTS</c> column.
		/// </summary>
		/// <value>A <see cref="string"/> value for the column, or null.</value>
		string Comments { get; set; }

		/// <summary>
		/// Gets or sets the property representing the value of the <c>EFFDATE</c> column.
		/// </summary>
		/// <value>A <see cref="DateTime"/> value for the column, or null.</value>
		DateTime EffectiveDate { get; set; }

		/// <summary>
		/// Gets or sets the property representing the value of the <c>EXPDATE</c> column.
		/// </summary>
		/// <value>A <see cref="DateTime"/> value for the column, or null.</value>
		DateTime ExpireDate { get; set; }

		/// <summary>
		/// Gets or sets the property representing the value of the <c>PLANHRATTKEY</c> column.
		/// </summary>
		/// <value>An <see cref="int"/> value for the column, or 0.</value>
		int HearingAttendeeKey { get; set; }

		/// <summary>
		/// Gets or sets the property representing the value of the <c>NAME</c> column.
		/// </summary>
		/// <value>A <see cref="string"/> value for the column, or null.</value>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the property, representing a <see cref="IPlanHearing"/> to which this record is related.
		/// </summary>
		/// <value>An <see cref="IPlanHearing"/>.</value>
		IPlanHearing PlanHearing { get; set; }

		/// <summary>
		/// Gets or sets the property representing the value of the <c>TITLE</c> column.
		/// </summary>
		/// <value>A <see cref="string"/> value for the column, or null.</value>
		string Title { get; set; }
	}
}
