// Stand-in for Welririx.Core's attributes (framework replacement): ClientVisibility (the level holder, not an attribute),
// ClientVisibilityAttribute, ChildLinkageAttribute and CodeDefinitionAttribute. They are metadata only.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Holds the visibility levels named in [ClientVisibility(...)]. Not an attribute itself.</summary>
	public class ClientVisibility
	{
		public enum VisibilityLevel
		{
			ClientAssemblyOnly,
			APIConnectionRequired,
			Admin,
			AlwaysVisible,
			AppServer,
			AvailableToClientCode,
			BusinessTier,
			CDRInternal,
			COMPONENT_ONLY,
			CallingClient,
			Category,
			Client,
			ClientIfRules,
			ClientOnly,
			ClientOnlyAccess,
			ClientPrivate,
			ClientReadOnly,
			ClientVisibilityLevel1,
			ClientVisible,
			Common,
			CommunicationsOnly,
			Component,
			Custom,
			DONOT_SHOW,
			Data,
			Debug,
			Default,
			Developer,
			DoNotPropagateToClient,
			EditVisible,
			ForSecurityOnly,
			Form,
			Framework,
			Full,
			Hidden,
			HiddenServer,
			Hide,
			HideFromClient,
			HighVisibility,
			INTERNAL,
			Internal,
			InternalUseOnly,
			Invisible,
			Minimum,
			Mobile,
			NeverShow,
			NonVisual,
			None,
			Normal,
			Nucleus,
			ObjectServices,
			Off,
			OnlyWithinServer,
			PRIVATE,
			PUBLIC_API,
			PackageVisible,
			Panther,
			Primary,
			Private,
			PrivateLevel,
			PrivateProtected,
			PromotLocal,
			Protected,
			Public,
			PublicApi,
			PublicTransportable,
			PublicVisibility,
			Publish,
			QueryOnly,
			ReadOnly,
			ReadOnlyForClients,
			Remote,
			RemoteInstance,
			Restricted,
			SEND_ONLY_NON_NULL_VALUES,
			Server,
			ShowAll,
			ShowProperty,
			Silent,
			Silverlight,
			SiteArea,
			SubclassDevelopersOnly,
			System,
			Unrestricted,
			UserStatus,
			VISIBILITY_LEVEL_CHILD_ONLY,
			VctClientOnly,
			VctClientTIVerbsOnly,
			VerySecure,
			VisibilityReadOnly,
			Visible,
			VisibleOnClient,
			VisibleToApplicationOnly,
			VisibleToGeneratedCodeOnly,
			WebOnly,
			Welririx,
			Yukon,
			ZEQRead,
			eNoClient,
			kClient,
		}
	}

	/// <summary>Marks how far a member is visible to clients.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibilityAttribute : Attribute
	{
		/// <summary>The level names written as ClientVisibilityAttribute.VisibilityLevel.X.</summary>
		public enum VisibilityLevel
		{
			ClientAssemblyOnly,
		}

		public ClientVisibilityAttribute()
		{
		}

		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level)
		{
			Level = level;
		}

		public ClientVisibilityAttribute(VisibilityLevel level)
		{
			Level = (ClientVisibility.VisibilityLevel)Enum.Parse(typeof(ClientVisibility.VisibilityLevel), level.ToString());
		}

		public ClientVisibility.VisibilityLevel Level { get; set; }
	}

	/// <summary>Names the table and column a property links to as a child.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ChildLinkageAttribute : Attribute
	{
		public ChildLinkageAttribute(string table, string column)
		{
			Table = table;
			Column = column;
		}

		public string Table { get; private set; }
		public string Column { get; private set; }
	}
}

namespace Welririx.Core
{
	/// <summary>Marks a code class; IsStandardCodeDefinition = false for codes with their own rules.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class CodeDefinitionAttribute : Attribute
	{
		public bool IsStandardCodeDefinition { get; set; }
	}
}

namespace Welririx
{
	/// <summary>
	/// [ClientVisibility] written in a file that imports only Welririx.Core, .Data and .Business
	/// (PlanHearingTypeCollectionBase.cs): found here through the enclosing namespace. Same meaning as the Core attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibilityAttribute : Welririx.Core.Attributes.ClientVisibilityAttribute
	{
		public ClientVisibilityAttribute()
		{
		}

		public ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel level)
			: base(level)
		{
		}
	}
}
