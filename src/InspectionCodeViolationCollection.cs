#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Resources;
using System.Xml.Serialization;
using Welririx.Core;

#endregion Using Directives

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Component collection object for Welririx.CDR.Planning.InspectionCodeViolation
    /// </summary>
    [Serializable()]
    public class InspectionCodeViolationCollection : Welririx.CDR.Planning.InspectionCodeViolationCollectionBase, IInspectionCodeViolationCollection
    {
        #region Class Constructors

        /// <summary>
        /// InspectionCodeViolationCollection object constructor.
        /// </summary>
        public InspectionCodeViolationCollection()
            : base()
        {
        }

        /// <summary>
        /// InspectionCodeViolationCollection object constructor.
        /// </summary>
        public InspectionCodeViolationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Class Constructors

        #region Class Methods
        #region Data Methods

        ///<summary>
        ///This method is used to manage bulk adding Inspection Code Violations within a single Db transaction.
        ///</summary>
        ///<returns>A successful Result of the operation if the operation is successful, else returns the corrosponding reason for failure.</returns>
        public Result ManageBulkAddCodeViolation()
        {
            Result resultantResult = Result.Success;
            try
            {
                // The outer save point wraps every item's own Add save point, so all items are
                // committed or rolled back together.
                const string savePoint = "ManageBulkAddCodeViolaltion";
                resultantResult = this.BeginTransaction(savePoint);

                if (resultantResult.IsSuccess)
                {
                    foreach (InspectionCodeViolation oInspectionCodeViolation in this)
                    {

                        // The loop stops at the first failing item, and later items are never
                        // attempted. An empty collection skips the loop and goes straight to
                        // commit.
                        if (resultantResult.IsSuccess == false)
                        {
                            break;
                        }
                        // Each item runs its own begin, commit or rollback nested inside the outer
                        // save point. Results are summed, so one failure makes resultantResult
                        // fail.
                        resultantResult = resultantResult + oInspectionCodeViolation.AddCodeViolation();
                    }

                    if (resultantResult.IsSuccess)
                    {
                        resultantResult = resultantResult + this.CommitTransaction(savePoint);
                    }
                    else
                    {
                        // Rolling back the outer save point also undoes items that already
                        // committed their inner save points.
                        resultantResult = resultantResult + this.RollBackTransaction(savePoint);
                    }
                }
            }
            catch (Exception oException)
            {
                // The catch writes the literal save point name again because the const is scoped
                // to the try block. This literal must match the const string exactly.
                resultantResult = RollBackTransaction("ManageBulkAddCodeViolaltion");
                // Code 4732998 with Severe severity marks an exception during the bulk add, as
                // distinct from an ordinary item failure.
                resultantResult = resultantResult + (new Result(4732998, ResultSeverity.Severe, "An error occurred during Add Inspection Code Violations. " + oException.Message, oException));
            }

            return resultantResult;
        }

        ///<summary>
        ///This method is used to manage bulk updating Inspection Code Violations within a single Db transaction.
        ///</summary>
        ///<returns>A successful Result of the operation if the operation is successful, else returns the corrosponding reason for failure.</returns>
        public Result ManageBulkUpdateCodeViolation()
        {
            Result resultantResult = Result.Success;
            try
            {
                const string savePoint = "ManageBulkUpdateCodeViolaltion";
                // Starts from Success and adds the begin result to it. This gives the same outcome
                // as assigning it, as the bulk add does.
                resultantResult += this.BeginTransaction(savePoint);

                if (resultantResult.IsSuccess)
                {
                    foreach (InspectionCodeViolation oInspectionCodeViolation in this)
                    {
                        if (resultantResult.IsSuccess == false)
                        {
                            break;
                        }
                        resultantResult = resultantResult + oInspectionCodeViolation.UpdateCodeViolation();
                    }

                    if (resultantResult.IsSuccess)
                    {
                        resultantResult += this.CommitTransaction(savePoint);
                    }
                    else
                    {
                        // A failed item, or a failed commit check, rolls back the whole batch,
                        // including updates from earlier items.
                        resultantResult += this.RollBackTransaction(savePoint);
                    }
                }
            }
            catch (Exception oException)
            {
                resultantResult = RollBackTransaction("ManageBulkUpdateCodeViolaltion");
                // Code 4732999 marks an exception during the bulk update. Any failure already
                // collected is dropped, because the rollback result replaces it first.
                resultantResult += (new Result(4732999, ResultSeverity.Severe, "An error occurred during Update Inspection Code Violations. " + oException.Message, oException));
            }

            return resultantResult;
        }
        #endregion Data Methods
        #endregion Class Methods
    }
}
