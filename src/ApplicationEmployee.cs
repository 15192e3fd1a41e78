using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class has been used to encapauate and provide additional member and behaviors pertaining to Planning - ApplicationEmployee.
	/// You should use this class when working with Planning - ApplicationEmployee and not the underlying ApplicationEmployeeBase class.
	/// </summary>
	[SerializableAttribute()]
	public class ApplicationEmployee : ApplicationEmployeeBase, IApplicationEmployee
	{

		/// <summary>
		/// New constructor that allows object to take advantage of .NET serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks> Required in .NET custom serialization.</remarks> 
		public ApplicationEmployee(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Construction
		}

		/// <summary>
		/// The default constructor.		
		/// </summary>
		public ApplicationEmployee() : base()
		{
			// Construction
		}			

		///<summary>
		/// Add the component to the DataStore. 
		///</summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Result.Success;
			// The same transaction name is passed to begin, commit and rollback, so all three act
			// on one transaction. If the begin fails, nothing is written and that failure is
			// returned as is.
			result = this.BeginTransaction("A_1033_2956");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so a failed commit is
						// reported even though the add itself succeeded.
						result = this.CommitTransaction("A_1033_2956");
					}
					else
					{
						// The failed AddInternal result is kept and the rollback outcome is
						// appended to it, so the caller sees both the original failure and any
						// rollback problem.
						result += this.RollBackTransaction("A_1033_2956");
					}
				}
				catch (Exception e)
				{
					// The rollback runs before code 2031 is appended, so a thrown exception never
					// leaves the transaction open.
					result += this.RollBackTransaction("A_1033_2956");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}	

		///<summary>
		/// Update the component.
		///</summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Result.Success;
			
			result = this.BeginTransaction("U_1033_2956");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1033_2956");
					}
					else
					{
						result += this.RollBackTransaction("U_1033_2956");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1033_2956");
					// Code 2032 marks an exception thrown during an update, in the same way that
					// 2031 marks one during an add.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}	

		///<summary>
		/// Delete the component. 
		///</summary>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Result.Success;
			result = this.BeginTransaction("D_1033_2956");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1033_2956");
					}
					else
					{
						result += this.RollBackTransaction("D_1033_2956");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("D_1033_2956");
					// Code 2033 marks an exception thrown during a delete.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}	
	}
}
