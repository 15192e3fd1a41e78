/*
 * Runs each of add, update and delete inside its own named transaction, passing the same name to
 * begin, commit and rollback: the work goes to the base class's internal method, is committed on
 * success and rolled back on a failed result or an exception. Results are combined with +=, so a
 * rollback outcome is appended to the failure rather than replacing it.
 */
using System ;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Welririx.Core;
namespace Welririx.CDR.Planning
{
	using Result = Welririx.Core.Result;

	[Serializable()]
	public class PlanningConditionStatus : PlanningConditionStatusBase,IPlanningConditionStatus
	{
		#region Constructors
		
		public PlanningConditionStatus(SerializationInfo info,StreamingContext context) : base(info,context) 
		{
		}
		
		public PlanningConditionStatus() : base()
		{
		}
		#endregion
		#region Public Functions
		public override Result Add()
		{
			Result lr_Result = Result.Success;
			// When beginning the transaction fails, AddInternal is never called and that failure
			// is returned unchanged.
			lr_Result = this.BeginTransaction( "AddPlanCondStat" );

			if ( lr_Result.IsSuccess )
			{
				try
				{
					lr_Result = this.AddInternal();
					if ( lr_Result.IsSuccess )
					{
						lr_Result = this.CommitTransaction( "AddPlanCondStat" );
					}
					else
					{
						lr_Result += this.RollBackTransaction( "AddPlanCondStat" ); 
					}
				}
				catch (Exception e)
				{
					// Reached if AddInternal or CommitTransaction throws; the rollback outcome and
					// an error with code 2031 carrying the exception are both added to the current
					// result.
					lr_Result += this.RollBackTransaction( "AddPlanCondStat" ); 
					lr_Result += new Result( 2031L, ResultSeverity.Error, e );
				}
			}

			return lr_Result;
		}
		public override Result Update()
		{
			Result lr_Result = Result.Success;
			lr_Result = this.BeginTransaction( "UpdatePlanCondStat" );

			if ( lr_Result.IsSuccess )
			{
				try
				{
					lr_Result = this.UpdateInternal();
					if ( lr_Result.IsSuccess )
					{
						lr_Result = this.CommitTransaction( "UpdatePlanCondStat" );
					}
					else
					{
						lr_Result += this.RollBackTransaction( "UpdatePlanCondStat" ); 
					}
				}
				catch (Exception e)
				{
					// Same handling as Add, using code 2032.
					lr_Result += this.RollBackTransaction( "UpdatePlanCondStat" ); 
					lr_Result += new Result( 2032L, ResultSeverity.Error, e );
				}
			}

			return lr_Result;
		}
		public override Result Delete()
		{
			Result lr_Result = Result.Success;
			lr_Result = this.BeginTransaction( "DeletePlanCondStat" );
			if ( lr_Result.IsSuccess )
			{
				try
				{
					lr_Result = this.DeleteInternal();
					if ( lr_Result.IsSuccess )
					{
						lr_Result = this.CommitTransaction( "DeletePlanCondStat" );
					}
					else
					{
						lr_Result += this.RollBackTransaction( "DeletePlanCondStat" ); 
					}
				}
				catch (Exception e)
				{
					// Same handling as Add, using code 2033.
					lr_Result += this.RollBackTransaction( "DeletePlanCondStat" ); 
					lr_Result += new Result( 2033L,ResultSeverity.Error, e);
				}
			}
		   return lr_Result;
		}
		#endregion
	}//end of class
}//end of namespace
