using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ConditionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IConditionBase : IComponent
	{
		///<summary>Gets or sets the value of ConditionKey.</summary>
		System.Int32 ConditionKey { get; set; }
	}
}
