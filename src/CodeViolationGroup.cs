using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
  /// ----------------------------------------------------------------------- 
  /// <summary>
  ///   <para>The CodeViolationGroup component is used for classifying related code violations.  For example, vacant property would be a code violation group.             </para>                  
  /// </summary>
  /// ----------------------------------------------------------------------- 
  [Serializable]
  public class CodeViolationGroup : CodeViolationGroupBase, ICodeViolationGroup
  {

    #region constructor

    /// <summary>
    /// Construct the CodeViolationGroup from serialization.
    /// </summary>
    /// <param name="info">The serialization info to deserialize from.</param>
    /// <param name="context">The streaming context to deserialize from.</param>
    public CodeViolationGroup(SerializationInfo info, StreamingContext context) : base (info, context)
    {
    }

    /// <summary>
    /// Construct an empty CodeViolationGroup.
    /// </summary>
    public CodeViolationGroup()
    {
    }

    #endregion /* constructor */

    #region component add/insert

    /// <summary>
    /// Add the component's data to the data store.
		/// </summary>
    public override Result Add()
    {
      Result result = Result.Success;
      // The transaction name must match the one passed to CommitTransaction and
      // RollBackTransaction below.
      result = BeginTransaction("A_1033_3718");

      
      // If the transaction could not be started, nothing is written and the begin failure is
      // returned.
      if (result.IsSuccess)
      {
        try
        {

            result = AddInternal();
            if (result.IsSuccess)
            {
              result = CommitTransaction("A_1033_3718");

            }
            else
            {
              // The failed AddInternal result is kept and the rollback outcome is added to it, so
              // the caller sees why the add failed as well as whether the rollback worked.
              result = result + RollBackTransaction("A_1033_3718");
          }
        }
        catch (Exception e)
        {
          // An exception can leave result holding an earlier outcome, so the rollback result and
          // the exception are both added to it rather than replacing it.
          result = result + RollBackTransaction("A_1033_3718");
          result = result + new Result(2031, ResultSeverity.Error, e);
        }
      }
      return result;
    }
    #endregion /* add */

    #region component update

    /// <summary>
    /// Update the component's data in the data store.
		/// </summary>
    public override Result Update()
    {
      Result result = Result.Success;

      result = BeginTransaction("U_1033_3718");
      if (result.IsSuccess)
      {
        try
        {

            result = UpdateInternal();
            if (result.IsSuccess)
            {
              result = CommitTransaction("U_1033_3718");

            }
            else
            {
              // The UpdateInternal failure is combined with the rollback outcome instead of being
              // overwritten by it.
              result = result + RollBackTransaction("U_1033_3718");
            }
        }
        catch (Exception e)
        {
          // Error 2032 marks an exception thrown during update, 2031 during add and 2033 during
          // delete.
          result = result + RollBackTransaction("U_1033_3718");
          result = result + new Result(2032, ResultSeverity.Error, e);
        }
      }

      return result;
    }
    #endregion /* update */

    #region component delete

    /// <summary>
    /// Delete the component's data from the data store.
		/// </summary>
    public override Result Delete()
    {
      Result result = Result.Success;
      // Add, update and delete each use their own transaction name, so a commit or rollback only
      // ends the transaction that was opened here.
      result = BeginTransaction("D_1033_3718");
      if (result.IsSuccess)
      {
        try
        {

            result = DeleteInternal();

            if (result.IsSuccess)
            {
              result = CommitTransaction("D_1033_3718");
            
            }
            else
            {
              // The DeleteInternal failure is kept together with the rollback outcome.
              result = result + RollBackTransaction("D_1033_3718");
            }
        }
        catch (Exception e)
        {
          result = result + RollBackTransaction("D_1033_3718");
          result = result + new Result(2033, ResultSeverity.Error, e);
        }
      }

      return result;
    }
    #endregion /* delete */
  }
}
