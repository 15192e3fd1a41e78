using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionDetailType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionDetailType : IInspectionDetailTypeBase
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }

		string ClassName { get; set; }

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }
	}
}
