using System;
using Welririx.Core;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	///<summary>
	///
	///A Constraint represents a row from the ConstraintBase database table. A partial implementation of Component that should be passed around in a type-safe manner.  Provides access to mark the Component for deletion or to commit changes back to the underlying datastore.
	///Supports the Component Property Behavior by inheriting from Component.
	///</summary>
	[Serializable()]	
	public class Constraint : ConstraintBase, IConstraint
	{
		public Constraint()
			: base()
		{
		}

		public Constraint(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}

		/// <summary>
		/// Runs AddInternal inside a named transaction. If BeginTransaction fails, its result is
		/// returned and nothing is added. The same name must be passed to begin, commit and roll
		/// back.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1033_7434");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1033_7434");
					}
					else
					{
						// The rollback result is added to the failed AddInternal result, so the
						// caller sees both.
						oResult += RollBackTransaction("A_1033_7434");
					}
				}
				catch(Exception e)
				{
					// Rolls back before recording error 2031, so a thrown exception never leaves
					// the transaction open.
					oResult += RollBackTransaction("A_1033_7434");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Same pattern as Add, using the update transaction name and error 2032.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1033_7434");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1033_7434");
					}
					else
					{
						oResult += RollBackTransaction("U_1033_7434");
					}
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("U_1033_7434");
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Same pattern as Add, using the delete transaction name and error 2033.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1033_7434");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1033_7434");
					}
					else
					{
						oResult += RollBackTransaction("D_1033_7434");
					}
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("D_1033_7434");
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	}
}
