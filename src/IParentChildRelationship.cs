using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ParentChildRelationship	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IParentChildRelationship : IParentChildRelationshipBase
	{
		/// <summary>
		/// This method is just an alias of the Add() method. It has
		/// been deprecated.
		/// </summary>
		Result AddParentChildRelationship();

		IPlanningApplication ChildApplication { get; set; }

		IPlanningApplication ParentApplication { get; set; }
	}
}
