/*
 * Log is a serializable business object whose Add, Update and Delete each run the matching
 * inherited Internal operation inside a named transaction. Each one begins the transaction, runs
 * the operation, then commits on success or rolls back on failure or exception. AddLog, UpdateLog
 * and DeleteLog are marked obsolete and only forward to these three methods.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	[Serializable()]
	public class Log : LogBase, ILog
	{
		/// <summary>
		/// Serialization constructor; it passes the stored state straight to LogBase and adds
		/// nothing of its own.
		/// </summary>
		public Log(SerializationInfo info, StreamingContext context)
    : base(info,context)
		{
		}

		public Log() : base()
		{
		}

#region BusinessObjectActions
		#region Deprecated Methods (Use Action_CRUD OOTB actions instead).
		#region Delete
		[ System.Obsolete( "This method has been deprecated, use the Delete method" ) ]
		public Result DeleteLog( )
		{
			// Forwards to the transactional Delete, so callers of the obsolete name get the same
			// commit and rollback handling.
			return this.Delete( );
		}
		#endregion
  
		#region Add
		[ System.Obsolete( "This method has been deprecated, use the Add method" ) ]
		public Result AddLog( )
		{
			return this.Add( );
		}
		#endregion
  
		#region Update
		[ System.Obsolete( "This method has been deprecated, use the Update method" ) ]
		public Result UpdateLog( )
		{
			return this.Update( );
		}
		#endregion
  
		#endregion
		#region CRUD
		#region Add
		public override Result Add( )
		{
			Result theResult = Result.Success;
            
			// The same tag string goes to begin, commit and rollback. If begin fails, its result
			// is returned at once and AddInternal never runs.
			theResult = this.BeginTransaction( "A_1033_3483" );
            
			if ( theResult.IsSuccess )
			{
				try
				{
					theResult = this.AddInternal( );
                    
					if ( theResult.IsSuccess )
					{
						// The commit result replaces the whole result, so a failed commit is what
						// the caller sees after a successful AddInternal.
						theResult = this.CommitTransaction( "A_1033_3483" );
					}
					else
					{
						// The rollback result is combined into AddInternal's failure with Result's
						// += operator, so the original failure stays in the returned Result.
						theResult += this.RollBackTransaction( "A_1033_3483" );
					}
				}
				catch ( Exception exc )
				{
					// On an exception, the rollback result and an error carrying the exception are
					// both added to the result as it stood at the throw. The error code is 2031
					// here, 2032 in Update and 2033 in Delete.
					theResult += this.RollBackTransaction( "A_1033_3483" );
					theResult += new Result( 2031, ResultSeverity.Error, exc );
				}
			}
            
			return theResult;
		}
		#endregion
  
		#region Update
		public override Result Update( )
		{
			Result theResult = Result.Success;
            
			// Same begin, run, commit or rollback sequence as Add, with its own tag string and
			// error 2032.
			theResult = this.BeginTransaction( "U_1033_3483" );
            
			if ( theResult.IsSuccess )
			{
				try
				{
					theResult = this.UpdateInternal( );
                    
					if ( theResult.IsSuccess )
					{
						theResult = this.CommitTransaction( "U_1033_3483" );
					}
					else
					{
						theResult += this.RollBackTransaction( "U_1033_3483" );
					}
				}
				catch ( Exception exc )
				{
					theResult += this.RollBackTransaction( "U_1033_3483" );
					theResult += new Result( 2032, ResultSeverity.Error, exc );
				}
			}
            
			return theResult;
		}
		#endregion
  
		#region Delete
		public override Result Delete( )
		{
			Result theResult = Result.Success;
            
			// Same sequence as Add, wrapping DeleteInternal under its own tag string, with error
			// 2033.
			theResult = this.BeginTransaction( "D_1033_3483" );
            
			if ( theResult.IsSuccess )
			{
				try
				{
					theResult = this.DeleteInternal( );
                    
					if ( theResult.IsSuccess )
					{
						theResult = this.CommitTransaction( "D_1033_3483" );
					}
					else
					{
						theResult += this.RollBackTransaction( "D_1033_3483" );
					}
				}
				catch ( Exception exc )
				{
					theResult += this.RollBackTransaction( "D_1033_3483" );
					theResult += new Result( 2033, ResultSeverity.Error, exc );
				}
			}
            
			return theResult;
		}
		#endregion
  
		#endregion
#endregion BusinessObjectActions
	}
}
