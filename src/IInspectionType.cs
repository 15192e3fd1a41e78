using System;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionType : IInspectionTypeBase
	{
		/// <summary>
		/// An optional event that generates links between the Inspection Type and the
		/// Applications.
		///
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }

		/// <summary>
		/// A link to the Application Record type with which this Inspection Type record is
		/// associated.
		///
		/// Property summary:
		/// This property can't be null.
		/// </summary>
		IApplicationType ApplicationType { get; set; }

		/// <summary>
		/// An optional event that is used by the system to determine which group should be
		/// performing an inspection, based on one of that group's many specific
		/// Inspection Schedule Assignment rules.
		///
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		Welririx.Core.IEventHandler AssignmentGroupFormula { get; set; }

		/// <summary>
		/// A user-definable short code that best identifies this Inspection Type record.
		///
		/// Property summary:
		/// This property can't be null.
		/// </summary>
		string Code { get; set; }

		/// <summary>
		/// A long name that best describes this Inspection Type.
		///
		/// Property summary:
		/// This property can't be null.
		/// </summary>
		string Description { get; set; }

		/// <summary>
		/// A long name that best describes this Inspection Type when displayed in the Dynamic
		/// PORTAL.
		///
		/// Property summary:
		/// This property null.
		/// </summary>
		string DynamicPORTALDescription { get; set; }

		/// <summary>
		/// The date on which this Inspection Type record became effective.
		///
		/// Property summary:
		/// This property null.
		/// </summary>
		DateTime EffectiveDate { get; set; }

		/// <summary>
		/// The date after which this Inspection Type record is no longer effective.
		///
		/// Property summary:
		/// This property null.
		/// </summary>
		DateTime ExpireDate { get; set; }

		/// <summary>
		/// This is a child collection InspectionType contains 0-many InspectionDetailType objects
		/// </summary>
		IInspectionDetailTypeCollection InspectionDetailTypes { get; }

		/// <summary>
		/// The maximum fee amount that an inspection of this type can have associated with
		/// it. This fee type acts as a cap on inspections created with that inspection
		/// type.
		///
		/// Property summary:
		/// This property can't be null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		IFeeType MaximumInspectionFee { get; set; }

		/// <summary>
		/// An optional event that determines whether an additional inspection can be created
		/// and determines what its Inspection type should be for the application.
		///
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		Welririx.Core.IEventHandler MaximumInspectionFormula { get; set; }

		/// <summary>
		/// An optional event that determines whether an individual inspection of this
		/// Inspection Type should be automatically scheduled for a particular
		/// application.
		///
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		Welririx.Core.IEventHandler ScheduleConditionFormula { get; set; }

		/// <summary>
		/// Overloaded method to verify Inspection Type Entry against table PROJINSPTYPE
		/// </summary>
		/// <returns></returns>
		Result ValidateInspectionType();
	}
}
