using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningCondition	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningCondition : IPlanningConditionBase
	{
		Result AddPlanningCondition();

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a plannng bldg autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Building Autostatus Formula<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> BLDGAUTOSTATUSFRMKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 7<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.Core.IEventHandler" />
		Welririx.Core.IEventHandler BuildingAutoStatusFormula { get; set; }

		/// <summary>
		/// Decides whether this condition carries over to the application of the given family and
		/// key. The result is false when no inheritance rule is set (key 1 or less), or when the
		/// family or rule type is not one of those handled here. ALL returns true without loading
		/// the application.
		/// </summary>
		bool CheckInheritance(CDRProductFamily prodFam, int key);

		/// <summary>
		/// <para>
		///	Text/Rule associated with the planning condition.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Text<br/>
		/// <b>Data:</b> Optional, default is "".<br/>
		/// <b>Property:</b> Optional, default is "".<br/>
		/// <b>Column name:</b> CONDTEXT<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (2000)<br />
		/// <b>Sequence:</b> 10<br />
		///<b>Attributes:</b>
		///<br/>
		///<b>UI Hint:</b> Text<br />
		/// </para>
		///</value>
		string ConditionText { get; set; }

		/// <summary>
		/// <para>
		///	Title of the planning condition.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Title<br/>
		/// <b>Data:</b> Required, default is "".<br/>
		/// <b>Property:</b> Optional, default is "".<br/>
		/// <b>Column name:</b> CONDTITLE<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (300)<br />
		/// <b>Sequence:</b> 12<br />
		///<b>Attributes:</b>
		///<br/>
		///<b>UI Hint:</b> Text<br />
		/// </para>
		///</value>
		string ConditionTitle { get; set; }

		/// <summary>
		/// <para>
		///	Condition Type
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Type<br/>
		/// <b>Data:</b> Required, default is 1.<br/>
		/// <b>Property:</b> Optional, default is 1.<br/>
		/// <b>Column name:</b> CONDTYPE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 13<br />
		///<b>Attributes:</b>
		///<br/>
		///<b>UI Hint:</b> List<br />
		/// </para>
		///</value>
		Welririx.CDR.ConditionTypeEnum ConditionType { get; set; }

		/// <summary>
		/// Copies every column of another planning condition into this one and marks them dirty (used when conditions are copied between applications).
		/// </summary>
		Result CopyFrom(IComponent source);

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a deferred milestone code.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Deferred Milestone<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> DEFFERREDMILESTONE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 14<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionMilestoneRule" />
		IPlanningConditionMilestoneRule DefferredMilestone { get; set; }

		/// <summary>
		/// <para>
		///	Indicates a unique abbreviation of a department that is associated with a planning condition type.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Department<br/>
		/// <b>Data:</b> Optional, default is " ".<br/>
		/// <b>Property:</b> Optional, default is " ".<br/>
		/// <b>Column name:</b> DEPARTMENT<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 15<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionDepartment" />
		IPlanningConditionDepartment Department { get; set; }

		/// <summary>
		/// <para>
		///	Condition effective date
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Effective Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> EFFDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 16<br />
		///<b>Attributes:</b>
		///<br/>
		///<b>UI Hint:</b> Date<br />
		/// </para>
		///</value>
		System.DateTime EffectiveDate { get; set; }

		/// <summary>
		/// <para>
		///	Condition exp date'
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Expire Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> EXPDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 17<br />
		///<b>Attributes:</b>
		///<br/>
		///<b>UI Hint:</b> Date<br />
		/// </para>
		///</value>
		System.DateTime ExpireDate { get; set; }

		/// <summary>
		/// <para>
		///	Indicator that the condition text has changedfrom original.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Text Changed<br/>
		/// <b>Data:</b> Optional, default is "N".<br/>
		/// <b>Property:</b> Optional, default is "N".<br/>
		/// <b>Column name:</b> CONDTEXTCHANGED<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (1)<br />
		/// <b>Sequence:</b> 18<br />
		///<b>Attributes:</b>
		///<br/>
		///<b>UI Hint:</b> Boolean<br />
		/// </para>
		///</value>
		bool HasConditionTextChanged { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a plannng inherit rule.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Inherit Rule<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> INHERITRULEKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 19<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionInheritanceRule" />
		IPlanningConditionInheritanceRule InheritanceRule { get; set; }

		/// <summary>
		/// A condition counts as inherited only when it has a parent (key above 1). A building
		/// origin whose key equals this planning application's key does not count as inherited.
		/// </summary>
		bool IsInheritedCondition { get; }

		/// <summary>
		/// <para>
		///	Milestone Date
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Milestone Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> MILESTONEDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 20<br />
		/// </para>
		///</value>
		System.DateTime MilestoneDate { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a planning bldg autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Milestone Rule<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> MILESTONERULE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 21<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionMilestoneRule" />
		IPlanningConditionMilestoneRule MilestoneRule { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of the entitlement that the data was originally linked to.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Origin Application Key<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> ORIGINAPKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 23<br />
		/// </para>
		///</value>
		int OriginApplicationKey { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the CDR Type of the entitlement to which the data was originally linked.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Origin CDR Type<br/>
		/// <b>Data:</b> Optional, default is 0.<br/>
		/// <b>Property:</b> Optional, default is 0.<br/>
		/// <b>Column name:</b> ORIGINCDRTYPE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (5)<br />
		/// <b>Sequence:</b> 24<br />
		/// </para>
		///</value>
		Welririx.CDR.CDRProductFamily OriginCDRType { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a parent app plan.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Parent Application Key<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> PARENTAPKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 25<br />
		/// </para>
		///</value>
		int ParentApplicationKey { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the CDR Type of the entitlement that the data was originally added to.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Parent CDR Type<br/>
		/// <b>Data:</b> Optional, default is 0.<br/>
		/// <b>Property:</b> Optional, default is 0.<br/>
		/// <b>Column name:</b> PARENTCDRTYPE<br/>
		/// <b>Type:</b> Decimal<br />
		/// <b>Length:</b> (5.0)<br />
		/// <b>Sequence:</b> 26<br />
		/// </para>
		///</value>
		Welririx.CDR.CDRProductFamily ParentCDRType { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a particular planning application.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Application<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> APPLANKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 27<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningApplication" />
		IPlanningApplication PlanningApplication { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a planning autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Autostatus Formula<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> PLANAUTOSTATUSFRMKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 28<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.Core.IEventHandler" />
		Welririx.Core.IEventHandler PlanningAutoStatusFormula { get; set; }

		/// <summary>
		/// <para>
		///	Planning Condition No
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Condition No<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> PLANCONDNO<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 29<br />
		/// </para>
		///</value>
		int PlanningConditionNumber { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a a planning condition type.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Condition Type<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> PLCONDTYPE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 31<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionType" />
		IPlanningConditionType PlanningConditionType { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a planning project autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Project Autostatus Formula<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> PROJAUTOSTATUSFRMKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 32<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.Core.IEventHandler" />
		Welririx.Core.IEventHandler ProjectAutoStatusFormula { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a Planning Status.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Condition Status<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> APPLANSTATUSKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 34<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionStatus" />
		IPlanningConditionStatus Status { get; set; }

		/// <summary>
		/// <para>
		///	Indicates the user name of who last updated the planning condition status.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Status By<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> STATUSBY<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (30)<br />
		/// <b>Sequence:</b> 35<br />
		/// </para>
		///</value>
		string StatusBy { get; set; }

		/// <summary>
		/// <para>
		///	Date of the last status update
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Status Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> STATUSDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 36<br />
		///<b>Attributes:</b>
		///<br/>
		///<b>UI Hint:</b> DateTime<br />
		/// </para>
		///</value>
		System.DateTime StatusDate { get; set; }

		/// <summary>
		/// Moves the status from oldStatusKey to newStatusKey, writes a STATUSUPDATE log entry and
		/// commits both together. The call does nothing and returns success when the current status
		/// is not oldStatusKey. This check is also what makes the child cascade stop at conditions
		/// already moved.
		/// </summary>
		Result UpdateStatus(int oldStatusKey, int newStatusKey);
	}
}
