using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ConstraintCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IConstraintCollectionBase : IComponentCollection
	{
		///<summary>
		///
		///Gets or sets the ApplicationTypeKey column of the ConstraintBase as a int.
		///</summary>
		int ApplicationTypeKey { get; set; }

		///<summary>
		///
		///Gets or sets the Milestone column of the ConstraintBase as a int.
		///</summary>
		int Milestone { get; set; }
	}
}
