using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    // <code id="HearingResultGroupLink">
    [Serializable]
    public class HearingResultGroupLink : HearingResultGroupLinkBase,
        IHearingResultGroupLink   
    {
        #region Private member data
        /// <summary>
        /// Each writer uses its own save point name, so the rollback in Add, Update or Delete only
        /// undoes that operation's work.
        /// </summary>
        private const string AddSavePoint = "A_1027_4606";
        private const string UpdateSavePoint = "U_1027_4606";
        private const string DeleteSavePoint = "D_1027_4606";
        #endregion
	        
		#region Constructors
      
        /// <summary>
        /// Constructor - initialises a new instance of the <see cref="HearingResultGroupLink"/> class.
        /// </summary>
        public HearingResultGroupLink() : base()
        {
        }
       
      
        /// <summary>
        /// Constructor - initialises a new instance of the <see cref="HearingResultGroupLink"/> from SerializationInfo.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public HearingResultGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
		#endregion Constructors
		#region Writer functions

        /// <summary>
        /// Wraps all database updates to add a new component in a transaction
        /// </summary>
        /// <returns>A <see cref="Result"/> object</returns>
        public override Result Add()
        {
            Result r = Result.Success;
            // If the save point cannot be opened, nothing is written and the BeginTransaction
            // result is returned as it is.
            r = BeginTransaction(AddSavePoint); 
            if (r.IsSuccess)
            {
                try
                {
                    r = AddInternal();

                    if (r.IsSuccess)
                    {
                        r = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // A failed AddInternal is rolled back to the save point, and the rollback
                        // result is appended, so the caller sees both the add failure and any
                        // rollback failure.
                        r = r.Add(RollBackTransaction(AddSavePoint));
                    }
                    
                }
                catch (Exception e)
                {
                    // Any exception from AddInternal or the commit is caught here, so Add never
                    // throws; the rollback result and a 2031 error wrapping the exception are both
                    // returned.
                    r = r.Add(RollBackTransaction(AddSavePoint));
                    r = r.Add(new Result(2031, ResultSeverity.Error, e));
                }
            }
            return r;
        }

        /// <summary>
        /// Wraps all database updates to update an existing component in a transaction
        /// </summary>
        /// <returns>A <see cref="Result"/> object</returns>
        public override Result Update()
        {
            Result r = Result.Success;
            r = BeginTransaction(UpdateSavePoint); 
            if (r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();

                    if (r.IsSuccess)
                    {
                        // The commit result replaces the success from UpdateInternal, so a failed
                        // commit is what the caller sees.
                        r = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        r = r.Add(RollBackTransaction(UpdateSavePoint));
                    }

                }
                catch (Exception e)
                {
                    // As in Add, an exception is turned into a rolled-back result, here carrying
                    // error 2032, so Update never throws.
                    r = r.Add(RollBackTransaction(UpdateSavePoint));
                    r = r.Add(new Result(2032, ResultSeverity.Error, e));
                }
            }
            return r;
        }

        /// <summary>
        /// Wraps all database updates to remove an existing component in a transaction
        /// </summary>
        /// <returns>A <see cref="Result"/> object</returns>
        public override Result Delete()
        {
            Result r = Result.Success;
            r = BeginTransaction(DeleteSavePoint); 
            if (r.IsSuccess)
            {
                try
                {
                    r = DeleteInternal();

                    if (r.IsSuccess)
                    {
                        r = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        r = r.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // An exception during delete rolls back to the delete save point and is
                    // reported as error 2033 instead of being thrown.
                    r = r.Add(RollBackTransaction(DeleteSavePoint));
                    r = r.Add(new Result(2033, ResultSeverity.Error, e));
                }
            }
            return r;
        }	 
		#endregion Writer functions
     
	}
	// </code>
}
