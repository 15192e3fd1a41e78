// Stand-in for Welririx.Core.Attachments.AttachmentLinkCollection (framework replacement): a LinkComponentCollection
// of attachment links (InspectionAttachment, ReviewAttachment, PlanningHearingAttachment).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core.Attachments
{
	[Serializable]
	public abstract partial class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection()
		{
		}

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
