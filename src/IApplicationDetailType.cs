using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetailType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetailType : IApplicationDetailTypeBase
	{
		/// <summary>Gets or sets a value of 'AddOnConditionFormula' for this instance.</summary>
		/// <value>A Welririx.Core.IEventHandler instance.</value>
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }

		/// <summary>Gets or sets a value of 'AddOnProcessState' for this instance.</summary>
		/// <value>A Welririx.CDR.Planning.IApplicationProcessState instance.</value>
		Welririx.CDR.Planning.IApplicationProcessState AddOnProcessState { get; set; }

		/// <summary>Gets or sets a value of 'ClassName' for this instance.</summary>
		/// <value>A String instance.</value>
		string ClassName { get; set; }

		/// <summary>
		/// This method is deprecated, use the Delete method
		/// </summary>
		/// <returns>A Result</returns>
		Result DeleteApplicationDetailType();

		/// <summary>Gets or sets a value of 'DisplayOrder' for this instance.</summary>
		/// <value>An integer.</value>
		int DisplayOrder { get; set; }

		/// <summary>Gets or sets a value of 'IsShownInStartApplication' for this instance.</summary>
		/// <value>A Boolean instance.</value>
		bool IsShownInStartApplication { get; set; }
	}
}
