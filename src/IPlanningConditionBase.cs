using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionBase : IComponent
	{
		/// <summary>
		/// <para>
		///	Indicates the unique identifier.<br />
		/// </para>
		/// </summary>
		/// <value>
		/// <para>
		/// <b>Display:</b> Planning Condition Key<br />
		/// <b>Data:</b> Required.<br />
		/// <b>Property:</b> Required.<br />
		/// <b>Column name:</b> APPLANPLCONDKEY<br />
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Key Sequence:</b> 0<br />
		/// <b>Sequence:</b> 3<br />
		/// </para>
		/// </value>
		int PlanningConditionKey { get; set; }
	}
}
