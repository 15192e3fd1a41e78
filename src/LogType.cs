namespace Welririx.CDR.Planning
{
	using System;
	using Welririx.Core;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// Component class with implementations specific to the CDR.Planning.LogType component
	/// </summary>
	[Serializable()]
	public class LogType : LogTypeBase ,ILogType , ILogTypeBase
	{
		public LogType(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		
		}
		
		public LogType() : base()
		{
		
		}
		/// <summary>
		/// Method that implements the rules necessary for Adding new records into the database
		/// </summary>
		/// <returns>Result.Success if successful</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to begin, commit and rollback so they act
			// on the same transaction.
			result = BeginTransaction( "A_1033_3484" );

			// If the transaction cannot start, nothing has been written, so the failure is
			// returned without a rollback.
			if ( result.IsSuccess )
			{
				try
				{
					result = AddInternal();

					if ( result.IsSuccess )
					{
						result = CommitTransaction( "A_1033_3484" );
					}
					else
					{
						// The failing AddInternal result is kept and the rollback outcome is
						// appended, so the caller sees why it failed and whether the rollback also
						// failed.
						result = result + RollBackTransaction( "A_1033_3484" );
					}
				}
				catch ( Exception e )
				{
					// An exception never escapes Add; the rollback outcome and an error 2031
					// carrying the exception are both folded into the returned result.
					result = result + RollBackTransaction( "A_1033_3484" );
					
					result = result + new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Method that implements the rules necessary for updating the database 
		/// </summary>
		/// <returns>Result.Success if successful</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction( "U_1033_3484" );

			if ( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();

					if ( result.IsSuccess )
					{
						result = CommitTransaction( "U_1033_3484" );
					}
					else
					{
						result = result + RollBackTransaction( "U_1033_3484" );
					}
				}
				catch ( Exception e )
				{
					// Update follows the same pattern as Add, with error 2032 for a thrown
					// exception.
					result = result + RollBackTransaction( "U_1033_3484" );
					
					result = result + new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Method that implements the rules necessary for delete database records
		/// </summary>
		/// <returns>Result.Success if successful</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction( "D_1033_3484" );

			if ( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();

					if ( result.IsSuccess )
					{
						result = CommitTransaction( "D_1033_3484" );
					}
					else
					{
						result = result + RollBackTransaction( "D_1033_3484" );
					}
				}
				catch ( Exception e )
				{
					// Delete follows the same pattern, with error 2033.
					result = result + RollBackTransaction( "D_1033_3484" );
					
					result = result + new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
	}
}
