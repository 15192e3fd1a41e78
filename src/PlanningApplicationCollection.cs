/*
 * Loads and updates collections of planning applications by building DBOperativeCollection
 * criteria and passing them to Load overloads. LoadByLinkedAssociatedAddress runs two loads, the
 * main criteria plus address criteria into this collection and the main criteria plus
 * linked-address criteria into a temporary collection, and merges them only while the combined
 * count stays under MaxCount. AddApplicantToAll walks the loaded items and adds a copied applicant
 * to each inside its own transaction, collecting the applications that were rolled back or failed
 * to commit. Results are accumulated with Result's += operator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.CDR.Planning
{
	[ Serializable ]
	public class PlanningApplicationCollection : PlanningApplicationCollectionBase, IPlanningApplicationCollection
	{
		public PlanningApplicationCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
		public PlanningApplicationCollection() {}

		/// <summary>
		/// Builds a new collection and adds each operative from oWhere to it; if oWhere is null the
		/// new collection comes back empty. The copy is a separate list, so appending to one does
		/// not change the other.
		/// </summary>
		private DBOperativeCollection CopyOperatives( DBOperativeCollection oWhere )
		{
			DBOperativeCollection oCopy = new DBOperativeCollection();
			if( oCopy != null && oWhere != null )
			{
				foreach( IDOperative oOp in oWhere )
				{
					oCopy.Add( oOp );
				}
			}

			return oCopy;
		}


		/// <param name="oWhere">The criteria specified by the user</param>
		/// <param name="oAddressWhere">The criteria specified by the user for the Address.</param>
		/// <param name="oLinkedAddressWhere">The search criteria for the linked address.</param>
		public Result LoadByLinkedAssociatedAddress( DBOperativeCollection oSelect, DBOperativeCollection oWhere, DBOperativeCollection oAddressWhere, DBOperativeCollection oLinkedAddressWhere, int MaxCount )
		{
			Result oResult = Result.Success;
			int iResultCount = 0;
			// The copy is taken before oWhere gets the address nest below, so the linked query
			// starts from the caller's criteria without the address criteria.
			DBOperativeCollection oLinkedWhere = CopyOperatives( oWhere );
			IPlanningApplicationCollection oTempCollection = (IPlanningApplicationCollection) ServerApplication.NewComponent
				( "Welririx.CDR.Planning.PlanningApplicationCollection", this.UserInfo );

			// oWhere is changed in place: the caller's collection gains the nested address
			// criteria.
			if( oResult.IsSuccess && oAddressWhere.Count > 0 )
			{
				oWhere.Add( new IDOpNestCollection(	oAddressWhere, Concatinator.None, Concatinator.None ) );
			}

			if( oResult.IsSuccess )
			{
				// Loads into this collection with MaxCount as the cap; the count afterwards
				// decides whether the second query runs.
				oResult = Load( oSelect, oWhere, null, true, true, 1, MaxCount );
				iResultCount = this.Count;
			}

			if( oResult.IsSuccess )
			{
				// Reaching the cap means the search is treated as too broad; for MaxCount 101 and
				// 101 rows the message is formatted with 100.
				if( iResultCount >= MaxCount )
				{
					oResult = new Result( 2140989, ResultSeverity.Information, string.Format( LoadLocalString( "TooManySearchResults" ), MaxCount - 1 ) );
				}
				// LOAD SECOND COLLECTION
				else if( oLinkedAddressWhere.Count > 0 )
				{
					oLinkedWhere.Add( new IDOpNestCollection(
						oLinkedAddressWhere, Concatinator.None, Concatinator.None ) );

					// The second load only asks for the remaining room: with MaxCount 50 and 30
					// rows already loaded, it requests at most 20.
					oResult = oTempCollection.Load( oSelect, oLinkedWhere, null, true, true, 1, MaxCount - iResultCount );
					if( oResult.IsSuccess )
					{
						iResultCount += oTempCollection.Count;
						// If the combined total reaches the cap, the temporary results are not
						// merged and this collection keeps only the first query's rows.
						if( iResultCount >= MaxCount )
						{
							oResult = new Result( 2140989, ResultSeverity.Information, string.Format( LoadLocalString( "TooManySearchResults" ), MaxCount - 1 ) );
						}
						else
						{
							//MERGE COLLECTIONS
							foreach( IPlanningApplication oTempApplication in oTempCollection )
							{
								this.Add( oTempApplication );
							}
						}
					}
				}
			}

			return oResult;
		}

		public Result Load(DBOperativeCollection select, DBOperativeCollection where)
		{
			Result res = Result.Success;
			// Delegates to the seven-argument overload with a null schema and the flag values
			// false and true.
			res += Load(select, where, null, false, true);
			return res;
		}

		/// <summary>
		/// OK to access database
		/// </summary>
		public Result Load( DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, CDBProvider Provider )
		{
			Result oResult = Result.Success;
			DataSetPager oPager = null;
			DataSource oSource = new DataSource();
			SchemaLoader sl = ServerApplication.GetSchemaLoader( Provider );

			//build up primary schema

			// SCHEMA LOAD
			oResult = sl.AddToSchemaByCommonID( "CDR.Planning", "PlanningApplication", ref schema );

			if (oResult.IsSuccess)
			{
				oResult = oSource.Init(schema, Provider);
			}

			if(oResult.IsSuccess)
			{
				// The pager is filled through ref and only read after a successful select.
				oResult = oSource.Select_AsSingleTable(select, where, ref oPager);
			}

			if(oResult.IsSuccess)
			{
				// Items are built from the first table even when it has no rows, so an empty load
				// still leaves the collection rebuilt before NoDataFound is returned.
				this.MakeItemList(oPager.Tables[0]);				
				if( oPager.Tables[0].Rows.Count == 0 )
				{
					oResult = Result.NoDataFound;
				}
			}

			return oResult;
		}

		public Result LoadAssociatedApplications( string sKeyName, string sKeyValue )
		{
			Result oResult = Result.Success;
			DBOperativeCollection oSelect = new DBOperativeCollection();
			oSelect.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanningApplication" ) );
			DBOperativeCollection oWhere = new DBOperativeCollection();

			// Key names are matched exactly and case-sensitively; any other name leaves the where
			// list empty, so Load runs with no filter.
			if( sKeyName == "Address" )
			{
				oWhere.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanningApplication.AssociatedProperties.Address", ComparisonOperator.Equal, sKeyValue ) );
			}
			else if( sKeyName == "Parcel" )
			{
				oWhere.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanningApplication.AssociatedProperties.Parcel", ComparisonOperator.Equal, sKeyValue ) );
			}
			else if( sKeyName == "Property" )
			{
				oWhere.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanningApplication.AssociatedProperties.Property", ComparisonOperator.Equal, sKeyValue ) );
			}

			oResult = Load( oSelect, oWhere );
			return oResult;
		}

		[ Obsolete( "This method has been deprecated, use the AddApplicantToAll method with the transferType parameter." ) ]
		public Result AddApplicantToAll( IApplicant oAddApplicant, ISupervisorApproval oBillAcctChangeApproval, bool bTransferFeeTransactions, out IPlanningApplicationCollection oFailedApplications )
		{
			Result oResult = Result.Success;

			// true maps to BillingAccountChangeTransferType.Full and false to Simple.
			oResult += AddApplicantToAll( oAddApplicant, oBillAcctChangeApproval, ( bTransferFeeTransactions ) ? BillingAccountChangeTransferType.Full : BillingAccountChangeTransferType.Simple, 
				out oFailedApplications );

			return oResult;
		}

		public Result AddApplicantToAll( IApplicant oAddApplicant, ISupervisorApproval oBillAcctChangeApproval, BillingAccountChangeTransferType transferType, out IPlanningApplicationCollection oFailedApplications )
		{
			Result oResult = Result.Success;
			string sMethodKey = "AddApplicantToAll";

			// Created before the argument checks so the out parameter is always assigned; if any
			// argument is null the loop is skipped and Success is returned with an empty failed
			// list.
			oFailedApplications = (IPlanningApplicationCollection) ServerApplication.NewComponent(
				"Welririx.CDR.Planning.PlanningApplicationCollection", this.UserInfo );

			if( oAddApplicant != null && oBillAcctChangeApproval != null && oFailedApplications != null)
			{
				foreach(IPlanningApplication oPlanningApplication in this)
				{
					Result oTempResult = Result.Success;
					IApplicant oNewApplicant = (IApplicant) ServerApplication.NewComponent(
						"Welririx.CDR.Planning.Applicant", this.UserInfo );

					bool bSkip = false;

					// When no applicant component can be created, the application is passed over
					// without an error and without being listed as failed.
					if( oNewApplicant != null )
					{
						oTempResult += BeginTransaction( sMethodKey );
						if( oTempResult.IsSuccess )
						{
							// Each application gets its own copy of the caller's applicant, so the
							// caller's object is left as it was.
							oTempResult += ((Applicant) oNewApplicant).CopyFrom( oAddApplicant );
							oNewApplicant.PlanningApplication = oPlanningApplication;
							
							oTempResult += oPlanningApplication.AddApplicant( oNewApplicant, true );

							// The billing transfer runs only when adding the applicant succeeded
							// without code 2140987 or a critical severity, the "CDR Billing"
							// server license is held, and the source applicant is the responsible
							// account holder.
							if( oTempResult.IsSuccess && oTempResult.Code != 2140987 &&
								oTempResult.Severity != ResultSeverity.Critical &&
								this.UserInfo.HasPurchasedServerLicense( "CDR Billing" ) &&
								oAddApplicant.IsRespAccountHolder == true )
							{
								oTempResult += oPlanningApplication.ProcessBillingAccountTransfer(
									oBillAcctChangeApproval, transferType );
							}

							// The same test decides commit or rollback, so code 2140987 rolls back
							// even when the result reports success.
							if( oTempResult.IsSuccess && oTempResult.Code != 2140987 &&
								oTempResult.Severity != ResultSeverity.Critical )
							{
								oTempResult += CommitTransaction( sMethodKey );
								if( !oTempResult.IsSuccess )
								{
									oResult += oTempResult;
									bSkip = true;
								}
							}
							else
							{
								oTempResult += RollBackTransaction( sMethodKey );
								oResult += oTempResult;
								bSkip = true;
							}

							if( bSkip )
							{
								// Only applications that were rolled back or failed to commit are listed here. When
								// BeginTransaction fails, the error goes into oResult but the
								// application is not added to the failed list.
								oFailedApplications.Add( oPlanningApplication );
							}
						}
						else
						{
							// A failed BeginTransaction is reported in the overall result, and the
							// loop moves on to the next application.
							oResult += oTempResult;
						}
					}
				}
			}

			return oResult;
		}
	}
}
