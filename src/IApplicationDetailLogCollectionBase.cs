using System;
using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetailLogCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetailLogCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The applicationdetaillog APPLANAPPLDTLKEY.
		/// </summary>
		/// <value><see cref="Welririx.CDR.Planning.ApplicationDetail.ApplicationDetailKey"/></value>
		Int32 ApplicationDetail { get; set; }
	}
}
