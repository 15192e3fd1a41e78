/*
 * Wraps each write of a filter group (add, update and delete) in its own transaction on the base
 * class. Each method follows the same order: begin a transaction under its savepoint name, run the
 * matching base internal method, commit on success, and otherwise roll back and return the failure
 * together with the rollback result. Exceptions thrown after the transaction begins are caught and
 * returned as a Result instead of propagating.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.CDR.Planning
{
	[Serializable]
	public class FilterGroup : FilterGroupBase,IFilterGroup,IFilterGroupBase,IComponent,INonValidateComponent,IReadOnlyComponent,IDisposable,System.Xml.Serialization.IXmlSerializable,ITransactable,IStateManager
	{
		/// <summary>
		/// Each method passes one of these names to all three of its begin, commit and rollback
		/// calls.
		/// </summary>
		private const string AddSavePoint = "A_1027_4605";
		private const string UpdateSavePoint = "U_1027_4605";
		private const string DeleteSavePoint = "D_1027_4605";
		/// <summary>Constructs a FilterGroup object.</summary>
		public FilterGroup()
		{
		}
		/// <summary>Constructs a FilterGroup object for Serialization.</summary>
		public FilterGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>Introduces a new FilterGroup to the underlying datastore.</summary>
		public override Result Add() 
		{
			Result oResult = Result.Success;
			oResult = base.BeginTransaction(AddSavePoint);
			// If the transaction cannot begin, nothing is written and the failed begin result is
			// returned as is.
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.AddInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction(AddSavePoint);
					}
					else
					{
						// On a failed insert, the rollback result is added to the insert failure,
						// so the caller sees both.
						oResult = oResult.Add(base.RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// An exception rolls back first and then appends error 2031 carrying the
					// exception; Update and Delete do the same with 2032 and 2033.
					oResult = oResult.Add(base.RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031L, ResultSeverity.Error, ex));
				}
			}

			return oResult;
		}

		/// <summary>Updates a FilterGroup located in the underlying datastore.</summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = base.BeginTransaction(UpdateSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(base.RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(base.RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032L, ResultSeverity.Error, ex));
				}
			}

			return oResult;

		}

		/// <summary>Removes a FilterGroup from the underlying datastore.</summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = base.BeginTransaction(DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(base.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(base.RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033L, ResultSeverity.Error, ex));
				}
			}

			return oResult;

		}
	}
}
