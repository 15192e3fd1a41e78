#region " System imports "

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
#endregion " System imports "

namespace Welririx.CDR.Planning
{    
   #region " InspectionTypeGroupLinkCollection collection class "
   
   /// <summary>
	/// The collection version (of the same name) of the <see cref="InspectionTypeGroupLink" /> component.
	/// In the context of business objects the collection is regarded as a transactable item and 
	/// is referred to as a "childmost, hierarchical component". 
	/// The data of this component is resident within the database where operations such as
	/// load add update and delete are performed. 
	/// The purpose of this class is to act as a glorified list.
    /// </summary>
	[Serializable()]	
	public class InspectionTypeGroupLinkCollection : InspectionTypeGroupLinkCollectionBase, IInspectionTypeGroupLinkCollection
	{						
		/// <summary>
		///		CCDR Framework requirement:
		///		This constructor creates a default instance of this type.
		/// </summary>
		public InspectionTypeGroupLinkCollection()
		{			
		}	

		/// <summary>
		///		CCDR Framework requirement:
		///		This constructor is used for internal purposes only (de-serialization).
		/// </summary>
		/// <param name="info">
		///		Used for de-serialization of BCO's on appserver boundaries.
		/// </param>
		/// <param name="context">
		///		Used for de-serialization of BCO's on appserver boundaries.
		/// </param>
		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{		
		}		

	}
	#endregion " InspectionTypeGroupLinkCollection collection class "
}
