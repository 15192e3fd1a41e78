using System;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for Inspection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspection : IInspectionBase
	{
		Result AddReInspection(IPlanningApplication oPlan, IInspection oSrcInsp, Boolean bTransferOpenCode);

		/// <summary>Gets or sets the AssignedTo referenced by column ASSIGNTO.</summary>
		Welririx.Resources.IEmployee AssignedTo { get; set; }

		/// <summary>Gets or sets the value of column CALLDTTM.</summary>
		System.DateTime CallDateTime { get; set; }

		/// <summary>Gets or sets the value of column COMPDTTM.</summary>
		System.DateTime CompletedDateTime { get; set; }

		UInt32 GetOpenCodeViolationCount();

		/// <summary>Gets or sets the InspectedBy referenced by column INSPBY.</summary>
		Welririx.Resources.IEmployee InspectedBy { get; set; }

		/// <summary>Gets the InspectionCodeViolations of this instance.</summary>
		IInspectionCodeViolationCollection InspectionCodeViolations { get; }

		/// <summary>Gets or sets the value of column INSPHOURS.</summary>
		double InspectionHours { get; set; }

		/// <summary>Gets or sets the InspectionResult referenced by column RESULT.</summary>
		IInspectionResult InspectionResult { get; set; }

		/// <summary>Gets or sets the InspectionType referenced by column APPLANINSPTYPEKEY.</summary>
		IInspectionType InspectionType { get; set; }

		/// <summary>Gets or sets the value of column TYPENO.</summary>
		short InspectionTypeNumber { get; set; }

		/// <summary>Gets or sets the Y/N flag of column ACTVD.</summary>
		bool IsActivated { get; set; }

		/// <summary>Gets or sets the Y/N flag of column ASSIGNED.</summary>
		bool IsAssigned { get; set; }

		/// <summary>Gets or sets the Y/N flag of column CMPTRGEN.</summary>
		bool IsComputerGenerated { get; set; }

		/// <summary>Gets or sets the Y/N flag of column INSPGEN.</summary>
		bool IsGeneratedBasedOnResult { get; set; }

		/// <summary>Gets or sets the Y/N flag of column ISPARTIAL.</summary>
		bool IsPartial { get; set; }

		/// <summary>Gets or sets the Y/N flag of column RELEVANTINSP.</summary>
		bool IsRelevantInspection { get; set; }

		/// <summary>Gets or sets the Y/N flag of column SCHED.</summary>
		bool IsScheduled { get; set; }

		/// <summary>Gets or sets the value of column LOC.</summary>
		string Location { get; set; }

		/// <summary>Gets the Log of this instance.</summary>
		ILogCollection Log { get; }

		/// <summary>Gets or sets the value of column ODOMSTART.</summary>
		int OdometerStart { get; set; }

		/// <summary>Gets or sets the value of column ODOMSTOP.</summary>
		int OdometerStop { get; set; }

		/// <summary>Gets or sets the PlanningApplication referenced by column APPLANKEY.</summary>
		IPlanningApplication PlanningApplication { get; set; }

		/// <summary>Gets or sets the value of column RESULTDTTM.</summary>
		System.DateTime ResultDateTime { get; set; }

		/// <summary>Gets or sets the SameTripInspection referenced by column INSTRIPKEY.</summary>
		IInspection SameTripInspection { get; set; }

		/// <summary>Gets or sets the ScheduledBy referenced by column SCHEDBY.</summary>
		Welririx.Resources.IEmployee ScheduledBy { get; set; }

		/// <summary>Gets or sets the value of column SCHEDDTTM.</summary>
		System.DateTime ScheduledDateTime { get; set; }

		/// <summary>Gets or sets the value of column STARTDTTM.</summary>
		System.DateTime StartDateTime { get; set; }

		/// <summary>Gets or sets the TakenBy referenced by column CALLBY.</summary>
		Welririx.Resources.IEmployee TakenBy { get; set; }
	}
}
