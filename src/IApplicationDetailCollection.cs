using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetailCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetailCollection : IApplicationDetailCollectionBase
	{
		/// <summary>
		/// This method differs from the add in feels that it is safe to be called by external processes andwill ensure
		/// that a second detail component for the same detail type (i.e Conditional, Referral... etc) cannot be added
		/// to the detail collection.
		/// </summary>
		/// <param name="o">The detail component being added to the collection.</param>
		/// <returns>The result of the operation. Success without adding if a detail of the passed in type already exists,
		/// else the result of the add.</returns>
		Result Add(IComponent o);
	}
}
