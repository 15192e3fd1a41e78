using System;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The ReviewDetailLog implements all logic and enforces the business rules as they apply 
	/// to a single instance of the PLANREVIEWDETAILLOG database entity that is stored in the Planning database.
	///		
	///		This object inherits from ReviewDetailLogBase. 
	/// 
	///		The ReviewDetailLogBase in turn inherits from Component (the core
	///		Model class).
	///		
	///		The inheritance hierarchy for a Component objects allows .Net WinForms
	///		and WebForms to bind to Components without any knowledge of the Component
	///		interface.
	/// </summary>
	/// <remarks>
	///		Component classes should not contain any instance variables or maintain state.
	///		Instead, use the instance variables available in the ReviewDetailLogBaseData
	///		object, which can be access through the ReviewDetailLogBase object's UnderlyingDataStore property; this
	///		data store is also referred to as 'the backing store'.
	///		
	///		In practice, all component properties are self-validating, always
	///		and only reading and writing to the backing store when accessed.
	///		
	///		This approach allows the application to leverage ADO.NET data binding
	///		and the rich set of facilities in Component to support:
	///		
	///			- consistent behavior in data binding and transaction support for WinForms and WebForms
	///			- just-in-time data load and data access
	///			- two way databinding with field formatting and data validation
	///			- data type validation
	///			- extended properties and data storage
	///			- full tracking and management of updates, including tracking of changes
	///			- mass updates with N-level undo
	///			- not necessarily tied to database access so that transient and reporting
	///			  scenarios can be supported using the same mechanism
	/// </remarks>
    [Serializable()]
	public class ReviewDetailLog : ReviewDetailLogBase, IReviewDetailLog
	{
		#region Constructor
        /// <summary>
        /// Creates a new ReviewDetailLog instance.
        /// </summary>
        /// <remarks>
        /// The externally available constructor is always the zero-arg or 'default'
        /// constructor.  Avoid the use of the more elaborate constructors which are
        /// called by the framework in the normal process of initializing a data object.
        /// </remarks>
        public ReviewDetailLog() : base() {}
         
        /// <summary>
        /// Creates a new ReviewDetailLog instance from another one.
        /// </summary>
        public ReviewDetailLog(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		
		#endregion
		/// <summary>
		/// Attempts to add an instance of a ReviewDetailLog to the PLANREVIEWDETAILLOG table 
		/// in the form of a new database row.
		/// </summary>
		/// <returns>
		/// This method returns an object of type Result.
		/// </returns>
		public override Result Add()
		{
			Result result = Result.Success;

            // The same transaction name is passed to begin, commit and rollback so each call acts
            // on this transaction; the A_, U_ and D_ prefixes keep Add, Update and Delete names
            // apart.
            result = BeginTransaction("A_" + 1033 + "_3957");
			// When the transaction cannot start, nothing is written and the Begin result is
			// returned as is.
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if(result.IsSuccess)
					{
						// Commit replaces the result, so the caller sees the commit outcome; a
						// failed commit is reported the same way as a failed add.
						result = CommitTransaction("A_" + 1033 + "_3957");
					}
					else
						result += RollBackTransaction("A_" + 1033 + "_3957");
				}
				catch(Exception e)
				{
					// Rollback is appended with += so the original failure stays in the result
					// next to any rollback error.
					result	+= RollBackTransaction("A_" + 1033 + "_3957");
					// Code 2031 marks an exception during Add; Update uses 2032 and Delete uses
					// 2033, so callers can tell which operation threw.
					result  += new Result(2031, ResultSeverity.Error, e);
				}					
			}

			return result;
		}
		/// <summary>
		/// Updates the PLANREVIEWDETAILLOG table that corresponds to this instance of ReviewDetailLog.
		/// </summary>
		/// <returns>
		/// This method returns an object of type Result.
		/// </returns>
		public override Result Update()
		{
			Result result = Result.Success;

			// Update follows the same begin, work, commit or roll back order as Add, using its own
			// transaction name.
			result = BeginTransaction("U_" + 1033 + "_3957");
			if(result.IsSuccess)
			{
				try 
				{
					// Any failed result from UpdateInternal triggers a rollback, so a partial
					// update is never committed.
					result = UpdateInternal();
					if(result.IsSuccess)
					{
                        result = CommitTransaction("U_" + 1033 + "_3957");
					}
					else 
					    result += RollBackTransaction("U_" + 1033 + "_3957");
				}
				catch(Exception e)
				{
                    // An exception is caught rather than rethrown; the caller only learns of it
                    // through the returned Result.
                    result  += RollBackTransaction("U_" + 1033 + "_3957");
                    result  += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		/// <summary>
		/// Attempts to delete the row in the PLANREVIEWDETAILLOG table that corresponds to this 
		/// instance of ReviewDetailLog. 
		/// </summary>
		/// <returns>
		/// This method returns an object of type Result.
		/// </returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Delete follows the same begin, work, commit or roll back order, so a failed delete
			// leaves the row in place.
			result = BeginTransaction("D_" + 1033 + "_3957");
			if(result.IsSuccess)
			{
				try
				{
					// A failed DeleteInternal is rolled back before returning, and its result is
					// kept in the returned Result.
					result = DeleteInternal();
					if(result.IsSuccess)
					{
                        result = CommitTransaction("D_" + 1033 + "_3957");
					}
					else 
						result += RollBackTransaction("D_" + 1033 + "_3957");
				}
				catch(Exception e)
				{
					result	+= RollBackTransaction("D_" + 1033 + "_3957");
					result  += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		
	}
}
