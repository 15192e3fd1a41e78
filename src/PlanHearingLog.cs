/*
 * Wraps adding, updating and deleting a hearing log record each in its own named transaction. Add,
 * Update and Delete each begin a transaction, run the base class's internal operation, then commit
 * on success or roll back on failure or exception. Every step's Result is folded into the one
 * returned. The HearingLog-named methods only forward to these overrides.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	[Serializable()]
	public class PlanHearingLog : PlanHearingLogBase, IPlanHearingLog
	{
		// Constructor Used For Serialization
		public PlanHearingLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
		public PlanHearingLog() : base()
		{
		}

		/// <summary>
		/// Named entry points; each just calls the matching override below, so its transaction
		/// handling always applies.
		/// </summary>
		public Result AddHearingLog()
		{		
			return Add();
		}
		
		public Result UpdateHearingLog()
		{		
			return Update();
		}
				
		public Result DeleteHearingLog()
		{		
			return Delete();
		}		

		#region Overrides

		public override Result Add()
		{			
			Result oResult = Result.Success;
						
			//Begin a transaction
			oResult = BeginTransaction("A_1033_4076");
						
			// If beginning the transaction fails, nothing else runs and that failure Result is
			// returned as is.
			if (oResult.IsSuccess)
			{			
				try
				{  
					//call base class AddInternal (payload)
					oResult = base.AddInternal();
					
					if (oResult.IsSuccess == true)
					{
						// The commit's Result replaces, rather than adds to, the success Result
						// from AddInternal.
						oResult = CommitTransaction("A_1033_4076");
					}
					else
					{
						// The rollback's Result is added with += to the failing AddInternal
						// Result, so both outcomes are returned together.
						oResult += RollBackTransaction("A_1033_4076");
					}
					
				}			
				catch (Exception e)
				{	
					//if initial exception, Rollback transaction				
					oResult += RollBackTransaction("A_1033_4076");					
					
					// Code 2031 marks an exception during add; Update and Delete use 2032 and
					// 2033.
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
		
			return oResult;
		}
		
		public override Result Update()
		{			
			Result oResult = Result.Success;
						
			//Begin a transaction
			oResult = BeginTransaction("U_1033_4076");
									
			if (oResult.IsSuccess)
			{				
				try
				{  
					//call base class UpdateInternal (payload)
					oResult = base.UpdateInternal();
					
					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("U_1033_4076");
					}
					else
					{
						oResult += RollBackTransaction("U_1033_4076");
					}					
				}			
				catch (Exception e)
				{	
					//rollback our Inital transaction
					oResult += RollBackTransaction("U_1033_4076");						
					
					//create result
					oResult += new Result(2032, ResultSeverity.Error, e);
				}										  		
			}
						  
			return oResult;
			
		}
		
		/// <summary>
		/// Same begin, then commit-or-rollback shape as Add and Update, around DeleteInternal.
		/// </summary>
		public override Result Delete()
		{			
			Result oResult = Result.Success;
						
			//Begin a transaction
			oResult = BeginTransaction("D_1033_4076");
						
			if (oResult.IsSuccess)
			{				
				try
				{  					
					//call base class DeleteInternal (payload)
					oResult = base.DeleteInternal();
					
					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("D_1033_4076");
					}
					else
					{
						oResult += RollBackTransaction("D_1033_4076");
					}
				}			
				catch (Exception e)
				{		
					//rollback our inital transaction
					oResult += RollBackTransaction("D_1033_4076");					

					//create result
					oResult += new Result(2033, ResultSeverity.Error, e);				
				}
			}					
		
			return oResult;
		}

		#endregion
	 	
	}
}
