using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;


////////////////////////////////////////////////////////////////////////////////////////////////
// NOTICE:  This file is controlled by a tool; do not make changes to it.                     //
//          Instead, either make changes to the database or the templates the tool uses.      //
//                                                                                            //
//          If you find it necessary to hand edit this file, be very sure not to regenerate   //
//          it accidentally; doing so will destroy any changes you made by editing the code   //
//          directly.                                                                         //
//                                                                                            //
////////////////////////////////////////////////////////////////////////////////////////////////

namespace Welririx.CDR.Planning
{


	///<summary>
	///This file contains the componentcollection code needed to manipulate the data within PLANHEARRESGRPLINK.
	///</summary>
	
	[Serializable()]
	public class HearingResultGroupLinkCollection : HearingResultGroupLinkCollectionBase, IHearingResultGroupLinkCollection, IHearingResultGroupLinkCollectionBase
	{
		#region Constructors

		///<summary>
		/// This constructor creates a new HearingResultGroupLinkCollection.
		///</summary>
		public HearingResultGroupLinkCollection() : base()
		{
		} // HearingResultGroupLinkCollection		
		
		///<summary>
		/// This constructor accepts serialization manager parameters for binary serialization.
		///</summary>
		public HearingResultGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		} // HearingResultGroupLinkCollection
		#endregion
		
	} // HearingResultGroupLinkCollection

} // Welririx.CDR.Planning
