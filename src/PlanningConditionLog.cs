/*
 * Runs each insert, update and delete of a planning condition log record inside its own named
 * transaction. The same name is passed to begin, commit and rollback. If beginning fails, that
 * result is returned and no data work is tried. A failing step is rolled back and combined with
 * the rollback's result. A thrown exception is rolled back and reported as a fatal result carrying
 * that exception.
 */
using System;
using Welririx.Core;
using System.Resources;
using System.Runtime.Serialization;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Public Class PlanningConditionLog.
	/// </summary>
	[Serializable]
	public partial class PlanningConditionLog : PlanningConditionLogBase, IPlanningConditionLog
	{	
		/// <summary>
		/// Constructor used for deserialization of the object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PlanningConditionLog(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Public Constructor for PlanningConditionLog.
		/// </summary>
		public PlanningConditionLog() : base() {}

        #region Public Methods

		#region Add
		/// <summary>
		/// Adds a new PlanningConditionLog instance to the Infrastructure database.
		/// </summary>
		public override Result Add()
		{
            Result result = Result.Success;
            // If the transaction cannot start, AddInternal is never called and this result is
            // returned unchanged.
            result = base.BeginTransaction( "A_1033_4239" );
            if( result.IsSuccess )
            {
                try
                {
				    result = base.AddInternal();
                    if ( result.IsSuccess )
                    {
				        // On success the commit's result replaces the insert's, so a failed commit
				        // is what the caller sees.
				        result = this.CommitTransaction( "A_1033_4239" );
                    }
                    else
                    {
                        // Using += keeps the insert's failure and adds the rollback outcome to it,
                        // rather than replacing it.
                        result += this.RollBackTransaction( "A_1033_4239" );
                    }
                }
                catch ( Exception e )
                {
                    result += this.RollBackTransaction( "A_1033_4239" );
                    // The exception is wrapped as a fatal result; 2031 marks an Add failure, while
                    // Update uses 2032 and Delete uses 2033.
                    result += new Result( 2031L, ResultSeverity.Fatal, e );
                }
            }

            return result;		
		}
		#endregion


		#region Update
		/// <summary>
		/// Updates an existing PlanningConditionLog instance in the Infrastructure database.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
            result = this.BeginTransaction( "U_1033_4239" );
            // The same begin, commit and rollback sequence as Add, but around UpdateInternal.
            if( result.IsSuccess )
            {
                try
                {
				    result = base.UpdateInternal();
                    if ( result.IsSuccess )
                    {
				        result = this.CommitTransaction( "U_1033_4239" );
                    }
                    else
                    {
                        result += this.RollBackTransaction( "U_1033_4239" );
                    }
                }
                catch ( Exception e )
                {
                    result += this.RollBackTransaction( "U_1033_4239" );
                    result += new Result( 2032L, ResultSeverity.Fatal, e );
                }
            }

            return result;				
		}
		#endregion


		#region Delete
		/// <summary>
		/// Delete an existing PlanningConditionLog instance from the Infrastructure database.
		/// </summary>
		public override Result Delete()
		{
            Result result = Result.Success;
            result = this.BeginTransaction( "D_1033_4239" );
            // The same transaction pattern as Add, but around DeleteInternal.
            if( result.IsSuccess )
            {
                try
                {
				     result = base.DeleteInternal();
                    if ( result.IsSuccess )
                    {
				        result = this.CommitTransaction( "D_1033_4239" );
                    }
                    else
                    {
                        result += this.RollBackTransaction( "D_1033_4239" );
                    }
                }
                catch ( Exception e )
                {
                    result += this.RollBackTransaction( "D_1033_4239" );
                    result += new Result( 2033L, ResultSeverity.Fatal, e );
                }
            }

            // The returned result may hold several combined outcomes: the operation's failure, the
            // rollback and the exception.
            return result;		
		}
		#endregion


        #endregion
	}	
}
