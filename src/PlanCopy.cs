using System;
using Welririx.Core;
using Welririx.Resources;
using System.Collections;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The PlanCopy is the class created by the Plan Room for a copy of a plan set.
	/// It inherits from PlanCopyBase which has all of its base properties and methods.
	/// </summary>
	[Serializable()]	
	public class PlanCopy : Welririx.CDR.Planning.PlanCopyBase, IPlanCopy
	{
		const string m_History = "History";
	
		private string m_LogComments;
		private string m_ReviewerName;

		/// <summary>
		/// PlanCopy inherits all of its properties from the PlanCopyBase class
		/// </summary>
		public PlanCopy() : base()
		{
			m_LogComments = "";			
            m_ReviewerName = "";
		}

		#region SerializeConstructor
		/// <summary>
		/// This constructor is required to be able to serialize this component.
		/// It simply calls the base class's constructor to do the work.
		/// </summary>
		/// <param name="info">This is a collection of Name-Value pairs.  It will contain any values from the client-side that
		/// was serialized along with the component.</param>
		/// <param name="context"></param>
		public PlanCopy(SerializationInfo info, StreamingContext context ) : 
			base(info,context)
		{
		}
		#endregion

		/// <summary>
		/// This returns the reviewer's full name based off the first and last name,
		/// if there is any.  If first and last name is blank, then it returns the employee id.
		/// </summary>
		public string ReviewerName
		{
			get
			{
				// The name is rebuilt on every read, so it reflects the current Reviewer. If the
				// reviewer has no EmployeeID, the result is an empty string even when a first or
				// last name exists.
				m_ReviewerName = "";

                if (Reviewer.EmployeeID.Length > 0)
				{
                    if (Reviewer.Contact.Identity.FirstName.Length > 0)
					{
                        m_ReviewerName += Reviewer.Contact.Identity.FirstName;
					}

                    if (Reviewer.Contact.Identity.LastName.Length > 0)
					{
						// The space is added only when a first name is already present. So "Ann" +
						// "Lee" gives "Ann Lee", and a last name alone gives "Lee" with no leading
						// space.
						if(m_ReviewerName.Length > 0)
						{
							m_ReviewerName += " ";
						}

                        m_ReviewerName += Reviewer.Contact.Identity.LastName;
					}

					// This falls back to the EmployeeID only when both name parts are empty.
					if (m_ReviewerName.Length == 0)
					{
                        m_ReviewerName = Reviewer.EmployeeID;
					}
				}

				return m_ReviewerName;
			}
		}

		/// <summary>
		/// This property returns History as the Log History.
		/// </summary>
		public string LogHistory
		{
			get
			{
				return m_History;
			}
		}

		/// <summary>
		/// Returns/Sets the comments.
		/// </summary>
		public string LogComments
		{
			set
			{
				m_LogComments = value;
			}
			get
			{
				return m_LogComments;
			}
		}

		/// <summary>
		/// Updates the status of the copy.
		/// </summary>
		/// <returns>A result based on success of the update</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateCopy()
        {
            return Update();
        }

		/// <summary>
		/// The Add method overrides the Add that comes with the Component object.
		/// This method extends the Add() functionality of the Component.
		/// </summary>
		/// <returns></returns>
		public override Welririx.Core.Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction("A_1033_6525");

			if (result.IsSuccess)
			{
				try
				{
					// The initial copy log is written inside the same transaction as the copy. If
					// StartLog fails, the new copy is rolled back as well.
					result = AddInternal();
					if (result.IsSuccess)
					{
						result += StartLog();
					}

					if (result.IsSuccess)
					{
						// Success replaces the accumulated result with the commit result rather
						// than adding to it.
						result = CommitTransaction("A_1033_6525");
					}
					else
					{
						result += RollBackTransaction("A_1033_6525");
					}
				}
				catch(Exception e)
				{
					result += RollBackTransaction("A_1033_6525");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Create a copy.
		/// </summary>
		/// <returns>A result</returns>
		public Result CreateCopy()
		{
			return Add();
		}

		/// <summary>
		/// Checks the status of the copy.
		/// </summary>
		/// <returns>A result</returns>
		public Result CheckStatusOfCopy()
		{
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// Starts the whole log process for the copy.
		/// It also adds the copy log.
		/// </summary>
		/// <returns></returns>
		public Result StartLog()
		{
			Result result = Result.Success;

			IPlanCopyLog log = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLog", this, UserInfo);

			if (log != null)
			{
                log.PlanningApplication = this.PlanningApplication;
				log.PlanCopy = this;
				// A newly created copy is always logged as checked in at its current location.
				log.IsCopyCheckedIn = true;
				log.Location = CurrentLocation;
				log.LogDateTime = CopyStatusDateTime;

				result = log.Add();
			}

			return result;
		}
		
		/// <summary>
		/// This method will check in a copy.  This will also take care of updating
		/// the copy's status.
		/// </summary>
		/// <returns>A result based on success</returns>
		public Result CheckInCopy()
		{
			Result result = Result.Success;

			result = BeginTransaction("CheckInCopy");
		
			if (result.IsSuccess)
			{
				try
				{
					CopyStatus previousStatus = this.CopyStatus;

					// This test is always true because of the check above. The real guard is the
					// BeginTransaction result.
					if (result.IsSuccess)
					{
                        this.CopyStatus = CopyStatus.CheckedIn;
						result += UpdateCopy();
					}

					if (result.IsSuccess)
					{
						IPlanCopyLog log = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLog", this, UserInfo);

						if (log != null)
						{
                            log.PlanningApplication = this.PlanningApplication;

							log.PlanCopy = this;
							log.IsCopyCheckedIn = true;
							log.Location = CurrentLocation;
							log.Comments = LogComments;
							log.LogDateTime = CopyStatusDateTime;

                            // The status from before the check-in decides the log's
                            // CheckedInOutToType and Reviewer.
                            switch (previousStatus)
                            {
                                case CopyStatus.Applicant:
                                    log.CheckedInOutToType = CheckOutType.Applicant;
                                    break;
                                case CopyStatus.Outsource:
                                    log.CheckedInOutToType = CheckOutType.Outsource;
                                    break;
                                case CopyStatus.Reviewer:
                                    log.CheckedInOutToType = CheckOutType.Reviewer;
                                    log.Reviewer = this.Reviewer;
                                    break;
                            }
							
							result += log.AddLog();
						}
					}

					if (result.IsSuccess)
					{
						result += CommitTransaction("CheckInCopy");
					}
					else
					{
						result += RollBackTransaction("CheckInCopy");
					}
				}
				catch(Exception e)
				{
					result += RollBackTransaction("CheckInCopy");
					result += new Result(6525997, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// This method will check out a copy to a reviewer.
		/// It will also take care of updating
		/// the copy's status.
		/// </summary>
		/// <returns></returns>
		public Result CheckOutToReviewer()
		{
			Result result = Result.Success;

			if (result.IsSuccess)
			{
                    // The status is saved before the log entry is written, and there is no
                    // transaction. If AddLog fails, the copy still shows Reviewer.
                    this.CopyStatus = CopyStatus.Reviewer;
					result += UpdateCopy();
			}

			if (result.IsSuccess)
			{
				IPlanCopyLog log = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLog", this, UserInfo);

				if (log != null)
				{
					log.PlanningApplication = this.PlanningApplication;

					log.PlanCopy = this;
					log.IsCopyCheckedIn = false;
					log.Location = CurrentLocation;
					log.Reviewer = Reviewer;
					log.Comments = LogComments;
					log.LogDateTime = CopyStatusDateTime;
					log.CheckedInOutToType = CheckOutType.Reviewer;

					result += log.AddLog();
				}
			}

			return result;
		}

		/// <summary>
		/// This method will check out a copy to an applicant.
		/// It will also take care of updating
		/// the copy's status.
		/// </summary>
		/// <returns></returns>
		public Result CheckOutToApplicant()
		{
			Result result = Result.Success;

			// Here the order is reversed compared with the reviewer checkout: the log entry is
			// written first, and the status is changed only if that succeeds.
			IPlanCopyLog log = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLog", this, UserInfo);

			if (log != null)
			{
                log.PlanningApplication = this.PlanningApplication;

				log.PlanCopy = this;
				log.IsCopyCheckedIn = false;
				log.Location = CurrentLocation;
				log.Reviewer = Reviewer;
				log.Comments = LogComments;
				log.LogDateTime = CopyStatusDateTime;
				log.CheckedInOutToType = CheckOutType.Applicant;

				// If the log component cannot be created, no entry is written, yet the status is
				// still updated.
				result += log.AddLog();
			}

			if (result.IsSuccess)
			{
                this.CopyStatus = CopyStatus.Applicant;
				result += UpdateCopy();
			}

			return result;
		}

		/// <summary>
		/// This method will check out a copy to an outsource.
		/// It will also take care of updating
		/// the copy's status.
		/// </summary>
		/// <returns></returns>
		public Result CheckOutToOutsource()
		{
			Result result = Result.Success;

			IPlanCopyLog log = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLog", this, UserInfo);

			if (log != null)
			{
                log.PlanningApplication = this.PlanningApplication;

				log.PlanCopy = this;
				log.IsCopyCheckedIn = false;
				log.Location = CurrentLocation;
				log.Reviewer = Reviewer;
				log.Comments = LogComments;
				log.LogDateTime = CopyStatusDateTime;
				log.CheckedInOutToType = CheckOutType.Outsource;

				result += log.AddLog();
			}

            if (result.IsSuccess)
			{
                this.CopyStatus = CopyStatus.Outsource;
				result += UpdateCopy();
			}

			return result;
		}

		/// <summary>
		/// This method will check out a copy to a reviewer.
		/// It will also reassign the copy to another
		/// reviewer.
		/// </summary>
		/// <param name="newReviewer"></param>
		/// <returns></returns>
		public Result ReassignAndCheckOutToReviewer(IEmployee newReviewer)
		{
			Result result = Result.Success;

			if (result.IsSuccess)
			{
				// The new reviewer is assigned before the checkout, so the log entry and the saved
				// copy both carry the new reviewer.
				Reviewer = newReviewer;

				result += CheckOutToReviewer();
			}

			return result;
		}

		/// <summary>
		/// A list of copy ordering is kept for swapping copies.  
		///
		/// Instead of recalculating the order of a plan copy's (say copy 1) check in log and a 
		/// new plan copy's (copy 2 and only check out) check out log, we will simply swap
		/// each copy with our update in the database.
		/// </summary>
		/// <param name="checkedOutCopy">This is the copy that has already been checked out to a reviewer... it's current state
		/// is to be checked in before we can check out.</param>
		/// <returns></returns>
		public Result SwapReviewerPlanCopyCheckOut(IPlanCopy checkedOutCopy)
		{
			Result result = Result.Success;

			IPlanCopyLog log = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLog", this, UserInfo);

			#region Checkin checkedOutCopy
			// In order to check in, we create a log for the already checked out
			// copy
			if (log != null)
			{
                // Both halves of the swap reuse this one log component, first for the check-in of
                // the other copy and then for the check-out of this copy. If the first AddLog
                // fails, the second is skipped and the result carries that failure.
                log.PlanningApplication = checkedOutCopy.PlanningApplication;

				log.PlanCopy = checkedOutCopy;
				log.IsCopyCheckedIn = true;
				log.Location = checkedOutCopy.CurrentLocation;
				log.Comments = checkedOutCopy.LogComments;
				log.LogDateTime = checkedOutCopy.CopyStatusDateTime;
				log.CheckedInOutToType = CheckOutType.Reviewer;
				log.Reviewer = checkedOutCopy.Reviewer;

				// After the log is created, we save it.
				result = log.AddLog();

				// Only if the save for the log was successful, we log the
				// check out of this copy as well
				if (result.IsSuccess)
				{
                    // This overwrites the fields that were just saved for the check-in entry, so
                    // nothing may read the earlier values after this point. Log.Reviewer is set
                    // again here because it would otherwise keep the other copy's reviewer.
                    log.PlanningApplication = this.PlanningApplication;

					log.PlanCopy = this;
					log.IsCopyCheckedIn = false;
					log.Location = CurrentLocation;
					log.Reviewer = Reviewer;
					log.Comments = LogComments;
					log.LogDateTime = CopyStatusDateTime;
					log.CheckedInOutToType = CheckOutType.Reviewer;

					result += log.AddLog();
				}
			}
			#endregion

			#region Swap Copy orders

			
			IPlanCopyCollection planCopies = (IPlanCopyCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyCollection", this, UserInfo);


			// There is no transaction here. If the logs were saved but a later copy update fails,
			// the log entries remain while the copy statuses and numbers may only be partly
			// written.
			if (result.IsSuccess && planCopies != null)
			{
				checkedOutCopy.CopyStatus = CopyStatus.CheckedIn;
				CopyStatus = CopyStatus.Reviewer;

				// Since we are doing a swap, the order of the checkedout and checkin copies are swapped.

				// First we check to see if the checkedOutCopy is indeed the copy (number) that
				// is meant to be the last copy that was checked out, if it is then
				// we put it after it's copy number

				if (checkedOutCopy.CopyNumber < CopyNumber)
				{
					planCopies.Add(checkedOutCopy);
					planCopies.Add(this);
				}
					// Otherwise, it must be the later copy in the checkoutorder 
					// so we put it behind it.
				else
				{
					planCopies.Add(this);
					planCopies.Add(checkedOutCopy);
				}

				result += UpdateCopyNumbers(planCopies);
			}
		
			#endregion

			return result;
		}

		/// <summary>
		/// This method updates the plan copies passed in with the correct number.  The plan
		/// copy number is determined by the order of the plan copy collection: the copies take
		/// their own numbers in reverse order, so two copies swap their numbers.
		/// </summary>
		/// <param name="PlanCopies">This is a list of ordered plan copies.  </param>
		/// I.E. - NewPlanCopyList.Add(copy1); NewPlanCopyList.Add(copy2) -> means copy1's new copy number is
		/// copy2's old number while copy2's new copy number is copy1's old number.
		/// <returns></returns>
		private Result UpdateCopyNumbers(IPlanCopyCollection PlanCopies)
		{
			Result result = Result.Success;
			Stack numbers = new Stack();

			foreach (IPlanCopy copy in PlanCopies)
			{
				numbers.Push(copy.CopyNumber);
			}

			// This stops at the first copy whose update fails, and only that failure is returned.
			// Copies saved before it stay saved because no rollback happens here.
			foreach (IPlanCopy copy in PlanCopies)
			{
				copy.CopyNumber = (int)numbers.Pop();
				result = copy.UpdateCopy();

				if (!result.IsSuccess)
				{
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the plan copy.
		/// </summary>
		/// <returns></returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Welririx.Core.Result DeletePlanCopy()
        {
            return Delete();
         }


		/// <summary>
		/// Adds the plan copy.
		/// </summary>
		/// <returns></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddPlanCopy()
        {
            return Add();
         }

        /// <summary>
        /// The Update method overrides the Update that comes with the Component object.
        /// This method extends the Update() functionality of the Component.
        /// </summary>
        /// <returns></returns>
        public override Welririx.Core.Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1033_6525");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1033_6525");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1033_6525");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1033_6525");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return result;

        }


        /// <summary>
        /// The Delete method overrides the Delete that comes with the Component object.
        /// This method extends the Delete() functionality of the Component.
        /// </summary>
        /// <returns></returns>
        public override Welririx.Core.Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1033_6525");

            if (result.IsSuccess)
            {
                try
                {
                    //Verify data dependencies
                    //Are there any reviews associated with this plan copy?
                    IPlanCopyReviewCollection planCopyReviewCollection = (IPlanCopyReviewCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyReviewCollection", null, UserInfo);
                    // If the component cannot be created, the review check is skipped entirely and
                    // deletion goes ahead.
                    if (planCopyReviewCollection is IPlanCopyReviewCollection)
                    {
                        planCopyReviewCollection.PlanCopy = this.PlanCopyKey;
                        result = planCopyReviewCollection.Load();
                        // An empty review list counts as success. Any review that references this
                        // copy blocks the deletion with error 6525999.
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            string msg;

                            foreach (IPlanCopyReview planCopyReview in planCopyReviewCollection)
                            {
                                if (planCopyReview.PlanCopy.PlanCopyKey == this.PlanCopyKey)
                                {
                                    msg = "Cannot Delete this Plan Copy because it is associated to Review: ReviewKey = " + planCopyReview.Review.ReviewKey.ToString();
                                    result = new Result(6525999, ResultSeverity.Error, msg);
                                    break;
                                }
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        //We want to delete all logs first
                        IPlanCopyLogCollection logCollection = (IPlanCopyLogCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLogCollection", null, UserInfo);
                        if (logCollection is IPlanCopyLogCollection)
                        {
                            logCollection.PlanCopy = this.PlanCopyKey;
                            result = logCollection.Load();
                            if (result.IsSuccess && !result.IsNoDataFound)
                            {
                                // Iterate through each Plan Copy Log to delete the plan copy log.
						        ArrayList logList = new ArrayList();
						        foreach (IPlanCopyLog planCopyLog in logCollection)
						        {
							        logList.Add(planCopyLog);
						        }
						        foreach(IPlanCopyLog planCopyLog in logList)
						        {
							        // The first failed log delete stops the loop. The rollback
							        // further down then undoes any logs already deleted.
							        result = planCopyLog.Delete();

							        if (!result.IsSuccess)
							        {
								        break;
							        }
						        }
                            }
                        }
                        else
                        {
                            // The message says "updating" but it is raised when the log collection
                            // component cannot be created, and it blocks the deletion.
                            result += new Result(6525998, ResultSeverity.Error, "Unexpected error while updating the plan copy logs");
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // The copy row itself is deleted only after all its logs are gone, all
                        // within the same transaction.
                        result = DeleteInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1033_6525");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1033_6525");
                    }
                }


                catch (Exception e)
                {
                    result += RollBackTransaction("D_1033_6525");
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }

            return result;
        }
	}
}
