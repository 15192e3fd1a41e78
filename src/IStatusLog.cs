using System;
using System.CodeDom.Compiler;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for StatusLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IStatusLog : IStatusLogBase
	{
		/// <summary>
		/// This is the Comments property.<para/>
		/// <para>Any comments about the status of the application.</para>
		/// </summary>
		string Comments { get; set; }

		/// <summary>
		/// This is the IsComputerGenerated property.<para/>
		/// <para>Indicates that the status was automatically assigned to the application by the system. If the status derived from an End Process or Process state, this attribute is set to true.</para>
		/// </summary>
		bool IsComputerGenerated { get; set; }

		/// <summary>
		/// This is the PlanApplicationStatus property.
		/// </summary>
		IStatusCode PlanApplicationStatus { get; set; }

		/// <summary>
		/// This is the PlanningApplication property.
		/// </summary>
		IPlanningApplication PlanningApplication { get; set; }

		/// <summary>
		/// This is the ProcessState property.
		/// </summary>
		IApplicationProcessState ProcessState { get; set; }

		/// <summary>
		/// This is the StatusBy property.<para/>
		/// <para>The employee who changed the status of the application.</para>
		/// </summary>
		IEmployee StatusBy { get; set; }

		/// <summary>
		/// This is the StatusDateTime property.<para/>
		/// <para>The date and time that the application status was changed.</para>
		/// </summary>
		DateTime StatusDateTime { get; set; }
	}
}
