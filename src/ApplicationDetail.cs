using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

using System.Collections.Generic;

namespace Welririx.CDR.Planning 
{
	/// <summary>
	/// Summary description for ApplicationDetail.
	/// </summary>
	[System.Serializable]
	public class ApplicationDetail : ApplicationDetailBase, IApplicationDetail
	{
		/// <summary>
		/// Deserialization constructor; state is restored entirely by the base class.
		/// </summary>
		public ApplicationDetail(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		public ApplicationDetail()
		{
		}

		/// <summary>
		/// Fixed label; the setter discards any value so the label always reads "Log".
		/// </summary>
		public string LogLabel
		{
			get
			{
				return "Log";
			}
			
			set
			{
			}
		}

		/// <summary>
		/// Adds this detail and a matching log entry in one transaction, so a detail is never saved
		/// without its log row and a failed log add undoes the detail insert.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("AddApplDtl");

			// Since the result is only success here if we are SUCCESSFUL we don't
			// have to check the result in the outer if for success. We do want to
			// do this in case the transaction state stuff varies later and result
			// is checked or commited/rolled back
			if (oResult.IsSuccess)
			{
				try
				{
					// AddInternal must run before the log is built, because the log copies
					// ApplicationDetailKey, which is only meaningful once the detail row exists.
					oResult = AddInternal();

					// Add a log message
					if (oResult.IsSuccess)
					{
						IApplicationDetailLog log = (IApplicationDetailLog)ServerApplication.NewComponent(
									"Welririx.CDR.Planning.ApplicationDetailLog",null,UserInfo);
						log.ApplicationDetail.ApplicationDetailKey = ApplicationDetailKey;
                        log.DetailLastModifiedBy = UserInfo.UserName; 
                        // The timestamp comes from the server application rather than the local
                        // clock, so every log entry uses the same time source.
                        log.DetailLastModifiedDateTime = Welririx.Core.ServerApplication.GetDateNow();
						oResult += log.Add();
					}

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("AddApplDtl");
					}
					else
					{
						// Errors are appended with += so the original failure stays in the result
						// alongside any rollback outcome.
						oResult += RollBackTransaction("AddApplDtl");
					}
				}
				catch(System.Exception e)
				{
					// An exception past BeginTransaction must still roll back; otherwise the
					// transaction would be left open.
					oResult += RollBackTransaction("AddApplDtl");
					oResult += new Result((long)CDRPlanningErrors.ERR_ADD_APPLDTL,ResultSeverity.Error,e);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Same pattern as Add: the update and its log entry commit or roll back together.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("UpdateApplDtl");

			// Since the result is only success here if we are SUCCESSFUL we don't
			// have to check the result in the outer if for success. We do want to
			// do this in case the transaction state stuff varies later and result
			// is checked or commited/rolled back
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					// Add a log message
					if (oResult.IsSuccess)
					{
						IApplicationDetailLog log = (IApplicationDetailLog)ServerApplication.NewComponent(
							"Welririx.CDR.Planning.ApplicationDetailLog",null,UserInfo);
						log.ApplicationDetail.ApplicationDetailKey = ApplicationDetailKey;
                        log.DetailLastModifiedBy = UserInfo.UserName; 
                        log.DetailLastModifiedDateTime = Welririx.Core.ServerApplication.GetDateNow();
						oResult += log.Add();
					}

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("UpdateApplDtl");
					}
					else
					{
						oResult += RollBackTransaction("UpdateApplDtl");
					}
				}
				catch(System.Exception e)
				{
					oResult += RollBackTransaction("UpdateApplDtl");
					oResult += new Result((long)CDRPlanningErrors.ERR_UPDATE_APPLDTL,ResultSeverity.Error,e);
				}
			}
			return oResult;
		}

        /// <summary>
        /// This method has been deprecated, use the Add method
        /// </summary> 
        [Obsolete("This method has been deprecated, use the Add method")]
		public Result AddApplicationDetail()
		{
			return Add();
		}

        /// <summary>
        /// This method has been deprecated, use the Update method
        /// </summary> 
        [Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateApplicationDetail()
		{
			return Update();
		}

        /// <summary>
        /// This method has been deprecated, use the Delete method
        /// </summary> 
        [Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteApplicationDetail()
		{
			Result oResult = Result.Success;

			// The result of BeginTransaction is not checked here, so the steps below run even if
			// no transaction was opened.
			BeginTransaction("Delete Detail");
			try
			{

			//Get all page extensions for parent (ApplicationDetail) 
			//Take first Child Ext. Component and load for parent
			//If load succeeds, delete child component
			//else if no data found, continue with delete.
			//else rollback.
			ArrayList classStrings = new ArrayList();
			AgencyPageExtensionColl pageExtensions = null;
			IEnhancedComponent EnhancedChild = null;
			//Class Name of Application Detail Entity
			if(this.ApplicationDetailType.ClassName.Length > 0)
				classStrings.Add(this.ApplicationDetailType.ClassName);

			if(classStrings.Count > 0)
			{
				oResult = ServerApplication.GetPageExtensionCollection(classStrings, out pageExtensions);

				if(pageExtensions != null && pageExtensions.List.Count > 0)
				{ 
					// Only the first page extension found is cleaned up; any further entries in
					// the collection are ignored.
					if(pageExtensions[0].ChildMoniker.Length > 0)
					{
						EnhancedChild = (IEnhancedComponent)ServerApplication.NewComponent(pageExtensions[0].ChildMoniker, null, UserInfo);
						if(EnhancedChild != null)
						{
							//Re-mark extended Detail for Parent (Detail)
							EnhancedChild.ChildProperty = pageExtensions[0].ChildProperty;
							EnhancedChild.ParentProperty = pageExtensions[0].ParentProperty;
							
							//LOAD Ext. Detail Component
							oResult = EnhancedChild.LoadForParent(this.ApplicationDetailKey);
							//DELETE Ext. Detail Component
							if(oResult.IsSuccess && !oResult.IsNoDataFound)
								oResult += EnhancedChild.Delete();								
						}
					}
				}				
			}
			
			// Extension data and logs are removed before the detail row itself, so child rows
			// never outlive their parent.
			if(oResult.IsSuccess)
			{
				IApplicationDetailLogCollection appLogs = 
					(IApplicationDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationDetailLogCollection",null,UserInfo);
				//Have Component Load all Detail Logs
				appLogs.ApplicationDetail = this.ApplicationDetailKey;	
				oResult = appLogs.Load();
				//Cycle through DetailLogs and Delete 
				if(oResult.IsSuccess)
				{
					try
					{
						foreach(IApplicationDetailLog log in appLogs)
						{
							// Deletion stops at the first failed log; the remaining logs are left
							// in place and the whole transaction rolls back below.
							if(oResult.IsSuccess)
								oResult = log.Delete();
						}						

					}
					catch(System.Exception e)
					{
						oResult = new Result((long)CDRPlanningErrors.ERR_LIST_APPLDETAILLOG, 
							ResultSeverity.Error, 
							e.Message ,
							e
							);
					}

				}
			}

			if(oResult.IsSuccess)
				oResult = DeleteInternal();
			}
			catch(System.Exception e)
			{
				oResult = new Result((long)CDRPlanningErrors.ERR_DELETE_APPLDTL,ResultSeverity.Error,e);
			}

			if(oResult.IsSuccess){
				oResult += CommitTransaction("Delete Detail");}
			else{
				oResult += RollBackTransaction("Delete Detail");}


			return oResult;
		}

        /// <summary>
        /// Deletes this detail from the database within a transaction.
        /// </summary>
        /// <returns>The result</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("DeleteApplDtl");

			// Since the result is only success here if we are SUCCESSFUL we don't
			// have to check the result in the outer if for success. We do want to
			// do this in case the transaction state stuff varies later and result
			// is checked or commited/rolled back
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeleteApplDtl");
					}
					else
					{
						oResult += RollBackTransaction("DeleteApplDtl");
					}
				}
				catch(System.Exception e)
				{
					oResult += RollBackTransaction("DeleteApplDtl");
					oResult += new Result((long)CDRPlanningErrors.ERR_DELETE_APPLDTL,ResultSeverity.Error,e);
				}
			}
			return oResult;
		}
	}
}
