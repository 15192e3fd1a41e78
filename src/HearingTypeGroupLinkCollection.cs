namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Helpers;
	using Welririx.Core.Business;
	using Welririx.Core.Business.Query;
	using Welririx.Core.Settings.Query;
	using Welririx.Core.Attributes;
	using Welririx.Core.UserManagement;
	using Welririx.Core.ChangeHistory;
	using Welririx.Core.Security;
	using Welririx.Core.Security.Query;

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
