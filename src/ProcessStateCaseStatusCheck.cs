/*
 * Runs each add, update or delete of a process state case status check record inside a named
 * transaction provided by the base class. Each operation begins a transaction, runs the base
 * class's internal step, then commits on success or rolls back on failure. An exception during the
 * internal step or commit also triggers a rollback and adds an error result carrying a
 * per-operation code. The caller gets back a single Result that joins these outcomes.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Case Status Check for Process state object.
    /// </summary>
    [Serializable()]
    public class ProcessStateCaseStatusCheck : ProcessStateCaseStatusCheckBase, IProcessStateCaseStatusCheck
    {
        /// <summary>
        /// The same name is passed to begin, commit and rollback within one operation, so the three
        /// calls in each method must stay paired by name.
        /// </summary>
        private const string AddTransactionName = "AddPSCaseSC";
        private const string UpdateTransactionName = "UpdatePSCaseSC";
        private const string DeleteTransactionName = "DeletePSCaseSC";

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProcessStateCaseStatusCheck() : base()
        {
        }

        /// <summary>
        ///  Constructor used by .NET Serialization
        /// </summary>
        public ProcessStateCaseStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Adds the record inside its own transaction.
        /// </summary>
        public override Result Add()
        {
            // The initial Success is overwritten at once; if BeginTransaction fails, that result
            // is returned and AddInternal never runs, so nothing needs rolling back.
            Result addResult = Result.Success;
            addResult = base.BeginTransaction(AddTransactionName);
            if (addResult.IsSuccess)
            {
                try
                {
                    addResult = base.AddInternal();
                    if (addResult.IsSuccess)
                    {
                        // Assignment rather than += means a successful add is reported only by the
                        // commit result, so a failing commit is what the caller sees.
                        addResult = base.CommitTransaction(AddTransactionName);
                    }
                    else
                    {
                        // += keeps the AddInternal failure and combines it with the rollback
                        // outcome rather than replacing it.
                        addResult += base.RollBackTransaction(AddTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback comes before the error is appended; code 2031 marks an add failure,
                    // with 2032 for update and 2033 for delete.
                    addResult += base.RollBackTransaction(AddTransactionName);
                    addResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return addResult;
        }

        /// <summary>
        /// Updates the record inside its own transaction.
        /// </summary>
        public override Result Update()
        {
            Result updateResult = Result.Success;
            updateResult = base.BeginTransaction(UpdateTransactionName);
            if (updateResult.IsSuccess)
            {
                try
                {
                    // Same begin, run, commit-or-rollback sequence as Add, using the update
                    // transaction name.
                    updateResult = base.UpdateInternal();
                    if (updateResult.IsSuccess)
                    {
                        updateResult = base.CommitTransaction(UpdateTransactionName);
                    }
                    else
                    {
                        updateResult += base.RollBackTransaction(UpdateTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    updateResult += base.RollBackTransaction(UpdateTransactionName);
                    updateResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return updateResult;
        }

        /// <summary>
        /// Deletes the record inside its own transaction.
        /// </summary>
        public override Result Delete()
        {
            Result deleteResult = Result.Success;
            deleteResult = base.BeginTransaction(DeleteTransactionName);
            if (deleteResult.IsSuccess)
            {
                try
                {
                    // Same begin, run, commit-or-rollback sequence as Add, using the delete
                    // transaction name.
                    deleteResult = base.DeleteInternal();
                    if (deleteResult.IsSuccess)
                    {
                        deleteResult = base.CommitTransaction(DeleteTransactionName);
                    }
                    else
                    {
                        deleteResult += base.RollBackTransaction(DeleteTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    deleteResult += base.RollBackTransaction(DeleteTransactionName);
                    deleteResult += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return deleteResult;
        }
    }
}
