using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
	#region Department class
	/// <summary>
	/// Component that defines methods specific (Add/Update/Delete) to the Department class.
	/// </summary>
		[Serializable]
		public class Department : DepartmentBase, IDepartment
	{

		#region Constructors

		///<summary>
		///Default constructor
		///</summary>
		public Department() : base() {}

		#endregion

		#region Serialization

		/// <summary>
		/// Serialization constructor
		/// </summary>
			
		public Department(SerializationInfo info, StreamingContext context)	: base(info, context) {} 
		#endregion

		#region Methods
		/// <summary>
		/// Adds a business data object to the data store.
		/// </summary>
		/// <returns>Result.Success if the data store update was successful, Result.Failure (or an error code in 2.0) otherwise.</returns>
		/// <remarks>To get more details, check the IsSuccess/IsFailure property of the result object returned.</remarks>
		#region Add method
		public override Result Add()
		{
			Result result = Result.Success;
			
			result = BeginTransaction("A_1033_3486");
			// Add only runs when the transaction opened; if BeginTransaction fails its result is
			// returned as-is and nothing is written or rolled back.
			if (result.IsSuccess)
			{

				try
				{	
					result = this.AddInternal();
					
					// A failed AddInternal keeps its own error and appends the rollback outcome,
					// so the caller sees both.
					if (result.IsSuccess)
						result = CommitTransaction("A_1033_3486");
					else
						result = result + RollBackTransaction("A_1033_3486");
				}
				catch(Exception genericEx)
				{
					// An exception can come from AddInternal or from the commit itself, so the
					// rollback is attempted in both cases and its result is merged with whatever
					// result was already held.
					result = result + RollBackTransaction("A_1033_3486");

					// The caught exception is carried in the returned Result instead of being
					// rethrown, so callers must check IsSuccess rather than rely on catch blocks.
					result += new Result(2031, ResultSeverity.Error, genericEx);
				}
			
			}
			return result;
		}
		#endregion
		/// <summary>
		/// Updates a business data object in the data store.
		/// </summary>
		/// <returns>Result.Success if the data store update was successful, Result.Failure (or an error code in 2.0) otherwise.</returns>
		/// <remarks>To get more details, check the IsSuccess/IsFailure property of the result object returned.</remarks>
		#region Update method
		public override Result Update()
		{
			Result result = Result.Success;
			
			// Update follows the same begin, commit or roll back pattern as Add, under its own
			// transaction name and with error code 2032 for exceptions.
			result = BeginTransaction("U_1033_3486");
			if (result.IsSuccess)
			{

				try
				{	
					result = this.UpdateInternal();
					
					if (result.IsSuccess)
						result = CommitTransaction("U_1033_3486");
					else
						result = result + RollBackTransaction("U_1033_3486");
				}
				catch(Exception genericEx)
				{
					result = result + RollBackTransaction("U_1033_3486");

					result += new Result(2032, ResultSeverity.Error, genericEx);
				}
			
			}
			return result;
		}
		#endregion
		/// <summary>
		/// Deletes a business data object from the data store.
		/// </summary>
		/// <returns>Result.Success if the data store delete was successful, Result.Failure (or an error code in 2.0) otherwise.</returns>
		/// <remarks>To get more details, check the IsSuccess/IsFailure property of the result object returned.</remarks>	
		#region Delete method
		public override Result Delete()
		{ 
			Result result = Result.Success;	
			
			// Delete follows the same pattern, with error code 2033 for exceptions.
			result = BeginTransaction("D_1033_3486");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
				
					if (result.IsSuccess)
						result = CommitTransaction("D_1033_3486");
					else
						result = result + RollBackTransaction("D_1033_3486");
				}
				catch(Exception genericEx)
				{
					result = result + RollBackTransaction("D_1033_3486");

					result += new Result(2033, ResultSeverity.Error, genericEx);
				}
			}
			
			return result;
		}
		#endregion
		#endregion
		
	}
	#endregion
}
