using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Interfaces;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Configuration;
using Welririx.Core.Patterns;
using Welririx.Core.Exporting;
using Welririx.Resources;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// PlanningReviewAssignmentCollection
	/// </summary>
	[Serializable()]
    public class PlanningReviewAssignmentCollection : PlanningReviewAssignmentCollectionBase, IPlanningReviewAssignmentCollection
	{
		#region Constructor
		/// <summary>
		/// This class adds nothing to the base collection. The base constructor sets the table, the
		/// key and the ID columns used for loading.
		/// </summary>
		public PlanningReviewAssignmentCollection()
			: base()
		{
		}
		public PlanningReviewAssignmentCollection(SerializationInfo info, StreamingContext context): base(info,context)
		{
		}
		#endregion
	}
}
