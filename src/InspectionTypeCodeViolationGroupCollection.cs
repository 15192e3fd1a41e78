using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;


namespace Welririx.CDR.Planning
{
	[Serializable()]
	public class InspectionTypeCodeViolationGroupCollection : InspectionTypeCodeViolationGroupCollectionBase, IInspectionTypeCodeViolationGroupCollection
	{
		public InspectionTypeCodeViolationGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		  {}
		public InspectionTypeCodeViolationGroupCollection() : base()
		  {}

		#region Public Methods

		/// <summary>
		/// Load records from the DataSource that fit a simple criterion.
		/// </summary>
		/// <remarks>This method leverages knowledge of the database. If the table layouts should ever change,
		/// this method will need to be revised.</remarks>
		/// <param name="iAppTypeKey"></param>
		/// <returns>A Result, indicating success or failure of the load.</returns>
		public Result LoadByAppType(int iAppTypeKey)
		{
	// by appType
		// IDFilters
		DBOperativeCollection ocKeys  = new DBOperativeCollection();
		// Returns the link columns, filtered by the application type reached through the
		// inspection type and sorted by code violation group name.
		ocKeys.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionTypeCodeViolationGroup") );
		
		// Criteria
		DBOperativeCollection ocCriteria = new DBOperativeCollection();
		ocCriteria.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionTypeCodeViolationGroup.InspectionType.ApplicationType", ComparisonOperator.EqualTo, iAppTypeKey ) );
		
		// Sorts
		DBOperativeCollection ocSorts = new DBOperativeCollection();
		ocSorts.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionTypeCodeViolationGroup.CodeViolationGroup",	OrderByDirection.Ascending));
		
		DataSource ds = new DataSource();
		DataSetPager pager = null;
		Result res = Result.Success;

		// this call will ensure that the schema used has these two fields loaded for the mapping between them
		SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
		CDBSchema schema = null;
		// The schema must include the inspection type so the criterion can join to the application
		// type; the link table is then added to it.
		loader.GenerateSchemaByCommonID("CDR.Planning", "InspectionTypeCodeViolationGroup.InspectionType", ref schema);	
		loader.AddToSchemaByCommonID("CDR.Planning", "InspectionTypeCodeViolationGroup", ref schema);

		ds.Init(schema, UserInfo.UsersDefaultProvider);

		// execute the query using a collection of operatives
		res = ds.Select_AsSingleTable(ocKeys,ocCriteria, ocSorts, ref pager);

		// Load 'er
		if(res.IsSuccess == true)
		{
			// The existing items are cleared only after a successful select.
			res = this.Clear();
			res = res + MakeItemList(pager.Tables[0]);
		
			this.IsLoaded = true;
		}	
		return res;
		}

		/// <summary>
		/// Method for called cloning Inspection Type Code Violation Group information
		/// </summary>
		/// <param name="iOldAppTypeKey">initial application key</param>
		/// <param name="iNewClonedAppTypeKey">the new cloned application type key</param>
		/// <returns></returns>
		public Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey)
		{
			Result res = Result.Success;
		
			try
			{
				
				// Load byAppType everycall will load the Code Vioaltion Groups based on the Application Type 
				// In this case all code violation groups relative to the original application type key
				res += this.LoadByAppType(iOldAppTypeKey);
				
				if(res.IsSuccess == true)
				{
					// One inspection type component is reused for every item: its Code,
					// Description and application type are overwritten each time before LoadByID.
					IInspectionType inspTyp  = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Planning.InspectionType", this.UserInfo);
					
				
					if(inspTyp != null)
					{		
						// All clones share one transaction, so a single failure rolls back every
						// link copied before it.
						res += this.BeginTransaction("CloneInspTypeCodeViolGroup");
						
						if(res.IsSuccess == true)
						{
							foreach(IInspectionTypeCodeViolationGroup inspTypCVG in this)
							{						
								// Stops at the first failed lookup or clone; the rollback below
								// then undoes the earlier items.
								if(res.IsSuccess == false)
								{
									break;
								}
							
								// Find the cloned app type key from the Inspection Type DB ( aka inspTyp )
								
								inspTyp.Code = (inspTypCVG.InspectionType).Code;
								inspTyp.Description	= (inspTypCVG.InspectionType).Description;
								inspTyp.ApplicationType.ApplicationTypeKey	= iNewClonedAppTypeKey;
						
								// Finds the inspection type with the same Code and Description
								// under the new application type; the new link points to its key.
								res += inspTyp.LoadByID();
						
								if(res.IsSuccess == true)
								{	
									// The Inspection Type Key will be mapped and assigned to the newly cloned application type. 
									CloningRule cr = new CloningRule("this");
									// The clone keeps every field but replaces its inspection type
									// key with the one just found.
									cr.m_oReplacementRules.Add("InspectionType.InspectionTypeKey", inspTyp.InspectionTypeKey, false);
									IComponent cloned = null;
									res += inspTypCVG.Clone(cr, ref cloned);
								}
		
							}//end foreach
	
							if(res.IsSuccess == true)
							{
								res += this.CommitTransaction("CloneInspTypeCodeViolGroup");
							}
							else
							{
								res += this.RollBackTransaction("CloneInspTypeCodeViolGroup");
							}
						}
					}
				}
	
				
			}
			catch(Exception x)
			{
				res += this.RollBackTransaction("CloneInspTypeCodeViolGroup");
				
				// This replaces all accumulated results, including the rollback outcome, with
				// error 4739999.
				res = new Result(4739999, ResultSeverity.Error, x.Message, x);
			}
			
			return res;
		}
		#endregion
    }
}
