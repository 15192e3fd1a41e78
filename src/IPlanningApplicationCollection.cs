using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningApplicationCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningApplicationCollection : IPlanningApplicationCollectionBase
	{
		Result Load(DBOperativeCollection select, DBOperativeCollection where);
	}
}
