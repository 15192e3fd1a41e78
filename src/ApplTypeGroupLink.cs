#region Using directives

using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
#endregion

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class ApplTypeGroupLink : ApplTypeGroupLinkBase, IApplTypeGroupLink
	{	
		/// <summary>
		/// Each operation uses its own savepoint name, so an add, update or delete nested in an
		/// outer transaction rolls back only its own work.
		/// </summary>
		private const string AddSavePoint = "A_1027_4604";
		private const string UpdateSavePoint = "U_1027_4604";
		private const string DeleteSavePoint = "D_1027_4604";

		#region Constructors

		/// <summary>
		///  Creates a new instance of the ApplTypeGroupLink class.
		/// </summary>
		public ApplTypeGroupLink()
			: base()
		{

		}
		
		/// <summary>
		/// Creates an instance of this object from previously serialized data.
		/// Warning: Use of this method could prevent proper object management. 
		/// </summary>
		/// <param name="info">A structure that contains all the information needed to reinstantiate the object.<param>
		/// <param name="context">Describes the source and destination of the given stream.</param>
		public ApplTypeGroupLink(SerializationInfo info, StreamingContext context):
			base(info, context)
		{

		}
		#endregion //Constructors

		/// <summary>
		///  Inserts a new row in the database.
		/// </summary>
		/// <returns>The Welririx result object.</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			//generated update/insert record code
			result = this.BeginTransaction(AddSavePoint);
			// If the transaction cannot be started, no write is attempted and the failed begin
			// result is returned as is.
			if (result.IsSuccess)
			{
				try 

				{	
					result = AddInternal();
					if (result.IsSuccess) 
						
					{ 
						// The commit result replaces the success result, so a failed commit is
						// reported even though the insert succeeded.
						result = this.CommitTransaction(AddSavePoint);
					} 
					else 
					{
						// The rollback result is appended rather than assigned, so the caller
						// still sees why the insert failed.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch(Exception exception)
				{
					// An exception may leave a partial write, so roll back first and then record
					// the exception under its own result code.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result(2031, ResultSeverity.Error, exception));
				}
			}
			return result;
		}
		/// <summary>
		///  Updates an existing row in the database.
		/// </summary>
		/// <returns>The Welririx result object.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			//generated update/insert record code
			result = this.BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess)
			{
				try
				{  
					result = UpdateInternal();
					if (result.IsSuccess) 
						
					{ 
						result = this.CommitTransaction(UpdateSavePoint);
					} 
					else 
					{
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch(Exception exception)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Error, exception));
				}
			}
			return result;
		}

		/// <returns>The Welririx result object.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			//generated delete record code
			result = this.BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
				try
				{   
					// Same transaction pattern as Add, with a separate savepoint and exception
					// code for deletes.
					result = DeleteInternal();
					if (result.IsSuccess) 
						
					{ 
						result = this.CommitTransaction(DeleteSavePoint);
					} 
					else 
					{
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch(Exception exception)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Error, exception));
				}
			}
			return result;
		}
	}
}
