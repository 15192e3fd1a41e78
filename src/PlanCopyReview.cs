using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// An entity representing PlanCopyReview
	/// </summary>
	[Serializable]
	public class PlanCopyReview : PlanCopyReviewBase, IPlanCopyReview
	{
		/// <summary>
		/// Constructs an instance of the PlanCopyReview class
		/// </summary>
		public PlanCopyReview() : base() {}
		
		#region Serialization Section
		
		/// <summary>
		/// Initializes a new instance of the Welririx.CDR.Planning.PlanCopyReview class.
		/// </summary>
		/// <param name="info">The serialized object data.</param>
		/// <param name="context">The source for the serialized stream.</param>
		public PlanCopyReview(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		
      	public Result AssignReview()
      	{
         	Result oResult = Result.Success;

        	// The reviewer is copied onto the plan copy in memory before the transaction, so it
        	// stays set on the object even if the save is rolled back.
        	this.PlanCopy.Reviewer = this.Review.AssignedTo;

         	oResult = BeginTransaction("A_1033_6541");
         	if(oResult.IsSuccess)
         	{
            	try
            	{
            	// The link row and the plan copy's reviewer are written in one transaction; a
            	// failure in either rolls both back.
            	oResult += AddInternal();
            	if( oResult.IsSuccess )
            	{
	               oResult += this.PlanCopy.Update();
	               if( oResult.IsSuccess )
	               {
	                   oResult += CommitTransaction("A_1033_6541");
	               } 
	               else
	               {
	                   RollBackTransaction("A_1033_6541");
	               }
	            } 
	            else
	            {
	               RollBackTransaction("A_1033_6541");
	            }
            	}
            	catch
            	{
            		RollBackTransaction("A_1033_6541");
            		throw;
            	}
         	}
         	return oResult;
      	}
      	
      	public Result ReassignReviewer()
      	{
         	// This link row is updated through Update's own transaction, then the plan copy is
         	// saved with its new reviewer, as in AssignReview.
         	Result oResult = Result.Success;
         	this.PlanCopy.Reviewer =   this.Review.AssignedTo;
         	oResult= Update();
         	if( oResult.IsSuccess )
         	{
         	   oResult += this.PlanCopy.Update();
         	}
         	return oResult;
      	}
      	
		/// <summary> 
		/// Reassign old plan copy with review information to
	   /// the new plan copy.
	   /// </summary>
		/// <param name="oldPlanCopy">PlanCopy to move ownership from</param>
		/// <param name="newPlanCopy">PlanCopy to move ownership to</param>
		/// <param name="movePlanCopyLocation">location to move the old plan copy to</param>
		/// <returns>Result object containing details</returns>
		public Result ReassignReviewPlanCopy(IPlanCopy oldPlanCopy, IPlanCopy newPlanCopy,IPlanCopyLocation movePlanCopyLocation)
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("ReassignReviewPlanCopy");
			if(oResult.IsSuccess)
			{
			try
			{
				if ( oldPlanCopy != null && newPlanCopy != null )
			    {
			        // The move runs only when the new copy is Available with no reviewer (empty or
			        // a single space) and the old copy has one; any other combination returns a
			        // warning and rolls the transaction back.
			        if(newPlanCopy.CopyStatus == CopyStatus.Available &&
			             (newPlanCopy.Reviewer.EmployeeID.Length==0 || 
			             	newPlanCopy.Reviewer.EmployeeID ==" ") &&
			             oldPlanCopy.Reviewer.EmployeeID.Length!=0 &&
			             oldPlanCopy.Reviewer.EmployeeID !=" ")
			        {
						   newPlanCopy.Reviewer.EmployeeID = oldPlanCopy.Reviewer.EmployeeID;
						   newPlanCopy.CurrentLocation = oldPlanCopy.CurrentLocation;
						   newPlanCopy.CurrentLocationDateTime = System.DateTime.Now;		
						   newPlanCopy.CopyStatusDateTime = System.DateTime.Now;
						   
						   oldPlanCopy.CurrentLocation = movePlanCopyLocation;
						   oldPlanCopy.CurrentLocationDateTime = System.DateTime.Now;
						   oldPlanCopy.CopyStatusDateTime = System.DateTime.Now;
						   oldPlanCopy.Reviewer.EmployeeID = "";
						   
						   if(oResult.IsSuccess)
						   {
						   		// Runs after both copies are edited in memory, so the swap sees
						   		// the old copy already sent to the new location with its reviewer
						   		// cleared.
						   		oResult += newPlanCopy.SwapReviewerPlanCopyCheckOut(oldPlanCopy);
						   }
						   if( oResult.IsSuccess )
					       {
							   // The link is repointed at the new copy before saving, so the
							   // stored review row follows the reviewer onto the new copy.
							   this.PlanCopy = newPlanCopy;
							   oResult += UpdateInternal();
					       }
			        }
			        else	//Log warning that plan copy is already checked out
			      	{  
			      		// Result number 6525997 is shared with the invalid-argument case below, so
			      		// callers can tell the two apart only by message.
			      		oResult = new Result( 6525997L, 
                    						ResultSeverity.Warning, "Plan copy is already assigned");
			      	}	//end of if   plan copy to resassign is available
			    }//end of if oldPlanCopy and newPlanCopy not null
			    else
			    {
			        oResult = new Result(6525997L, 
                    					ResultSeverity.Warning, "Invalid plan copy involved in resassign"); 
			    }	//end of   if oldPlanCopy and newPlanCopy not null
			    // A single commit or rollback covers the swap and the link update, so either both
			    // copies and the link change together or none do.
			    if(oResult.IsSuccess)
				{
					oResult += CommitTransaction("ReassignReviewPlanCopy");
				}
				else
				{
					RollBackTransaction("ReassignReviewPlanCopy");
				}
			}
			catch
			{
				RollBackTransaction("ReassignReviewPlanCopy");
				throw;
			}
			}
		   return oResult;
		}
	  
		#region Transaction Methods Section
		/// <summary>
		/// Adds the contents of the data store to the repository.
		/// </summary>
		/// <returns>A Result object containing the results of the add.</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1033_6541");
			
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("A_1033_6541");
					}
					else
					{
						// The failed add's result is kept and the rollback result is added to it,
						// whereas on success the commit result replaces it.
						oResult += RollBackTransaction("A_1033_6541");
					}
				}
				catch( Exception exc )
				{
					oResult += RollBackTransaction("A_1033_6541");
					// An exception becomes an error result with number 2031 after rolling back, so
					// callers always get a Result and never an exception from this path.
					oResult += new Result(2031L, 
						ResultSeverity.Error, exc);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Updates the repository with the contents of the data store.
		/// </summary>
		/// <returns>A Result object containing the results of the update.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1033_6541");
			
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("U_1033_6541");
					}
					else
					{
						oResult += RollBackTransaction("U_1033_6541");
					}
				}
				catch( Exception exc )
				{
					oResult += RollBackTransaction("U_1033_6541");
					// Same pattern as Add, with number 2032 for update exceptions.
					oResult += new Result(2032L, 
						ResultSeverity.Error, exc);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Deletes this entity from the repository.
		/// </summary>
		/// <returns>A Result object containing the results of the delete.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1033_6541");
			
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("D_1033_6541");
					}
					else
					{
						oResult += RollBackTransaction("D_1033_6541");
					}
				}
				catch( Exception exc )
				{
					oResult += RollBackTransaction("D_1033_6541");
					// Same pattern as Add, with number 2033 for delete exceptions.
					oResult += new Result(2033L, 
						ResultSeverity.Error, exc);
				}
			}
			return oResult;
		}
		#endregion

	}
	
}
