using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplWorkGroupLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplWorkGroupLinkCollection : ILinkComponentCollection
	{
		/// <summary>Restricts the collection to the rows whose APPLWORKGRP is this value.</summary>
		int ApplWorkGroup { get; set; }

		/// <summary>Restricts the collection to the rows whose WORKOCCGRP is this value.</summary>
		int WorkOccGroup { get; set; }
	}
}
