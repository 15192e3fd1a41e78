using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionTypeGroupLinkCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		/// <summary>
		/// This property gets and sets the "InspectionType" value of this component.
		/// While setting this property the event handling state of this component will be preserved.
		/// As well, the <see cref="OnPropertyChanged" /> event gets raised.
		/// </summary>
		/// <remarks>
		/// 	This property is mapped to the INSPTYPE database column, but to which database table this
		/// 	database column belongs to is not apparent here.
		/// </remarks>
		/// <value>
		/// The " InspectionType " value of this component's underlying data.
		/// </value>
		System.Int32 InspectionType { get; set; }
	}
}
