using System;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingDetailType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingDetailType : IHearingDetailTypeBase
	{
		/// <summary>
		/// AddOnConditionFormula property
		/// </summary>
		IEventHandler AddOnConditionFormula { get; set; }

		/// <summary>
		/// ClassName property
		/// </summary>
		string ClassName { get; set; }

		/// <summary>
		/// EffectiveDate property
		/// </summary>
		DateTime EffectiveDate { get; set; }

		/// <summary>
		/// ExpireDate property
		/// </summary>
		DateTime ExpireDate { get; set; }
	}
}
