using System;
using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for StatusCodeLinkCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IStatusCodeLinkCollectionBase : ILinkComponentCollection
	{
		Int32 PlanTypeKey { get; set; }
	}
}
