using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionDetailCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionDetailCollection : IInspectionDetailCollectionBase
	{
		/// <summary>
		/// Savepoint name of InspectionDetailType.Add (callers there read it through the InspectionDetailType property, which is this collection).
		/// </summary>
		string AddSavePoint => "A_1028_4735";

		/// <summary>
		/// Savepoint name of InspectionDetailType.Delete.
		/// </summary>
		string DeleteSavePoint => "D_1028_4735";

		/// <summary>Attribute InspectionDetailType</summary>
		/// <value>System.Int32</value>
		int InspectionDetailType { get; set; }

		/// <summary>
		/// Savepoint name of InspectionDetailType.Update.
		/// </summary>
		string UpdateSavePoint => "U_1028_4735";
	}
}
