namespace Welririx.CDR.Planning
{ 
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	
	#region Class : AttendeeType
		
	/// <summary>
	/// This is the implementation of the AttendeeType Business Component.
	/// </summary>
	[Serializable]
	public class AttendeeType : AttendeeTypeBase, IAttendeeType
	{
		#region Constructors 
		/// <summary>
		/// Serialization constructor required by this implementation of Serializable.
		/// </summary>
		/// <remarks>
		/// Copy constructors are not part of the infrastructure standards since they only
		/// work on the current version of an object and will produce flaky behavior when dealing with
		/// version upgrades. Please use the latest option on the DataFactory methods to obtain upgrade
		/// data with this release.
		/// </remarks>
		public AttendeeType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public AttendeeType() : base()
		{
		}
		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add this component to the data source with a result.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		/// <remarks>
		/// Method dependent on AddInternal() which should be defined in the base class.
		/// </remarks>
		public override Result Add()
		{
			// Add, Update and Delete share one pattern: begin a named transaction, run the
			// matching Internal method, then commit on success or roll back on failure.
			Result result = Result.Success;
			// The initial Success value is overwritten here. If the transaction cannot begin, the
			// Internal method is never called and that failure is returned.
			result = BeginTransaction("A_1033_3800");
			if (result.IsSuccess)
			{
				try
				{
					// A failed Internal result keeps its messages, and the rollback result is
					// appended with += so both reach the caller.
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1033_3800");
					else
						result += RollBackTransaction("A_1033_3800");
				}
				catch(Exception e)
				{
					// The rollback runs before the exception is wrapped, so the transaction is
					// closed even when AddInternal throws. Code 2031 marks an add failure.
					result += RollBackTransaction("A_1033_3800");		
					result += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Update this component with a result.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		/// <remarks>
		/// Method dependent on UpdateInternal() which should be defined in the base class.
		/// </remarks>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1033_3800");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();					
					if (result.IsSuccess)
						result = CommitTransaction("U_1033_3800");
					else
						result += RollBackTransaction("U_1033_3800");
				}
				catch(Exception e)
				{
					// This is the same path as Add, with code 2032 identifying an update failure.
					result += RollBackTransaction("U_1033_3800");
					result += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Delete this component with a result.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		/// <remarks>
		/// Method dependent on DeleteInternal() which should be defined in the base class.
		/// </remarks>
		public override Result Delete()
		{
			Result result = Result.Success;
			// The transaction name must be the same string in Begin, Commit and RollBack for the
			// calls to act on the same transaction.
			result = BeginTransaction("D_1033_3800");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1033_3800");
					else
						result += RollBackTransaction("D_1033_3800");
				}
				catch(Exception e)
				{
					// This is the same path as Add, with code 2033 identifying a delete failure.
					result += RollBackTransaction("D_1033_3800");
					result += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion Public Methods
	}
	
	#endregion Class : AttendeeType
}
