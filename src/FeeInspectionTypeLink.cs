using System;
using System.Runtime.Serialization;
using Welririx.Core;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The following implements all require business rules for the FeeInspectionTypeLink object
	/// </summary>
	[Serializable]
	public class FeeInspectionTypeLink : 
		FeeInspectionTypeLinkBase,
		IFeeInspectionTypeLink		
	{
		#region Save Points
		/// <summary>
		/// Each operation uses its own savepoint name, and the same name must be passed to begin,
		/// commit and roll back so they act on one savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1028_4729";
		private const string UpdateSavePoint = "U_1028_4729";
		private const string DeleteSavePoint = "D_1028_4729";

		#endregion

		#region Public Methods

		#region Overriden Add, Update and Delete
		/// <summary>
		/// Add the FeeInspectionTypeLink object
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// Nothing is attempted when the transaction cannot be started; that failure result is
			// returned as it is.
			oResult = base.BeginTransaction(AddSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{	
					oResult = base.AddInternal();
					if(oResult.IsSuccess)
					{
						oResult = base.CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is added to the failure rather than replacing it, so
						// the caller still sees why the add failed.
						oResult = oResult.Add (base.RollBackTransaction(AddSavePoint));
					}
					
				}
				catch(Exception e)
				{
					// An exception still rolls back the savepoint, then records error 2031 with
					// the exception attached.
					oResult = oResult.Add(base.RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031, ResultSeverity.Error, e));
				}
			}

			return oResult;
		}

		/// <summary>
		/// Update the FeeInspectionTypeLink object
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		public override Result Update()
		{		
			Result oResult = Result.Success;

			oResult = base.BeginTransaction(UpdateSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = base.UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = base.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add( base.RollBackTransaction(UpdateSavePoint));
					}
					
				}
				catch(Exception e)
				{
					// Same rollback-then-record pattern as Add, using error 2032 for update
					// exceptions.
					oResult = oResult.Add(base.RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032, ResultSeverity.Error, e));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete the FeeInspectionTypeLink object
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction(DeleteSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{					
					oResult = base.DeleteInternal();
					if(oResult.IsSuccess)
					{
						oResult = base.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(base.RollBackTransaction(DeleteSavePoint));
					}
					
				}
				catch(Exception e)
				{
					// Same rollback-then-record pattern as Add, using error 2033 for delete
					// exceptions.
					oResult = oResult.Add(base.RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033, ResultSeverity.Error, e));
				}
			}
			return oResult;
		}
		#endregion

		#endregion

		#region Constructors
		/// <summary>
		///  Default Constructor
		/// </summary>
		public FeeInspectionTypeLink()
		{
			//Intentionally left blank
		}

		/// <summary>
		/// Creates an Instance of FeeInspectionTypeLink object from a binary serialized
		/// object. 
		/// Called automatically when this is deserialized from a binary serialized stream
		/// </summary>
		public FeeInspectionTypeLink(SerializationInfo info, StreamingContext context) : base (info,context)
		{
			//Intentionally left blank
		}

		#endregion
	}
}
