/*
 * Wraps the base rule's add, update and delete steps in a database transaction each. Each public
 * operation opens a named transaction, runs the matching internal step, then commits when that
 * step succeeds or rolls back when it fails or throws, returning a combined Result.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    [Serializable]
    public class PlanningConditionInheritanceRule : PlanningConditionInheritanceRuleBase, IPlanningConditionInheritanceRule
    {
        public PlanningConditionInheritanceRule(SerializationInfo info, StreamingContext context) : base(info, context) {}

        public PlanningConditionInheritanceRule()
        {
        }

        public override Result Add()
        {
            Result lrRslt = Result.Success;

            // If the transaction cannot be opened, AddInternal is never called and the begin
            // failure is returned as is.
            lrRslt = BeginTransaction("AddPlanCondInhRule");
            if (!lrRslt.IsSuccess)
            {
                return lrRslt;
            }

            try
            {
                lrRslt = AddInternal();
                if (lrRslt.IsSuccess)
                {
                    // On success the commit result replaces the AddInternal result, so a failed
                    // commit is what the caller sees.
                    lrRslt = CommitTransaction("AddPlanCondInhRule");
                }
                else
                {
                    // The += keeps the AddInternal failure and appends the rollback result, so
                    // both reach the caller.
                    lrRslt += RollBackTransaction("AddPlanCondInhRule");
                }
            }
            catch (Exception e)
            {
                lrRslt += RollBackTransaction("AddPlanCondInhRule");
                // After rolling back, an exception adds a severe Result that carries it, with code
                // 2031 for add.
                lrRslt += new Result(2031, ResultSeverity.Severe, e);
            }

            return lrRslt;
        }

        public override Result Update()
        {
            Result lrRslt = Result.Success;

            // Update follows the same begin, internal step, then commit or rollback sequence as
            // Add, under its own transaction name and error code 2032.
            lrRslt = BeginTransaction("UpdatePlanCondInhRule");
            if (!lrRslt.IsSuccess)
            {
                return lrRslt;
            }

            try
            {
                lrRslt = UpdateInternal();
                if (lrRslt.IsSuccess)
                {
                    lrRslt = CommitTransaction("UpdatePlanCondInhRule");
                }
                else
                {
                    lrRslt += RollBackTransaction("UpdatePlanCondInhRule");
                }
            }
            catch (Exception e)
            {
                lrRslt += RollBackTransaction("UpdatePlanCondInhRule");
                lrRslt += new Result(2032, ResultSeverity.Severe, e);
            }

            return lrRslt;
        }

        public override Result Delete()
        {
            Result lrRslt = Result.Success;

            // Delete mirrors Add as well; an exception here is reported with code 2033.
            lrRslt = BeginTransaction("DeletePlanCondInhRule");
            if (!lrRslt.IsSuccess)
            {
                return lrRslt;
            }

            try
            {
                lrRslt = DeleteInternal();
                if (lrRslt.IsSuccess)
                {
                    lrRslt = CommitTransaction("DeletePlanCondInhRule");
                }
                else
                {
                    lrRslt += RollBackTransaction("DeletePlanCondInhRule");
                }
            }
            catch (Exception e)
            {
                lrRslt += RollBackTransaction("DeletePlanCondInhRule");
                lrRslt += new Result(2033, ResultSeverity.Severe, e);
            }

            return lrRslt;
        }
    }
}
