using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationProcessStateBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationProcessStateBase : IComponent
	{
		/// <summary>
		/// <Para>Gets and sets the value of <see cref="Welririx.CDR.Planning.ApplicationType"/> object.</Para>
		/// <para><para>The values in the applications definition table are used to manage the differences between application
		/// types. References the Application Type associated with this Application Process State.</para></para>
		/// </summary>
		IApplicationType ApplicationType { get; set; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.Int32"/> value.</para>
		/// </summary>
		int ProcessStateKey { get; set; }
	}
}
