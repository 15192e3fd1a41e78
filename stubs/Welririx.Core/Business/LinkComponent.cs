// Stand-in for Welririx.Core.Business.LinkComponent and Welririx.Core.Attachments.AttachmentLink (framework
// replacement): components of link tables (keys made of the keys of the linked rows); they behave as Component.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract partial class LinkComponent : Component, ILinkComponent
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}

namespace Welririx.Core.Attachments
{
	/// <summary>A link between a record and an attachment (Core.Attachments.Attachment).</summary>
	[Serializable]
	public abstract partial class AttachmentLink : LinkComponent
	{
		protected AttachmentLink()
		{
		}

		protected AttachmentLink(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
