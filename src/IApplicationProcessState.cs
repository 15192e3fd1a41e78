using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationProcessState	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationProcessState : IApplicationProcessStateBase
	{
		/// <summary>
		/// <para>Gets and sets the <see cref="Welririx.CDR.Planning.PlanningApplicationStatusDate"/> value.</para>
		/// </summary>
		PlanningApplicationStatusDate ApplicationStatusDateType { get; set; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.String"/> value.</para>
		/// <para/><para>Unique code assigned to this Application Process State.</para>
		/// </summary>
		string Code { get; set; }

		/// <summary>
		/// <Para>Gets and sets the value of <see cref="Welririx.CDR.Planning.ApplicationProcessState"/> object.</Para>
		/// <para><para>References the state to be assigned to the Application when the processing rules have been checked and status
		/// should change.</para></para>
		/// </summary>
		IApplicationProcessState DefaultNextState { get; set; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.DateTime"/> value.</para>
		/// </summary>
		System.DateTime EffectiveDate { get; set; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.DateTime"/> value.</para>
		/// </summary>
		System.DateTime ExpireDate { get; set; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
		/// <para/><para>Indicates whether the application should have the expiration date recalculation during status marking.</para>
		/// </summary>
		bool IsApplicationExpirationDateCalculationRequired { get; set; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
		/// <para/><para>Indicates whether the Application Process State marks the planning department as completed.</para>
		/// </summary>
		bool IsCompletedProcessState { get; set; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
		/// </summary>
		bool IsInitialProcessState { get; set; }

		/// <summary>
		/// <Para>Gets and sets the value of <see cref="Welririx.Core.EventHandler"/> object.</Para>
		/// <para><para>References Formula which determines what Application Process State record should be assigned to the Application
		/// when the processing rules have been checked and status should change.</para></para>
		/// </summary>
		IEventHandler NextStateFormula { get; set; }

		/// <summary>
		/// <Para>Gets and sets the value of <see cref="Welririx.CDR.Planning.StatusCode"/> object.</Para>
		/// <para><para>The status to be recorded on the planning application detail.</para></para>
		/// </summary>
		IStatusCode PlanApplicationStatus { get; set; }

		/// <summary>
		/// <Para>Gets the value of <see cref="Welririx.CDR.Planning.ProcessStateStatusCheckCollection"/> object.</Para>
		/// </summary>
		IProcessStateStatusCheckCollection ProcessStateStatusChecks { get; }

		/// <summary>
		/// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
		/// <para/><para>Marks a status with this process state as only able to be altered by the first user to mark it.
		///             This allows only a single author of a compliance letter.</para>
		/// </summary>
		bool SetStatusDateOnce { get; set; }
	}
}
