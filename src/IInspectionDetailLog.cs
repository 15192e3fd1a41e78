using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionDetailLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionDetailLog : IInspectionDetailLogBase
	{
		string DetailLastModifiedBy { get; set; }

		System.DateTime DetailLastModifiedDateTime { get; set; }

		/// <summary>
		/// TypeName: Inspection Detail
		/// <br></br>Accesses property <c>InspectionDetail</c> on :<br></br>
		/// <list type="bullet">
		/// <item><see cref="InspectionDetailLogBase"/></item>
		/// </list><br></br>
		/// <br></br>Description : <br></br>
		/// </summary>
		IInspectionDetail InspectionDetail { get; set; }
	}
}
