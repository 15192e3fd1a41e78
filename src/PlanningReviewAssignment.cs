/*
 * Manages a planning review assignment record. Single-record add, update and delete each wrap the
 * base class's internal write in a named transaction. The batch methods take a list of assignment
 * keys and reuse this one instance for every key: they clear it, set AssignmentKey, load the row,
 * then change or delete it. All of this runs inside one transaction that commits only if every
 * step succeeded. Two check methods query for matching assignments and report through an out flag
 * whether any exist. After a batch call, the instance holds whatever was last loaded.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// PlanningReviewAssignment
	/// </summary>
	[Serializable()]
	public class PlanningReviewAssignment : PlanningReviewAssignmentBase, IPlanningReviewAssignment
	{
		#region Constructor
		public PlanningReviewAssignment()
			: base()
		{
		}
		public PlanningReviewAssignment(SerializationInfo info, StreamingContext context): base(info,context)
		{
		}
		#endregion
		#region PublicCustomMethods

		/// <summary>
		/// These three public methods delegate to the overridden Add, Update and Delete below, so
		/// each call runs in its own transaction.
		/// </summary>
		public  Result AddReviewAssignment()
		{
			return Add();
		}

		public  Result UpdateReviewAssignment()
		{
			return Update();
		}

		public  Result DeleteReviewAssignment()
		{
			return Delete();
		}

		/// <summary>
		/// Deletes every listed assignment inside one transaction. Each key is cast with
		/// Converter.CastToInt, loaded, and deleted through DeleteInternal, so no nested
		/// transaction is started; an empty list simply commits an empty transaction.
		/// </summary>
		public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("DeleteAssignmentByKey");

			if (oResult.IsSuccess)
			{

				try
				{
					foreach (object oAssignmentKey in oToBeDeletedList)
					{

						// Clear resets the previous key's values so each load starts from a blank
						// object.
						oResult = Clear();

						if (oResult.IsSuccess)
						{
							this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
							

							oResult = LoadByKey();

                            // A key whose load reports no data is skipped rather than deleted.
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
							{
								oResult = base.DeleteInternal();
							}

							// The first failure stops the loop and leaves oResult failed, so the
							// whole batch is rolled back below.
							if (oResult.HasFailed)
							{
								break;
							}
						}
					}

					// The rollback result is appended with += so the original error stays in the
					// returned result.
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("DeleteAssignmentByKey");
					}
					else 
					{
						oResult += base.RollBackTransaction("DeleteAssignmentByKey");
					}
				}
				catch (Exception e)
				{
					// An exception rolls back everything done so far and adds a fatal result
					// carrying the exception message.
					oResult += base.RollBackTransaction("DeleteAssignmentByKey");
					oResult += new Result(3989999L, ResultSeverity.Fatal, e.Message, e);
				}
			}
			return oResult;

		}

		/// <summary>
		/// Uses the same load-modify-write loop as DeleteAssignmentByKey, but sets
		/// Reviewer.EmployeeID on each found assignment and saves it with UpdateInternal inside the
		/// shared transaction.
		/// </summary>
		public Result ReassignReviewer(ArrayList oAssignmentKeyList, string sNewReviewer)
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("ReassignReviewer");

			if (oResult.IsSuccess)
			{

				try
				{
					foreach (object oAssignmentKey in oAssignmentKeyList)
					{

						oResult = Clear();

						if (oResult.IsSuccess)
						{
							this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
							

							oResult = LoadByKey();

                            if (oResult.IsSuccess 
                                && !oResult.IsNoDataFound)
							{
								this.Reviewer.EmployeeID  = sNewReviewer;
							
								oResult = base.UpdateInternal();
							}

							if (oResult.HasFailed)
							{
								break;
							}
						}
					}

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("ReassignReviewer");
					}
					else 
					{
						oResult += base.RollBackTransaction("ReassignReviewer");
					}
				}
				catch (Exception e)
				{
					oResult += base.RollBackTransaction("ReassignReviewer");
					oResult += new Result(3989998L, ResultSeverity.Fatal, e.Message, e);
				}
			}
			return oResult;

		}

		/// <summary>
		/// Uses the same loop again, overwriting AssignmentArea with sArea on each found assignment
		/// before UpdateInternal.
		/// </summary>
		public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("ReassignArea");

			if (oResult.IsSuccess)
			{

				try
				{
					foreach (object oAssignmentKey in oAssignmentKeyList)
					{

						oResult = Clear();

						if (oResult.IsSuccess)
						{
							this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
							

							oResult = LoadByKey();

                            if (oResult.IsSuccess
                                && !oResult.IsNoDataFound)
							{
                                this.AssignmentArea = sArea;
							
								oResult = base.UpdateInternal();
							}

							if (oResult.HasFailed)
							{
								break;
							}
						}
					}

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("ReassignArea");
					}
					else 
					{
						oResult += base.RollBackTransaction("ReassignArea");
					}
				}
				catch (Exception e)
				{
					oResult += base.RollBackTransaction("ReassignArea");
					oResult += new Result(3989998L, ResultSeverity.Fatal, e.Message, e);
				}
			}
			return oResult;

		}


		/// <summary>
		/// Reports whether an assignment already exists with the given review type, assignment
		/// group and area. The query selects only AssignmentKey, and bReviewerFound becomes false
		/// only when the query succeeds with zero rows; on any error the flag stays true.
		/// </summary>
		public Result CheckAssignmentArea(int nReviewTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bReviewerFound)
		{
			Result oResult = Result.Success;


			bReviewerFound = true;

			try
			{
				DBOperativeCollection oColumn = new DBOperativeCollection();

				oColumn.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningReviewAssignment.AssignmentKey"));



				DBOperativeCollection oWhereFilter = new DBOperativeCollection();

				oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningReviewAssignment.ReviewType.ReviewTypeKey", ComparisonOperator.Equal, nReviewTypeKey));
				oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningReviewAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup));
				oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningReviewAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea));

                // Add assignment key with not equals as a search condition 
                if (nAssignKey > NullDefault.IntDefault)
                {
                    // When a real key is passed, that row is excluded so an assignment being
                    // edited does not match itself.
                    oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningReviewAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey));
                }

				DataSource oDS = new DataSource();

				DataSetPager oPager = null;

				// The schema comes from the user's default provider, and each following step runs
				// only if the previous one succeeded.
				SchemaLoader oLoader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);

				CDBSchema oSchema = null;

				oResult = oLoader.GenerateSchemaByCommonID("CDR.Planning", "PlanningReviewAssignment", ref oSchema);

				if (oResult.IsSuccess)
				{
					// The AssignmentGroup and ReviewType schemas are added so the filter paths
					// through those relations can be resolved.
					oResult = oLoader.AddToSchemaByCommonID("CDR.Planning", "PlanningReviewAssignment.AssignmentGroup", ref oSchema);
				}

				if (oResult.IsSuccess)
				{
					oResult = oLoader.AddToSchemaByCommonID("CDR.Planning", "PlanningReviewAssignment.ReviewType", ref oSchema);
				}


				if (oResult.IsSuccess)
				{
					oResult = oDS.Init(oSchema, base.UserInfo.UsersDefaultProvider);

				}

				if (oResult.IsSuccess)
				{
					oResult = oDS.Select_AsSingleTable(oColumn, oWhereFilter, ref oPager);
				}

				// The first table of the pager holds the matching keys; any row at all leaves the
				// flag true.
				if (oResult.IsSuccess && oPager.Tables[0].Rows.Count == 0)
				{
					bReviewerFound = false;
				}
			}
			catch (Exception e)
			{
				oResult += new Result(3989996L, ResultSeverity.Fatal, e.Message, e);
			}


			return oResult;

		}

		/// <summary>
		/// Loads the assignment collection filtered by assignment group. bRecordFound is cleared
		/// only when the load succeeds with no items; if the factory returns null, success is
		/// returned with the flag still true.
		/// </summary>
		public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
		{
			Result oResult = Result.Success;

			bRecordFound = true;

			try
			{

				// The collection is created through the server component factory by its full type
				// name, using this object's user info.
				IPlanningReviewAssignmentCollection oColl = (IPlanningReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningReviewAssignmentCollection", null, base.UserInfo);


				if(oColl != null)
				{				
			
					oColl.AssignmentGroup = sAssignmentGroupKey;

					oResult = oColl.Load();


					if (oResult.IsSuccess && oColl.Count == 0)
					{
						bRecordFound = false;
					}
				}
			}
			catch (Exception e)
			{
				oResult += new Result(3989996L, ResultSeverity.Fatal, e.Message, e);
			}	


			return oResult;

		}

		#endregion


		#region Business Methods
		/// <summary>
		/// Add the object to the database...
		/// </summary>
		public override Result Add()
		{
			
			// Begins a named transaction, writes through AddInternal, then commits or rolls back;
			// an exception rolls back and appends error 2031.
			Result oResult = Result.Success;

			oResult = base.BeginTransaction("AddPlanRevAsgn");

			if (oResult.IsSuccess)
			{
				try 
				{
					oResult = base.AddInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("AddPlanRevAsgn");
					}
					else
					{
						oResult += base.RollBackTransaction("AddPlanRevAsgn");
					}
				}
				catch (Exception oException)
				{
					oResult += base.RollBackTransaction("AddPlanRevAsgn");
					oResult += new Result(2031, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update the object in the database...
		/// </summary>
		public override Result Update()
		{
			// Same transaction pattern around UpdateInternal, with error 2032 on an exception.
			Result oResult = Result.Success;

			oResult = base.BeginTransaction("UpdatePlanRevAsgn");

			if (oResult.IsSuccess)
			{
				try 
				{
					oResult = base.UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("UpdatePlanRevAsgn");
					}
					else
					{
						oResult += base.RollBackTransaction("UpdatePlanRevAsgn");
					}
				}
				catch (Exception oException)
				{
					oResult += base.RollBackTransaction("UpdatePlanRevAsgn");
					oResult += new Result(2032, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Delete the object in the database based upon key values...
		/// </summary>
		public override Result Delete()
		{
			// Same transaction pattern around DeleteInternal, with error 2033 on an exception.
			Result oResult = Result.Success;

			oResult = base.BeginTransaction("DeletePlanRevAsgn");

			if (oResult.IsSuccess)
			{
				try 
				{
					oResult = base.DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("DeletePlanRevAsgn");
					}
					else
					{
						oResult += base.RollBackTransaction("DeletePlanRevAsgn");
					}
				}
				catch (Exception oException)
				{
					oResult += base.RollBackTransaction("DeletePlanRevAsgn");
					oResult += new Result(2033, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

		#endregion

	}
}
