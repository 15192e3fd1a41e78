using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewDetailType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewDetailType : IReviewDetailTypeBase
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }

		String ClassName { get; set; }
	}
}
