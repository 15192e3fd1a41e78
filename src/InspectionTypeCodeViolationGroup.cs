/*
 * Persists one inspection-type code-violation-group record by running each of the base class's
 * AddInternal, UpdateInternal and DeleteInternal calls inside its own named transaction. Each
 * method begins the transaction first, and if that fails it returns the failure without touching
 * the data. On success it commits; otherwise it rolls back and appends the rollback's result. An
 * exception also triggers a rollback and adds an error Result whose number identifies the failed
 * operation.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
	[Serializable()]
	public class InspectionTypeCodeViolationGroup : InspectionTypeCodeViolationGroupBase, IInspectionTypeCodeViolationGroup
	{
		#region Savepoint Name Constants
		/// <summary>
		/// Each operation has its own savepoint name, so Begin, Commit and RollBack within one
		/// method refer to the same transaction.
		/// </summary>
		private const string AddSavePoint = "A_1028_4739";
		private const string UpdateSavePoint = "U_1028_4739";
		private const string DeleteSavePoint = "D_1028_4739";
		#endregion
		
		/// <summary>
		/// Deserialization constructor; the empty body leaves all state restoration to the base
		/// class.
		/// </summary>
		public InspectionTypeCodeViolationGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		  {}
		public InspectionTypeCodeViolationGroup() : base()
		  {}

		/// <summary>
		/// Creates a new InspectionTypeCodeViolationGroup record in the data source.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Add()
		{
			Result oReturn = Result.Success;

			oReturn = this.BeginTransaction(AddSavePoint);
			if(oReturn.IsSuccess == true)
			{
				try
				{
				
					oReturn = this.AddInternal();
					
					if(oReturn.IsSuccess == true)
					{				
						// This line assigns rather than adds, so on success the caller receives
						// only the commit's Result.
						oReturn = this.CommitTransaction(AddSavePoint);
					}
					else
					{
						// Adding keeps the AddInternal failure and appends whatever the rollback
						// reports.
						oReturn += this.RollBackTransaction(AddSavePoint);
					}
				}
				catch(Exception x)
				{
					oReturn += this.RollBackTransaction(AddSavePoint);
					// 2031 marks a failed Add; Update and Delete use 2032 and 2033 in the same
					// position.
					oReturn += new Result(2031, ResultSeverity.Error, x);
				}					
			}
			
			return oReturn;
		}

		/// <summary>
		/// Updates the InspectionTypeCodeViolationGroup record in the data source.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Update()
		{
			Result oReturn = Result.Success;
			
			oReturn = this.BeginTransaction(	UpdateSavePoint);
			if(oReturn.IsSuccess == true)
			{
				try
				{
					oReturn = this.UpdateInternal();
						
					if(oReturn.IsSuccess == true)
					{				
						oReturn = this.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oReturn += this.RollBackTransaction(UpdateSavePoint);
					}
				}
				catch(Exception x)
				{
					oReturn += this.RollBackTransaction(UpdateSavePoint);
					oReturn += new Result(2032, ResultSeverity.Error, x);
				}					
			}
			
			return oReturn;
		}

		/// <summary>
		/// Removes the InspectionTypeCodeViolationGroup record from the data source.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Delete()
		{
			Result oReturn = Result.Success;
			
			oReturn = this.BeginTransaction(DeleteSavePoint);
			if(oReturn.IsSuccess == true)
			{
				try
				{
					oReturn = this.DeleteInternal();

					if(oReturn.IsSuccess == true)
					{				
						oReturn = this.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oReturn += this.RollBackTransaction(DeleteSavePoint);
					}
				}
				catch(Exception x)
				{
					oReturn += this.RollBackTransaction(DeleteSavePoint);
					oReturn += new Result(2033, ResultSeverity.Error, x);
				}						
			}
			
			return oReturn;
		}
	}
}
