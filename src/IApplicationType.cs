using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationType : IApplicationTypeBase
	{
		/// <summary>
		/// Determines if the property should be pre-populated with data from any
		/// organization that is maintained in addition to the Welririx organization.
		/// </summary>
		/// <value>
		/// The CDRAccountTypeConfiguration value for the AccountTypeConfiguration.
		/// </value>
		CDRAccountTypeConfiguration AccountTypeConfiguration { get; set; }

		/// <summary>
		/// The bill type key identifies the type of bill to create when this application type
		/// is processed.
		/// </summary>
		/// <value>
		/// The BillTypeKey.
		/// </value>
		int BillTypeKey { get; set; }

		bool CheckCompletedState(string sProcessState);

		/// <summary>
		/// The collection of structural constraints that are allowed for applications of
		/// this type.
		/// </summary>
		/// <value>
		/// The ConstraintCollection component.
		/// </value>
		IConstraintCollection Constraints { get; }

		/// <summary>
		/// A textual description of the Application Type.
		/// </summary>
		/// <value>
		/// The Description.
		/// </value>
		string Description { get; set; }

		/// <summary>
		/// If the expiration date for the application is calculated, then the event handler
		/// which is assigned to this attribute will be used to calculate the expiration
		/// date when the application number is generated.
		/// </summary>
		/// <value>
		/// The IEventHandler component.
		/// </value>
		IEventHandler ExpirationDateFormula { get; set; }

		/// <summary>
		/// The path to the GIS icon to be displayed on Community Development - Public Portal
		/// GIS pages.
		/// </summary>
		/// <value>
		/// The GISIconPath.
		/// </value>
		string GISIconPath { get; set; }

		Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes);

		/// <summary>
		/// Gets the detailkeys
		/// </summary>
		/// <param name="nProcessState"></param>
		/// <param name="collRetDetailTypes"></param>
		/// <returns></returns>
		Result GetProcessStateApplicationDetails(int nProcessState, bool bStartApplication, out ComponentList collRetDetailTypes);

		/// <summary>
		/// Formerly implemented directly by ApplicationProcessState.GetConditionTypes.
		/// </summary>
		/// <param name="collRetCondTypes"></param>
		/// <returns></returns>
		Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes);

		Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes);

		Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes);

		/// <summary>
		/// Specifies who is the primary holder of the account for applications of this
		/// type.
		/// </summary>
		/// <value>
		/// The CDRRespAccountHolder value for the RespAccountHolder.
		/// </value>
		CDRRespAccountHolder RespAccountHolder { get; set; }
	}
}
