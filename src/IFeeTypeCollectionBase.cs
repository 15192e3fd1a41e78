using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for FeeTypeCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IFeeTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// PLAN APPLICATION TYPE
		/// /// </summary>
		int ApplicationType { get; set; }
	}
}
