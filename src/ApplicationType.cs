/*
 * Implements a server-side business component for a planning application type. It seeds a new type
 * with default constraints and status code links, and answers queries for the condition,
 * inspection, review, detail, fee and hearing types that apply to a given process state. Most
 * query methods follow one pattern: build select, where and order-by collections, run them through
 * a DataSource bound to a generated schema, then turn each returned key into a loaded component
 * added to an output collection. Add, Update, Delete and CloneApplicationType each wrap their work
 * in a named transaction and commit only when the accumulated Result is successful. Update and
 * cloning also push the Primary Site constraint to Required for an ORM account, matching what
 * AddConstraints does for new types.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.CDR.Planning
{
	/// ApplicationType Subclass for the Planning Application.
	/// <summary>
	/// Application Type.
	/// </summary>
	[Serializable()]
	public class ApplicationType : ApplicationTypeBase, IApplicationType
	{
        /// <summary>
        /// Exposes AccountTypeConfiguration as its numeric value. The getter casts the enum to
        /// short and the setter casts the short back, so any short value is accepted here with no
        /// range check.
        /// </summary>
        public short AccountType
        {
            get { return (short)AccountTypeConfiguration; }
            set { AccountTypeConfiguration = (CDRAccountTypeConfiguration)value; }
        }

		/// <summary>
		/// Serialization constructor that hands everything to the base. Because the field
		/// initializer of m_bSkipCheckChildrenFlag still runs, a deserialized instance starts with
		/// the flag false.
		/// </summary>
		public ApplicationType( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		public ApplicationType()
		{

		}

        /// <summary>
        /// Used to skip check children for Batch Apply Condition's fix.
        /// </summary>
        private bool m_bSkipCheckChildrenFlag = false;

        /// <summary>
        /// Used to skip check children for Batch Apply Condition's fix.
        /// </summary>
        public bool SkipCheckChildrenFlag
        {
            // AddConstraints reads this flag for each constraint it creates. It has to be set
            // before that call to have any effect.
            get { return m_bSkipCheckChildrenFlag; }
            set { m_bSkipCheckChildrenFlag = value; }
        }

		/// <summary>
		/// Add all default constraints for a new created application type.
		/// </summary>
		/// <returns></returns>
		public  Result AddConstraints()
		{
			// The results of the twelve lookups are merged with +=, so any failed lookup leaves
			// the combined result unsuccessful.
			Result result = Result.Success;

			//  12 default constraints for a new created application type
			string[] arrDeftConstraintNames = new string[12];

			// LoadLocalString writes the localized display name into the array slot by ref, using
			// the given resource key.
			result +=LoadLocalString(ref arrDeftConstraintNames[0], "PrimarySite");
			result +=LoadLocalString(ref arrDeftConstraintNames[1], "AssociatedSites");
			result +=LoadLocalString(ref arrDeftConstraintNames[2], "DeclaredValuation");
			result +=LoadLocalString(ref arrDeftConstraintNames[3], "CalculatedValuation");
			result +=LoadLocalString(ref arrDeftConstraintNames[4], "WorkType");
			result +=LoadLocalString(ref arrDeftConstraintNames[5], "OccupancyType");
			result +=LoadLocalString(ref arrDeftConstraintNames[6], "SquareFootage");
			result +=LoadLocalString(ref arrDeftConstraintNames[7], "Priority");
			result +=LoadLocalString(ref arrDeftConstraintNames[8], "Plans");
			result +=LoadLocalString(ref arrDeftConstraintNames[9], "Pages");
			result +=LoadLocalString(ref arrDeftConstraintNames[10], "DescriptionOfProject");
			result +=LoadLocalString(ref arrDeftConstraintNames[11], "Applicants");

			// No constraint is created unless all twelve name lookups succeeded.
			if (result.IsSuccess)
			{
				// The bound of 12 must stay equal to the array length and to the number of switch
				// cases.
				for(int i=0; i<12; i++)
				{
					// Each iteration asks the server factory for a fresh Constraint component for
					// the current user.
					IConstraint constraint = (IConstraint)ServerApplication.NewComponent(@"Welririx.CDR.Planning.Constraint", UserInfo);
					#region skip check children in case of Batch Apply
					// In batch-apply mode the constraint gets NoValidateChildren, so child
					// validation is skipped when it is saved with this type.
					if (SkipCheckChildrenFlag)
						constraint.BatchFlags	= ComponentBatchFlags.NoValidateChildren;
					#endregion

					if (constraint != null)
					{
                        // Maps the loop index to a control type. Only index 0 (PrimarySite) can
                        // receive a non-default setting, and it does so only for an ORM account.
                        switch (i)
                        {
                            case 0:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.PrimarySite;
                                if (AccountTypeConfiguration == CDRAccountTypeConfiguration.ORMAccount)
                                    constraint.Setting = CDRConstraintsEnum.Required;
                                break;
                            case 1:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.AssociatedSites;
                                break;
                            case 2:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.DeclaredValuation;
                                break;
                            case 3:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.CalculatedValuation;
                                break;
                            case 4:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.WorkType;
                                break;
                            case 5:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.OccupancyType;
                                break;
                            case 6:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.SquareFootage;
                                break;
                            case 7:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Priority;
                                break;
                            case 8:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Plans;
                                break;
                            case 9:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Pages;
                                break;
                            case 10:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.DescriptionOfProject;
                                break;
                            case 11:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Applicants;
                                break;
                        }

						// Each constraint is linked to this application type and has no milestone.
						constraint.ApplicationTypeKey = this;
						constraint.Milestone = null;
                        // Keeps the Required set in case 0 and puts every other constraint on
                        // Default. For example, on an ORM account iteration 0 stays Required while
                        // iteration 1 becomes Default; on any other account type both become
                        // Default.
                        if (constraint.Setting != CDRConstraintsEnum.Required)
						    constraint.Setting = CDRConstraintsEnum.Default;
						constraint.ConstraintName = arrDeftConstraintNames[i];

						// An empty name means the resource lookup returned nothing. The
						// accumulated result is then replaced with an error and the loop ends, so
						// later constraints are never created, while those already added stay in
						// Constraints.
						if(constraint.ConstraintName == "")
						{
							result	= new Result( 2090, ResultSeverity.Errors, "Resources do not exist for constraint name." );
							break;
						}

                        // The CalculatedValuation constraint (index 3) is built and named but not
                        // added to Constraints, so at most eleven of the twelve are added.
                        if (constraint.ConstraintControlType != CDRConstraintControlEnum.CalculatedValuation)
                            result +=Constraints.Add(constraint);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Reads the stored setting of one constraint control type for this application type
		/// straight from the database. It returns Invalid when the key is 1 or less, when the load
		/// fails, or when no matching row exists.
		/// </summary>
		public CDRConstraintsEnum GetConstraintSetting(CDRConstraintControlEnum ctl)
		{
			Result result = Result.Success;
			CDRConstraintsEnum setting = CDRConstraintsEnum.Invalid;
			IConstraint constraint = ServerApplication.NewComponent<IConstraint>();

			// The query is issued only for a key greater than 1; otherwise the method returns
			// Invalid without touching the database.
			if(ApplicationTypeKey > 1)
			{
				DBOperativeCollection colWhere = new DBOperativeCollection();
				// The two equality conditions select the constraint whose control type matches ctl
				// and whose ApplicationTypeKey matches this type.
				colWhere.Add(new IDOperativeByCommonID("CDR.Planning", "Constraint.ConstraintControlType", ComparisonOperator.Equal, ctl));
				colWhere.Add(new IDOperativeByCommonID("CDR.Planning", "Constraint.ApplicationTypeKey.ApplicationTypeKey", ComparisonOperator.Equal, ApplicationTypeKey));

				result	= constraint.Load(colWhere);
				// A successful load that finds no row leaves setting at Invalid.
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					setting = constraint.Setting;;
				}
			}

			return setting;
		}


       
		/// <summary>
		/// Creates a StatusCodeLink in StatusCodes for each code string in
		/// ThePlanningStatus.StatusCodes whose StatusCode row can be loaded. It returns NoDataFound
		/// for a null or empty list and stops at the first failed load. Otherwise it returns the
		/// result of the last load, so a missing final code can yield NoDataFound even when earlier
		/// links were added.
		/// </summary>
		public  Result AddStatusCodes()
		{
			Result result = Result.Success;
			System.Collections.ArrayList	arrStatusCodes =ThePlanningStatus.StatusCodes;

			if (arrStatusCodes == null ||  arrStatusCodes.Count == 0)
				result = Result.NoDataFound;
			else
			{
				// Each element of the ArrayList is cast to string by the foreach, so a non-string
				// element throws InvalidCastException.
				foreach (string scode in arrStatusCodes)
				{
					IStatusCodeLink	statuslink = (IStatusCodeLink)ServerApplication.NewComponent(@"Welririx.CDR.Planning.StatusCodeLink", UserInfo);
					IStatusCode status = (IStatusCode)ServerApplication.NewComponent(@"Welririx.CDR.Planning.StatusCode", UserInfo);

					// If the factory returns null for either component, that code is passed over
					// without changing result.
					if (statuslink != null && status!=null )
					{
						status.Code = scode;
						// Loads the status code by its Code value. A missing code is not an error;
						// it only means no link is created for it.
						result =status.Load();
						if (!result.IsSuccess)
							break;
						else if (!result.IsNoDataFound)
						{
							statuslink.StatusCode = status;
							// The link is tied back to this type through PlanTypeKey before it
							// joins the StatusCodes collection.
							statuslink.PlanTypeKey = this;

							StatusCodes.Add(statuslink);
						}
					}
				}
			}
			return result;
		}


		/// <summary>
		/// Starts from an Information result naming the code and this type, and replaces it with
		/// Success when a linked status code has the same Code. Codes are compared with string ==,
		/// which is case-sensitive, so "Open" does not match "OPEN".
		/// </summary>
		public Result	ValidateStatusCode(IStatusCode oStatusCode)
		{
			Result result = null; ;
			// Reads oStatusCode.Code before the loop, so a null argument throws
			// NullReferenceException here.
			result = new Result(7112003, ResultSeverity.Information, "Application Status "+ oStatusCode.Code + " isn't defined for " + this.ApplicationType);

			// Linear scan of the links already held in StatusCodes; the scan stops at the first
			// match.
			foreach(IStatusCodeLink link in StatusCodes)
			{
				if(oStatusCode.Code == link.StatusCode.Code)
				{
					result = Result.Success;
					break;
				}
			}

			return result;
		}
		/// <summary>
		/// Formerly implemented directly by ApplicationProcessState.GetConditionTypes.
		/// </summary>
		/// <param name="collRetCondTypes"></param>
		/// <returns></returns>
		public Result GetProcessStateConditionTypes(int nProcessState,  out ComponentList collRetCondTypes)
		{
			// Returns the condition types that apply to this application type at nProcessState and
			// are in force at the current server time, ordered by Code. The out collection is
			// always assigned, even when a query step fails.
			Result result = Result.Success;

			DBOperativeCollection selectCol = new DBOperativeCollection();
			// Only the key column is fetched. Each full object is loaded afterwards, per row,
			// through LoadByKey.
			selectCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.ConditionTypeKey" ) );

			DBOperativeCollection	whereCol =new DBOperativeCollection();
			// With a key of 1 or less no type filter is added, so condition types of all
			// application types qualify.
			if (ApplicationTypeKey > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.ApplicationType",
					ComparisonOperator.Equal, ApplicationTypeKey ) );
			}

			// Likewise, an nProcessState of 0 or 1 adds no process-state filter, so every process
			// state qualifies.
			if (nProcessState > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.AddOnProcessState",
					ComparisonOperator.Equal, nProcessState ) );
			}

			// effective and expire date condition
			DBOperativeCollection	effectiveDateCol = new DBOperativeCollection();
			// The two conditions form a nested group joined internally by Or and attached to the
			// outer where clause with And: EffectiveDate is null or is not later than now. For
			// example, a row effective tomorrow is excluded, while a row with no effective date is
			// included.
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.EffectiveDate", ComparisonOperator.Is, "null" ) );
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.EffectiveDate", ComparisonOperator.LessThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(effectiveDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	expireDateCol = new DBOperativeCollection();
			// The matching expiry group accepts rows whose ExpireDate is null or not earlier than
			// now, so both ends of the active window are inclusive.
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.ExpireDate", ComparisonOperator.Is, "null" ) );
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(expireDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	orderByCol = new DBOperativeCollection();
			// Rows are added to the output in query order, so the collection ends up sorted by
			// Code.
			orderByCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ConditionType.Code" ) );

			DataSource		datasource = new DataSource();
			DataSetPager		ds = null;

			// The schema and data source both use the user's default provider, so the query runs
			// against that provider's database.
			SchemaLoader	sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

			CDBSchema		schema = null;
		    // Each following step (Init, then Select) runs only when the previous one succeeded,
		    // and result carries the first failure.
		    result = sl.GenerateSchemaByCommonID("CDR.Planning", "ConditionType", out schema);

			if (result.IsSuccess)
			{
				result = datasource.Init( schema, UserInfo.UsersDefaultProvider);
			}

			if (result.IsSuccess)
			{
				result = datasource.Select_AsSingleTable( selectCol, whereCol, orderByCol, out ds );
			}

			// The collection is created before result is checked, so callers always receive a
			// non-null list that is empty when the query failed.
			collRetCondTypes= new ComponentList(UserInfo);
			if (collRetCondTypes != null && result.IsSuccess)
			{
				// Select_AsSingleTable returns its rows in the first table of the pager.
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					 IConditionType conditionType = (IConditionType)ServerApplication.NewComponent(@"Welririx.CDR.Planning.ConditionType", null, UserInfo);
					if (conditionType != null)
					{
						// A DBNull key leaves the component's default key in place, and LoadByKey
						// is still attempted with it.
						if (row[0] != System.DBNull.Value)
						{
							conditionType.ConditionTypeKey = GetProvider().GetInt(row[0]);
						}
						// A failed load ends the loop; items already added remain in the
						// collection, and the failure is returned.
						result = conditionType.LoadByKey();
						if (result.IsSuccess)
						{
							// Each component is stored under its key converted to a string.
							collRetCondTypes.Add(conditionType, conditionType.ConditionTypeKey.ToString());
						}
						if (!result.IsSuccess)
							break;
					}
				} //for
			}

			return result;
		}


        #region FeeTypes
        
        /// <summary>
        /// this is view which onyl let me see the FeeTypesfees
        /// so the user can call addOrModify on me and then do an update and they will still be saved.
        /// </summary>
        public IFeeTypeCollection AdditionalDeposit
	    {
            
		    // Builds a new collection parented to this type on every access, then copies in the
		    // FeeTypes entries whose FeeClass is AdditionalDeposit.
		    get
		    {
			
                IFeeTypeCollection feeTypeCol = (IFeeTypeCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.FeeTypeCollection",this,UserInfo); 

			    // Fill the feeTypeCol with proper fees.
			    if(feeTypeCol != null && this.FeeTypes != null)
			    {
                    // FeeTypes.Load is called on every access before filtering, so each read of
                    // this property goes back to the data source.
                    FeeTypes.Load();
				    foreach(IFeeType ft in this.FeeTypes)
				    {
					    if(ft.FeeClass == Welririx.CDR.ApplicationFeeType.AdditionalDeposit)
					    {
						    feeTypeCol.Add(ft);
					    }
				    }
			    }


			    return feeTypeCol;
		    }
	    }



        /// <summary>
        /// this is view which onyl let me see the FeeTypesfees
        /// so the user can call addOrModify on me and then do an update and they will still be saved.
        /// </summary>
        public IFeeTypeCollection DepositFeeTypes
        {
            
            // Same construction as AdditionalDeposit, but it keeps only entries whose FeeClass is
            // Deposit.
            get
            {
                IFeeTypeCollection feeTypeCol = (IFeeTypeCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.FeeTypeCollection",this,UserInfo);


                // Fill the feeTypeCol with proper fees.
                if(feeTypeCol != null && this.FeeTypes != null)
                {
                    FeeTypes.Load();
                    foreach(IFeeType ft in this.FeeTypes)
                    {
                        if(ft.FeeClass == Welririx.CDR.ApplicationFeeType.Deposit)
                        {
                            feeTypeCol.Add(ft);
                        }
                    }
                }

                return feeTypeCol;
            }
        }


        /// <summary>
        /// this is view which onyl let me see the FeeTypesfees
        /// so the user can call addOrModify on me and then do an update and they will still be saved.
        /// </summary>
        public IFeeTypeCollection AtCostFeeTypes
	    {
		    // Keeps only AtCost fee types. CloneApplicationType reads this property several times,
		    // and each read rebuilds the collection and reloads FeeTypes.
		    get
		    {
                IFeeTypeCollection feeTypeCol = (IFeeTypeCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.FeeTypeCollection",this,UserInfo);

			    // Fill the feeTypeCol with proper fees.
			    if(feeTypeCol != null && this.FeeTypes != null)
			    {
                    FeeTypes.Load();
				    foreach(IFeeType ft in this.FeeTypes)
				    {
					    if(ft.FeeClass == CDR.ApplicationFeeType.AtCost)
					    {
						    feeTypeCol.Add(ft);
					    }
				    }
			    }


			    return feeTypeCol;
		    }
	    }

        /// <summary>
        /// this is view which onyl let me see the FeeTypesfees
        /// so the user can call addOrModify on me and then do an update and they will still be saved.
        /// </summary>
        public IFeeTypeCollection RegularFeeTypes
        {
            // Unlike the other fee views, this one accepts two classes: Regular and SuperiorWork
            // entries are both included.
            get
            {
                IFeeTypeCollection feeTypeCol = (IFeeTypeCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.FeeTypeCollection",this,UserInfo);

                // Fill the feeTypeCol with proper fees.
                if(feeTypeCol != null && this.FeeTypes != null)
                {
                    FeeTypes.Load();
                    foreach(IFeeType ft in this.FeeTypes)
                    {
                        if(ft.FeeClass == CDR.ApplicationFeeType.Regular || ft.FeeClass == CDR.ApplicationFeeType.SuperiorWork)
                        {
                            feeTypeCol.Add(ft);
                        }
                    }
                }


                return feeTypeCol;
            }
        }

        #endregion


        #region IApplicationHolder Members
        /// <summary>
		/// used to get ApplicationDetailType to be shown in Start Application window
		/// </summary>
		public IApplicationDetailTypeCollection StartApplicationDetailTypes
		{
			// Returns a new collection holding the ApplicationDetailTypes entries flagged
			// IsShownInStartApplication, in the order the loaded collection enumerates them.
			// ApplicationDetailTypes is reloaded on each access.
			get
			{
                IApplicationDetailTypeCollection retCol = (IApplicationDetailTypeCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.ApplicationDetailTypeCollection", UserInfo);

				if(retCol != null && ApplicationDetailTypes != null)
				{
					ApplicationDetailTypes.Load();
					foreach(IApplicationDetailType detailType in ApplicationDetailTypes)
					{
						if(detailType.IsShownInStartApplication)
						{
							retCol.Add(detailType);
						}
					}
				}

				return retCol;
			}
		}
		#endregion


		/// <summary>
		/// Uses the same query-and-load pattern as GetProcessStateConditionTypes, against
		/// InspectionType. It filters on type and process state, applies the inclusive active
		/// window and orders by Code.
		/// </summary>
		public Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes)
		{
			Result result = Result.Success;

			DBOperativeCollection selectCol = new DBOperativeCollection();
			selectCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.InspectionTypeKey" ) );

			DBOperativeCollection	whereCol =new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.ApplicationType",
					ComparisonOperator.Equal, ApplicationTypeKey ) );
			}

			if (nProcessState > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.AddOnProcessState",
					ComparisonOperator.Equal, nProcessState ) );
			}

			// effective and expire date condition
			DBOperativeCollection	effectiveDateCol = new DBOperativeCollection();
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.EffectiveDate", ComparisonOperator.Is, "null" ) );
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.EffectiveDate", ComparisonOperator.LessThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(effectiveDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	expireDateCol = new DBOperativeCollection();
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.ExpireDate", ComparisonOperator.Is, "null" ) );
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(expireDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	orderByCol = new DBOperativeCollection();
            orderByCol.Add( new IDOperativeByCommonID( "CDR.Planning", "InspectionType.Code" ) );

			DataSource		datasource = new DataSource();
			DataSetPager		ds = null;

			SchemaLoader	sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

			CDBSchema		schema = null;
            result = sl.GenerateSchemaByCommonID("CDR.Planning", "InspectionType", out schema);

			if (result.IsSuccess)
			{
				result = datasource.Init( schema, UserInfo.UsersDefaultProvider);
			}

			if (result.IsSuccess)
			{
				result = datasource.Select_AsSingleTable( selectCol, whereCol, orderByCol, out ds );
			}

			// The out collection is assigned even on failure, so callers get an empty list rather
			// than null when the query fails.
			collRetInspTypes= new ComponentList(UserInfo);
			if (collRetInspTypes != null && result.IsSuccess)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					 IInspectionType inspType = (IInspectionType)ServerApplication.NewComponent(@"Welririx.CDR.Planning.InspectionType", null, UserInfo);
					if (inspType != null)
					{
						if (row[0] != System.DBNull.Value)
						{
							inspType.InspectionTypeKey  = GetProvider().GetInt(row[0]);
						}
						// The first inspection type that fails to load ends the loop, and that
						// failure is what the method returns.
						result = inspType.LoadByKey();
						if (result.IsSuccess)
						{
							collRetInspTypes.Add(inspType, inspType.InspectionTypeKey.ToString());
						}
						if (!result.IsSuccess)
							break;
					}
				}
			}

			return result;

		}

		/// <summary>
		/// Uses the same query-and-load pattern as GetProcessStateConditionTypes, against
		/// ReviewType, ordered by Code.
		/// </summary>
		public Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes)
		{
			Result result = Result.Success;

			DBOperativeCollection selectCol = new DBOperativeCollection();
			selectCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.ReviewTypeKey" ) );

			DBOperativeCollection	whereCol =new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.ApplicationType",
					ComparisonOperator.Equal, ApplicationTypeKey ) );
			}

			if (nProcessState > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.AddOnProcessState",
					ComparisonOperator.Equal, nProcessState ) );
			}

			// effective and expire date condition
			DBOperativeCollection	effectiveDateCol = new DBOperativeCollection();
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.EffectiveDate", ComparisonOperator.Is, "null" ) );
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.EffectiveDate", ComparisonOperator.LessThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(effectiveDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	expireDateCol = new DBOperativeCollection();
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.ExpireDate", ComparisonOperator.Is, "null" ) );
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(expireDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	orderByCol = new DBOperativeCollection();
            orderByCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ReviewType.Code" ) );

			DataSource		datasource = new DataSource();
			DataSetPager		ds = null;

			SchemaLoader	sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

			CDBSchema		schema = null;
            result = sl.GenerateSchemaByCommonID("CDR.Planning", "ReviewType", out schema);

			if (result.IsSuccess)
			{
				result = datasource.Init( schema, UserInfo.UsersDefaultProvider);
			}

			if (result.IsSuccess)
			{
				result = datasource.Select_AsSingleTable( selectCol, whereCol, orderByCol, out ds );
			}

			collRetReviewTypes= new ComponentList(UserInfo);
			if (collRetReviewTypes != null && result.IsSuccess)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					 IReviewType reviewType = (IReviewType)ServerApplication.NewComponent(@"Welririx.CDR.Planning.ReviewType", null, UserInfo);
					if (reviewType != null)
					{
						if (row[0] != System.DBNull.Value)
						{
							reviewType.ReviewTypeKey = GetProvider().GetInt(row[0]);
						}
						result = reviewType.LoadByKey();
						if (result.IsSuccess)
						{
							collRetReviewTypes.Add(reviewType, reviewType.ReviewTypeKey.ToString());
						}
						// The loop stops only on HasFailed, not on a result that is merely
						// unsuccessful; such a result skips the Add and moves on to the next row.
						if (result.HasFailed)
							break;
					}
				}
			}

			return result;
		}


		/// <summary>
		/// Convenience overload that passes bStartApplication as false, so results are ordered by
		/// Description alone.
		/// </summary>
		public Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes)
		{
            return GetProcessStateApplicationDetails(nProcessState, false, out collRetDetailTypes);
        }

        /// <summary>
        /// Gets the detailkeys 
        /// </summary>
        /// <param name="nProcessState"></param>
        /// <param name="collRetDetailTypes"></param>
        /// <returns></returns>
        public Result GetProcessStateApplicationDetails(int nProcessState, bool bStartApplication, out ComponentList collRetDetailTypes)
        {
            // Same query-and-load pattern as GetProcessStateConditionTypes, against
            // ApplicationDetailType; bStartApplication only changes the ordering.
            Result result = Result.Success;

			DBOperativeCollection selectCol = new DBOperativeCollection();
			selectCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ApplicationDetailType.ApplicationDetailTypeKey" ) );

			DBOperativeCollection	whereCol =new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ApplicationDetailType.ApplicationType",
					ComparisonOperator.Equal, ApplicationTypeKey ) );
			}

			if (nProcessState > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ApplicationDetailType.AddOnProcessState",
					ComparisonOperator.Equal, nProcessState ) );
			}

			// effective and expire date condition
			DBOperativeCollection	effectiveDateCol = new DBOperativeCollection();
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ApplicationDetailType.EffectiveDate", ComparisonOperator.Is, "null" ) );
			// This query passes the current date with the time cut off and uses the ByDate
			// operators, whereas the other queries compare against the full current date-time. For
			// example, a GetDateNow value of 15:30 becomes midnight of the same day.
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ApplicationDetailType.EffectiveDate", ComparisonOperator.LessThanOrEqualByDate, ServerApplication.GetDateNow().Date ) );
			whereCol.Add(new IDOpNestCollection(effectiveDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	expireDateCol = new DBOperativeCollection();
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ApplicationDetailType.ExpireDate", ComparisonOperator.Is, "null" ) );
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "ApplicationDetailType.ExpireDate", ComparisonOperator.GreaterThanOrEqualByDate, ServerApplication.GetDateNow().Date ) );
			whereCol.Add(new IDOpNestCollection(expireDateCol, Concatinator.Or, Concatinator.And));

            DBOperativeCollection orderByCol = new DBOperativeCollection();
            // prepare the order by condition to preserve the sequence of the records that are loaded into the collection
            // Start Application window requires the records are sorted by DisplayOrder
            if (bStartApplication)
            {
                orderByCol.Add(new IDOperativeByCommonID("CDR.Planning", "ApplicationDetailType.DisplayOrder"));
            }
            orderByCol.Add(new IDOperativeByCommonID("CDR.Planning", "ApplicationDetailType.Description"));
			

			DataSource		datasource = new DataSource();
			DataSetPager		ds = null;

			SchemaLoader	sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

			CDBSchema		schema = null;
            result = sl.GenerateSchemaByCommonID("CDR.Planning", "ApplicationDetailType", out schema);

			if (result.IsSuccess)
			{
				result = datasource.Init( schema, UserInfo.UsersDefaultProvider);
			}

			if (result.IsSuccess)
			{
				result = datasource.Select_AsSingleTable( selectCol, whereCol, orderByCol, out ds );
			}

			collRetDetailTypes= new ComponentList(UserInfo);
			if (collRetDetailTypes != null && result.IsSuccess)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					IApplicationDetailType detailType = (IApplicationDetailType)ServerApplication.NewComponent(@"Welririx.CDR.Planning.ApplicationDetailType", null, UserInfo);
					if (detailType != null)
					{
						if (row[0] != System.DBNull.Value)
						{
							detailType.ApplicationDetailTypeKey = GetProvider().GetInt(row[0]);
						}
						result = detailType.LoadByKey();
						if (result.IsSuccess)
						{
							collRetDetailTypes.Add(detailType, detailType.ApplicationDetailTypeKey.ToString());
						}
						if (!result.IsSuccess)
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the fee types for this type and process state that fall inside the active
		/// window. They are ordered by CalculationOrder, then IsSurcharge, then key.
		/// </summary>
		public Result GetProcessStateFeeTypes(int nProcessState, out ComponentList collRetFeeTypes)
		{
			Result result = Result.Success;

			DBOperativeCollection selectCol = new DBOperativeCollection();
			selectCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.FeeTypeKey" ) );
			// CalculationOrder is selected alongside the key; only column 0, the key, is read from
			// each row below.
			selectCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.CalculationOrder" ) );

			DBOperativeCollection	whereCol =new DBOperativeCollection();
            // The row with FeeTypeKey 1 is always excluded, whatever the type and process-state
            // filters.
            whereCol.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeTypeKey", ComparisonOperator.NotEqual, 1));
            if (ApplicationTypeKey > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.ApplicationType",
					ComparisonOperator.Equal, ApplicationTypeKey ) );
			}

			if (nProcessState > 1)
			{
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.AddOnProcessState",
					ComparisonOperator.Equal, nProcessState ) );
			}

			// effective and expire date condition
			DBOperativeCollection	effectiveDateCol = new DBOperativeCollection();
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.EffectiveDate", ComparisonOperator.Is, "null" ) );
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.EffectiveDate", ComparisonOperator.LessThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(effectiveDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	expireDateCol = new DBOperativeCollection();
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.ExpireDate", ComparisonOperator.Is, "null" ) );
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(expireDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	orderByCol = new DBOperativeCollection();
            // The sort order fixes the sequence in which fee types are added, and therefore the
            // order callers see them in.
            orderByCol.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.CalculationOrder"));
            orderByCol.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.IsSurcharge"));
            orderByCol.Add( new IDOperativeByCommonID( "CDR.Planning", "FeeType.FeeTypeKey" ) );

			DataSource		datasource = new DataSource();
			DataSetPager		ds = null;

			SchemaLoader	sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

			CDBSchema		schema = null;
			sl.GenerateSchemaByCommonID("CDR.Planning", "FeeType", out schema);

				
			datasource.Init( schema, UserInfo.UsersDefaultProvider);

			result = datasource.Select_AsSingleTable( selectCol, whereCol, orderByCol, out ds );
			

			collRetFeeTypes= new ComponentList(UserInfo);
			if (collRetFeeTypes != null && result.IsSuccess)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					// Each row gets a fresh FeeType component. This method makes no LoadByKey
					// call, so only the two keys assigned below are set on it.
					IFeeType feeType = (IFeeType)ServerApplication.NewComponent(@"Welririx.CDR.Planning.FeeType", null, UserInfo);
					if (feeType != null)
					{
						if (row[0] != System.DBNull.Value)
						{
							feeType.FeeTypeKey  = GetProvider().GetInt(row[0]);
						}
						// The fee type's ApplicationType key is set from this instance rather than
						// read from the row.
						feeType.ApplicationType.ApplicationTypeKey = ApplicationTypeKey;
						// Fee types are stored under their key converted to a string, as in the
						// other GetProcessState methods.
						collRetFeeTypes.Add(feeType, feeType.FeeTypeKey.ToString());
						if (!result.IsSuccess)
							break;
					}
				}
			}

			return result;
		}


		/// <summary>
		/// Returns the hearing types active for this type and process state, ordered by
		/// HearingType, in a PlanHearingTypeCollection. The filters use related-object paths, so
		/// the schema is extended before the query runs.
		/// </summary>
		public Result GetProcessStateHearingTemplates(int nProcessState, out IPlanHearingTypeCollection oHearingTypeCol)
		{
			Result result = Result.Success;

			DBOperativeCollection selectCol = new DBOperativeCollection();
			selectCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.HearingTypeKey" ) );

			DBOperativeCollection	whereCol =new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				// This filter goes through the ApplicationType relation to its key column, unlike
				// the flat ApplicationType column used by the other queries.
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.ApplicationType.ApplicationTypeKey",
					ComparisonOperator.Equal, ApplicationTypeKey ) );
			}

			if (nProcessState > 1)
			{
				// The process-state filter likewise goes through AddOnProcessState to its
				// ProcessStateKey.
				whereCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.AddOnProcessState.ProcessStateKey",
					ComparisonOperator.Equal, nProcessState ) );
			}

			// effective and expire date condition
			DBOperativeCollection	effectiveDateCol = new DBOperativeCollection();
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.EffectiveDate", ComparisonOperator.Is, "null" ) );
			effectiveDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.EffectiveDate", ComparisonOperator.LessThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(effectiveDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	expireDateCol = new DBOperativeCollection();
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.ExpireDate", ComparisonOperator.Is, "null" ) );
			expireDateCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateNow() ) );
			whereCol.Add(new IDOpNestCollection(expireDateCol, Concatinator.Or, Concatinator.And));

			DBOperativeCollection	orderByCol = new DBOperativeCollection();
			orderByCol.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanHearingType.HearingType" ) );

			DataSource		datasource = new DataSource();
			DataSetPager		ds = null;

			SchemaLoader	sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

			CDBSchema		schema = null;
			result = sl.GenerateSchemaByCommonID("CDR.Planning", "PlanHearingType", out schema);

			if (result.IsSuccess)
			{
				// Adds the ApplicationType relation to the schema so the nested filter path above
				// can resolve; schema is reassigned through the out parameter.
				result = sl.AddToSchemaByCommonID("CDR.Planning", "PlanHearingType.ApplicationType", out schema);
			}
			if (result.IsSuccess)
			{
				// Adds the AddOnProcessState relation for the same reason; it must happen before
				// datasource.Init uses the schema.
				result = sl.AddToSchemaByCommonID("CDR.Planning", "PlanHearingType.AddOnProcessState", out schema);
			}
			
			if (result.IsSuccess)
			{
				result = datasource.Init( schema, UserInfo.UsersDefaultProvider);
			}
			
			if (result.IsSuccess)
			{
				result = datasource.Select_AsSingleTable( selectCol, whereCol, orderByCol, out ds );
			}
			

			// The typed collection comes from the factory. It is assigned before result is
			// checked, so it exists even when the query failed, and it is null only if the factory
			// returns null.
			oHearingTypeCol= (IPlanHearingTypeCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.PlanHearingTypeCollection", null, UserInfo);
			if (oHearingTypeCol != null && result.IsSuccess)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					IPlanHearingType hearingType = (IPlanHearingType)ServerApplication.NewComponent(@"Welririx.CDR.Planning.PlanHearingType", null, UserInfo);
					if (hearingType != null)
					{
						// Unlike the other query methods, a row with a DBNull key is skipped
						// entirely instead of being loaded with a default key.
						if (row[0] != System.DBNull.Value)
						{
							hearingType.HearingTypeKey = GetProvider().GetInt(row[0]);
							result = hearingType.LoadByKey();
							// Rows that load with no data are not added. The loop ends only when a
							// load or Add result HasFailed.
							if(result.IsSuccess && !result.IsNoDataFound)
							{
								result =oHearingTypeCol.Add(hearingType);
							}
							if (result.HasFailed)
								break;
						}
					}
				}
			}

			return result;
		}

		// for application state processing
		public bool CheckInitialState(out int nProcessStateKey)
		{
			// Returns true with the key of the first entry in ApplicationProcessStates that is
			// flagged initial. If none is flagged, it returns false and the key stays 0.
			bool bFound = false;
			nProcessStateKey = 0;

			foreach(IApplicationProcessState state in ApplicationProcessStates)
			{
				if (state.IsInitialProcessState)
				{
					bFound = true;
					nProcessStateKey = state.ProcessStateKey;
					break;
				}
			}

			return bFound;
		}

		// for application state processing
		public bool CheckInitialState(out string sProcessStateCode)
		{
			// String variant of the previous method: it returns the Code of the first initial
			// state, or an empty string with false when none is flagged.
			bool bFound = false;
			sProcessStateCode = "";

			foreach(IApplicationProcessState state in ApplicationProcessStates)
			{
				if (state.IsInitialProcessState)
				{
					bFound = true;
					sProcessStateCode = state.Code;
					break;
				}
			}

			return bFound;
		}

		// for application state processing
		public bool CheckCompletedState(string sProcessState)
		{
			// True only when some process state of this type has exactly the given Code and is
			// flagged completed. A null argument throws at the Length check.
			bool bFound = false;

			// An empty string or a single space returns false without scanning. Other whitespace,
			// such as two spaces, still goes through the comparison.
			if (sProcessState.Length > 0 &&
				sProcessState.CompareTo(" ") != 0)
			{
				foreach(IApplicationProcessState state in ApplicationProcessStates)
				{
					// String.CompareTo performs a culture-sensitive comparison; equality is taken
					// as a result of 0.
					if ((state.Code.CompareTo(sProcessState) == 0) &&
						state.IsCompletedProcessState)
					{
						bFound = true;
						break;
					}
				}
			}

			return bFound;
		}

		/// <summary>
		/// Deletes this Application Type and all it's children.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			// Deletes child rows before the type itself, in this order: status code links,
			// constraints, process states, then DeleteInternal for the type row, all inside one
			// named transaction. Each stage runs only if the previous one left result successful.
			Result	result = Result.Success;
			result = BeginTransaction( @"D_1033_3465" );
			if (result.IsSuccess)
			{
				try
				{
					//Delete aType
					if (result.IsSuccess)
					{
						//Delete StatusCodeLink
						IStatusCodeLinkCollection	colStatusCodeLink = (IStatusCodeLinkCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.StatusCodeLinkCollection", null, UserInfo);
						if (colStatusCodeLink != null)
						{
							colStatusCodeLink.PlanTypeKey = ApplicationTypeKey;
							// Loads the links whose PlanTypeKey equals this type's key; each one
							// is then deleted individually.
							result = colStatusCodeLink.Load();
							if (result.IsSuccess)
							{
								foreach (IStatusCodeLink	objStatusCodeLink in colStatusCodeLink)
								{
									// The first link delete that fails replaces result with an
									// error and stops the remaining link deletes.
									if (objStatusCodeLink.Delete().HasFailed)
									{
										result = new Result(7112998, ResultSeverity.Information, @"An error occurred during PLANSTATUSLINK delete");
										break;
									}
								}
							}
						}
						else
						{
							// A null collection from the factory produces the same error result as
							// a failed link delete.
							result = new Result(7112998, ResultSeverity.Information, @"An error occurred during PLANSTATUSLINK delete");
						}

						//remove all the constraints
						if (result.IsSuccess)
						{
							// load constraints
                            IConstraintCollection constraints = (IConstraintCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.ConstraintCollection", UserInfo);
							if (constraints != null)
							{
								constraints.ApplicationTypeKey = ApplicationTypeKey;
								result = constraints.Load();
								// delete constraints
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									foreach(IConstraint constraint in constraints)
									{
										if (constraint.Delete().HasFailed)
										{
											result = new Result(7434999, ResultSeverity.Information, @"An error occurred during PLANCONSTRAINT delete");
											break;
										}
									}
								}
							}
						}

						//Delete ApplicationProcessState
						if (result.IsSuccess)
						{
							// load process states
							IApplicationProcessStateCollection states =  (IApplicationProcessStateCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.ApplicationProcessStateCollection", UserInfo);
							if (states != null)
							{
								states.ApplicationType = ApplicationTypeKey;
								// Loads every process state whose ApplicationType equals this key,
								// so that each one can be deleted in turn.
								result = states.Load();
								// delete process states
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									foreach(IApplicationProcessState state in states)
									{
										if (state.Delete().HasFailed)
										{
											result = new Result( 7434999, ResultSeverity.Information, @"An error occurred during PLANPROCESSSTATE delete");
											break;
										}
									}
								}
							}
						}

						if (result.IsSuccess)
						{
							// The type row is removed last, once all of its children have been
							// deleted.
							result = DeleteInternal();
						}
					}

					if (result.IsSuccess )
					{
						result = CommitTransaction( @"D_1033_3465" );
					}
					else
					{
						// On failure the rollback result is merged into the existing error, so the
						// caller sees both.
						result += RollBackTransaction( @"D_1033_3465" );
					}
				}
				catch (Exception ex)
				{
					// An exception during any stage rolls back the transaction and adds a result
					// that carries the exception.
					result += RollBackTransaction( @"D_1033_3465" );
					result += new	Result(2033, ResultSeverity.Exception, ex );
				}
			}

			return	result;
		}

		/// <summary>
		/// Handles server side cloning of ApplicationType with associated constraints and StatusCodeLink objects.
		/// </summary>
		/// <param name="appTypeComp"></param>
		/// <returns></returns>
		public Result CloneApplicationType(CloningRule cRule, out IComponent appTypeComp)
		{
			// Clones this type through the base Clone with the given rule, then clones related
			// data keyed by the old and new type keys, all inside one transaction. appTypeComp
			// stays null when the base clone does not produce a component.
			Result result = Result.Success;
			appTypeComp = null;
			try
			{
				result += BeginTransaction("CloneApplicationType");
				if(result.IsSuccess)
				{
					result += Clone(cRule, out appTypeComp);
					if (result.IsSuccess && appTypeComp != null)
					{
                        // Starts from an empty fee type collection and replaces it with this
                        // type's AtCostFeeTypes view when that view has entries. The same
                        // collection is later passed to both at-cost link clones.
                        IFeeTypeCollection oAtCostFeeType = ServerApplication.NewComponent<IFeeTypeCollection>();
                        if (AtCostFeeTypes.Count > 0)
						    oAtCostFeeType = AtCostFeeTypes;
					    
						// This variable refers to the newly cloned component, not to this
						// instance. Its constraints are what the ORM step below changes.
						IApplicationType oldClonedAppType = (IApplicationType)appTypeComp;
						// The old key identifies the source rows, and the new key is assigned to
						// the copies made below.
						int iOldAppTypeKey = this.ApplicationTypeKey;
						int iNewAppTypeKey = ((IApplicationType)appTypeComp).ApplicationTypeKey;

                        // clone Status Code
                        if (StatusCodes.Count > 0)
						    result += this.StatusCodes.CloneApplicationTypeStatusCode(iNewAppTypeKey);

                        // clone Review Type Codeviolation Group 
                        if (result.IsSuccess)
                        {
                            IReviewTypeCodeViolationGroupCollection reviewTypeCodeViolationGroup 
                                = (IReviewTypeCodeViolationGroupCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.ReviewTypeCodeViolationGroupCollection",UserInfo);
                            if (reviewTypeCodeViolationGroup != null)
                            {
                                // Copies the source type's review type code violation groups to
                                // the new type key.
                                result += reviewTypeCodeViolationGroup.CloneReviewTypeCodeViolationGroup(iOldAppTypeKey, iNewAppTypeKey);
                            }
                        }

                        // clone Inspection Type Codeviolation Group 
                        if (result.IsSuccess)
                        {
                            IInspectionTypeCodeViolationGroupCollection inspTypeCodeViolationGroup 
                                = (IInspectionTypeCodeViolationGroupCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.InspectionTypeCodeViolationGroupCollection",UserInfo);
                            if (inspTypeCodeViolationGroup != null)
                            {
                                // Does the same for inspection type code violation groups, using
                                // the same pair of keys.
                                result += inspTypeCodeViolationGroup.CloneInspTypeCodeViolationGroup(iOldAppTypeKey, iNewAppTypeKey);
                            }
                        }

                        // Clone At Cost Fee Type Review Type Link if " At Cost" Fee Type created for current application type
                        if (result.IsSuccess && AtCostFeeTypes.Count > 0)
                        {
                            IFeeReviewTypeLinkCollection oFeeReviewTypeLinkCol = (IFeeReviewTypeLinkCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.FeeReviewTypeLinkCollection", UserInfo);
                            if(oFeeReviewTypeLinkCol != null)
                            {
                                // Recreates the review type links of the at-cost fee types under
                                // the new application type key.
                                result += oFeeReviewTypeLinkCol.CloneAtCostFeeReviewType(iNewAppTypeKey, oAtCostFeeType );
                            }

                            // Clone Inspection Type fee Link
                            if(result.IsSuccess)
                            {
                                IFeeInspectionTypeLinkCollection oFeeInspTypeLinkCol = (IFeeInspectionTypeLinkCollection)ServerApplication.NewComponent(@"Welririx.CDR.Planning.FeeInspectionTypeLinkCollection",UserInfo);
                                if(oFeeInspTypeLinkCol != null)
                                {
                                    // Recreates the inspection type links of the at-cost fee types
                                    // in the same way, but only if the review link clone
                                    // succeeded.
                                    result += oFeeInspTypeLinkCol.CloneAtCostFeeInspType(iNewAppTypeKey, oAtCostFeeType );
                                }
                            }
                        }

                        // Make the Primary Site constraint required for an ORM account
						if(result.IsSuccess 
							&& UserInfo.HasPurchasedServerLicense("CDR Billing") 
							&& oldClonedAppType.AccountTypeConfiguration == CDRAccountTypeConfiguration.ORMAccount)
						{
							foreach(IConstraint constraint in oldClonedAppType.Constraints)
							{
                                if (constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
								{
                                    constraint.Setting = CDRConstraintsEnum.Required;
									// The return value of Update is not merged into result, so the
									// outcome of this step does not decide commit or rollback.
									constraint.Update();
                                    break;
								}
							}
						}
					}
				
					if(result.IsSuccess)
					{
						// Commits only when every cloning step succeeded; otherwise the whole
						// clone, including the base copy, is rolled back.
						result += CommitTransaction("CloneApplicationType");
					}
					else
					{
						result += RollBackTransaction("CloneApplicationType");
					}
				}
			}
			catch(Exception ex)
			{
				// An exception from any step rolls back the transaction and records the exception
				// message together with the exception itself.
				result += RollBackTransaction("CloneApplicationType");
				result += new Result(34659998, ResultSeverity.Exception, ex.Message, ex);
			}
			return result;

		}

		/// <summary>
		/// Overriding this method for Transactability of the Add() method to Database.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{				
			Result result = Result.Success;
			if( result.IsSuccess )
			{
				result = BeginTransaction( @"A_1033_3465" );
				if( result.IsSuccess )
				{
					try
					{
						// AddInternal performs the actual insert; this override only adds the
						// transaction around it.
						result = AddInternal();
						if( result.IsSuccess )
						{
							result = CommitTransaction( @"A_1033_3465" );
						}
						else
						{
							// The rollback result is merged with the failure from AddInternal, so
							// the caller keeps the original error.
							result += RollBackTransaction( @"A_1033_3465" );
						}
					}
					catch( Exception x )
					{
						result += RollBackTransaction( @"A_1033_3465" );
						// An exception thrown during the insert is turned into a Result after the
						// rollback; it is not rethrown.
						result += new Result( 2031, ResultSeverity.Exception, x );
					} // Protect RollBack
				} // Tran
			} // Result == Success
			return	result;
		}

		/// <summary>
		/// Overriding this method for Transactability of the Update() method to Database.
		/// </summary>
		/// <returns>
		/// </returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction(@"U_1033_3465");
			if( result.IsSuccess )
			{
				try
				{
					// update the object
					result = UpdateInternal();
                    if (AccountTypeConfiguration == CDRAccountTypeConfiguration.ORMAccount)
					{
                        IConstraint primarySiteConstraint = null;
                        // The loop does not break, so if more than one PrimarySite constraint
                        // exists, the last one found is the one used.
                        foreach (IConstraint constraint in Constraints)
                        {
                            if (constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
                            {
                                primarySiteConstraint = constraint;
                            }
                        }
                        // Only a constraint with a key greater than 1 that is not already Required
                        // is changed. For example, a stored PrimarySite set to Default becomes
                        // Required, while one with key 0 is left alone.
                        if (primarySiteConstraint != null && primarySiteConstraint.ConstraintKey > 1 && primarySiteConstraint.Setting != CDRConstraintsEnum.Required)
						{                            
                            primarySiteConstraint.Setting = CDRConstraintsEnum.Required;
                            // The constraint's update result is merged into result, so it takes
                            // part in the commit decision below.
                            result +=primarySiteConstraint.Update();
						}
					}
					
					if( result.IsSuccess )
					{
						result =CommitTransaction( @"U_1033_3465" );					
					}
					else
					{
						result +=RollBackTransaction( @"U_1033_3465" );
					}
				} 
				catch( Exception x )
				{
					// An exception rolls back both the type update and any constraint update made
					// in the same transaction.
					result +=RollBackTransaction( @"U_1033_3465" );
					result +=new Result( 2032, ResultSeverity.Exception, x );
				}
			}
			return result;
		}

	}
}
