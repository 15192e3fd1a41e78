using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateCaseStatusCheck	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateCaseStatusCheck : IProcessStateCaseStatusCheckBase
	{
		/// <summary>This table column provides the ability to store a case status to identify how the planning case is established (linked) in Welririx. Only existing codes are allowed.</summary><primarykeyfields><para>None</para></primarykeyfields><foreignkeyfields><para>None</para></foreignkeyfields><requiredfields><para>None</para></requiredfields><modifiable><para>True</para></modifiable><alwaysnonnull><para>True</para></alwaysnonnull><concurrency><para>Third</para></concurrency>
		/// <example><para>Control Item.Tag Format = Case/Facility.Case/Facility.</para></example>
		/// <value type="System.String"></value>
		string CaseInfoStatus { get; set; }

		/// <summary>Link to a Process State Case Status Check record in the TABLESTATUS IDs group. Identifies the specific process state checks.</summary><primarykeyfields><para>None</para></primarykeyfields><foreignkeyfields><para>None</para></foreignkeyfields><requiredfields><para>None</para></requiredfields><modifiable><para>False</para></modifiable><alwaysnonnull><para>True</para></alwaysnonnull><concurrency><para>Second</para></concurrency>
		/// <value type="System.Int32"></value>
		int ProcessStateCaseStatusCheckKey { get; set; }
	}
}
