using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Represents the ProcessStateConditionStatusCheck component is SOA Layer
	/// </summary>
	/// <remarks>
	/// Inherits from a base class which contains UI independent logic
	/// for the ProcessStateConditionStatusCheck component
	/// </remarks>
	
	[Serializable()]
	public class ProcessStateConditionStatusCheck : ProcessStateConditionStatusCheckBase,
	                                                IProcessStateConditionStatusCheck
	{

		#region Constructors



		/// <summary>
		/// This constructor should not be used by client applications. Instead users should use the
		/// ProcessStateConditionStatusCheckCollection.Add() method
		/// </summary>
		public ProcessStateConditionStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This constructor should not be used by client applications. Instead users should use the
		/// ProcessStateConditionStatusCheckCollection.Add() method
		/// </summary>
		public ProcessStateConditionStatusCheck() 
		{
		}		
		#endregion

		#region Transaction Methods

		/// <summary>
		/// Provides a default mechanism to add the component to the database
		/// </summary>
		/// <returns>A result object indicating success or failure of the save</returns>
		/// <remarks> This operation is transactional in nature and will be commited on a call to the
		/// CommitTransaction method
		/// </remarks>
		/// <seealso cref="IComponent.CommitTransaction" />
		/// <seealso cref="IComponent.RollbackTransaction" />

 		public override Result Add()
		{
			Result res = Result.Success;

			// Begin, commit and rollback all use the same name "AddPSCondSC". A different name on
			// one of them would not match the transaction that was opened.
			res = BeginTransaction("AddPSCondSC");
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();

					if (res.IsSuccess)
					{
						// On success the commit result replaces the AddInternal result, so a
						// failed commit is reported even though the insert itself succeeded.
						res = CommitTransaction("AddPSCondSC");
					}
					else
					{
						// On failure the rollback result is added to the failed result rather than
						// replacing it, so the original error is still returned to the caller.
						res += RollBackTransaction("AddPSCondSC");
					}
				}
				catch (Exception e)
				{
					res += RollBackTransaction("AddPSCondSC");
					// Appended after the rollback result, so the caller gets both the rollback
					// outcome and the exception wrapped as error 2031.
					res += new Result(2031, ResultSeverity.Error, e);
				}
			}
			// If BeginTransaction fails, AddInternal never runs and the begin result is returned
			// unchanged.
			return res;
		}

		/// <summary>
		/// Provides a default mechanism to update the component to the database
		/// </summary>
		/// <returns>A result object indicating success or failure of the save</returns>
		/// <remarks> This operation is transactional in nature and will be commited on a call to the
		/// CommitTransaction method
		/// </remarks>
		/// <seealso cref="IComponent.CommitTransaction" />
		/// <seealso cref="IComponent.RollbackTransaction" />

		public override Result Update()
		{
			Result res = Result.Success;

			// Every step of this update uses the transaction name "UpdatePSCondSC".
			res = BeginTransaction("UpdatePSCondSC");
			if (res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("UpdatePSCondSC");
					}
					else
					{
						res += RollBackTransaction("UpdatePSCondSC");
					}
				}
				catch (Exception e)
				{
					res += RollBackTransaction("UpdatePSCondSC");
					// Same pattern as Add. The rollback result comes first, then error 2032
					// carrying the exception.
					res += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return res;
		}

		/// <summary>
		/// Provides a default mechanism to delete the component to the database
		/// </summary>
		/// <returns>A result object indicating success or failure of the save</returns>
		/// <remarks> This operation is transactional in nature and will be commited on a call to the
		/// CommitTransaction method
		/// </remarks>
		/// <seealso cref="IComponent.CommitTransaction" />
		/// <seealso cref="IComponent.RollbackTransaction" />
 
		public override Result Delete()
		{
			Result res = Result.Success;

			// Every step of this delete uses the transaction name "DeletePSCondSC", and
			// DeleteInternal only runs once the begin has succeeded.
			res = BeginTransaction("DeletePSCondSC");
			if (res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("DeletePSCondSC");
					}
					else
					{
						res += RollBackTransaction("DeletePSCondSC");
					}
				}
				catch (Exception e)
				{
					res += RollBackTransaction("DeletePSCondSC");
					// Same pattern as Add. The rollback result comes first, then error 2033
					// carrying the exception.
					res += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return res;
		}
	
		#endregion
	}
}
