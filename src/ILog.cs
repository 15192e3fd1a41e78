using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for Log	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface ILog : ILogBase
	{
		///<summary>
		///Represents the abstract/virtual COMMENTS property.
		///</summary>
		string Comments { get; set; }

		///<summary>
		///Represents the ILogType child
		///</summary>
		Welririx.CDR.Planning.ILogType LogType { get; set; }

		///<summary>
		///Represents the IPlanningApplication child
		///</summary>
		Welririx.CDR.Planning.IPlanningApplication PlanningApplication { get; set; }

		///<summary>
		///Represents the abstract/virtual STARTDTTM property.
		///</summary>
		System.DateTime StartDateTime { get; set; }

		///<summary>
		///Represents the Welririx.Resources.(this component namespace)
		///This property represents the foreign key to the Welririx.Resources.Employee
		///</summary>
		Welririx.Resources.IEmployee StartedBy { get; set; }
	}
}
