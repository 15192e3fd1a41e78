namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;


	/// <summary>A collection of HearingTypeGroupLink objects.</summary>
	[Serializable()]
	public class HearingTypeGroupLinkCollection : HearingTypeGroupLinkCollectionBase, IHearingTypeGroupLinkCollection
	{
		#region Constructors
		/// <summary>No-args constructor that also sets up default dbkeys and defaults</summary>
		public HearingTypeGroupLinkCollection() 
		{
		}

		/// <summary>Standard constructor to make sure that defaults are set</summary>
		public HearingTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
