using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;

// Stubs For the Business Layer for Table 'PLANREVIEWTYPECODEVIOLGRP'
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Loads the links for one application type and copies them onto a cloned application type.
	/// </summary>
	[Serializable()]
	public class ReviewTypeCodeViolationGroupCollection : Welririx.CDR.Planning.ReviewTypeCodeViolationGroupCollectionBase, Welririx.CDR.Planning.IReviewTypeCodeViolationGroupCollection
	{
		public ReviewTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public ReviewTypeCodeViolationGroupCollection() : base() { }
		/// <summary>
		/// Loads a ReviewTypeCodeViolationGroupCollection using the ReviewTypeCodeViolationGroup-ReviewType.ApplicationType relationship.
		/// </summary>
		/// <param name="iAppTypeKey">The child ApplicationType's AppTypeKey.</param>
		/// <returns>The result of the operation.</returns>
		public Result LoadByAppType(int iAppTypeKey)
		{
			Result res = Result.Success;

			// Build the select query.
			DBOperativeCollection idColumns = new DBOperativeCollection();
			idColumns.Add(new IDOperativeByCommonID("CDR.Planning", "ReviewTypeCodeViolationGroup"));

			DBOperativeCollection whereIDs = new DBOperativeCollection();
			// The filter reaches the application type through the review type, so the schema below
			// is built from ReviewType first and the link table is added to it.
			whereIDs.Add(new IDOperativeByCommonID("CDR.Planning", "ReviewTypeCodeViolationGroup.ReviewType.ApplicationType",  ComparisonOperator.Equal, iAppTypeKey));

			DBOperativeCollection orderByIDs = new DBOperativeCollection();
			// Items come back sorted by code violation group.
			orderByIDs.Add(new IDOperativeByCommonID("CDR.Planning", "ReviewTypeCodeViolationGroup.CodeViolationGroup", OrderByDirection.Ascending));

			// Call select.
			DataSource oDataSource = new DataSource();
			DataSetPager oDataSetPager = null;

			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;
			    schemaLoader.GenerateSchemaByCommonID("CDR.Planning", "ReviewTypeCodeViolationGroup.ReviewType", ref schema);
            schemaLoader.AddToSchemaByCommonID("CDR.Planning", "ReviewTypeCodeViolationGroup", ref schema);
			
			oDataSource.Init(schema, UserInfo.UsersDefaultProvider);
			res = oDataSource.Select_AsSingleTable(idColumns, whereIDs, orderByIDs, ref oDataSetPager);

			// Clear the list and make new items.
			if(res.IsSuccess) 
			{
				res = Clear();

				res += MakeItemList(oDataSetPager.Tables[0]);

				IsLoaded = true;
			}

			return res;
		}

		/// <summary>
		/// Copy a Collection of ReviewTypeCodeViolationGroups
		/// </summary>
        public Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey)
		{
			Result result = Result.Success;
			try
			{
			    // Load all the existing App Type Review Type CV Groups.
			    result += LoadByAppType(iOldAppTypeKey);
			
			    if (result.IsSuccess)
			    {
                    // Create New Review Type. 
                    IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewType", UserInfo);
			        // When the component cannot be created, nothing is copied and the result from
			        // the load is returned.
			        if (oReviewType != null)
			        {
                        result += BeginTransaction("CopyRevTypeCodeViolGroup");  
                        if( result.IsSuccess )
                        {
                            // go through collection and save off the App Type Review Type CV Group records. 
                            foreach (IReviewTypeCodeViolationGroup oOldItem in this)
                            {
                                // After the first failure the remaining items are skipped, and the
                                // whole copy is rolled back below.
                                if (!result.IsSuccess)
                                    break;
                                // Load the New Component.
                                oReviewType.Code = oOldItem.ReviewType.Code;
                                oReviewType.Description = oOldItem.ReviewType.Description;
                                oReviewType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                                // Attempt to load it.
                                result += oReviewType.LoadByID();
			                    if (result.IsSuccess)
                                {
					                // Get the CloningRule.
					                CloningRule oRule = new CloningRule("this");

					                // Need to set the new Review Type Object variable.
					                oRule.m_oReplacementRules.Add("ReviewType.ReviewTypeKey", oReviewType.ReviewTypeKey, false);
                                    // The rule swaps in the key of the review type just loaded, so
                                    // the copy keeps its code violation group and links to the new
                                    // application type.
                                    IComponent outVal = null;
                                    result += oOldItem.Clone(oRule, ref outVal);
                                }
                            }
                            if (result.IsSuccess)
                                result += CommitTransaction("CopyRevTypeCodeViolGroup");  	                       
                            else
                                result += RollBackTransaction("CopyRevTypeCodeViolGroup");   
                        }				
                    }
                }                        
			}
			catch (Exception ex)
			{
				result += RollBackTransaction("CopyRevTypeCodeViolGroup");
				// This replaces any earlier messages with error 3729999 carrying the exception
				// message.
				result = new Result(3729999, ResultSeverity.Error, ex.Message, ex);
			}
			return result;
		}
	}
}
