namespace Welririx.CDR.Planning {
	using System;
	using Welririx.Core;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// The component class for the ApplicationTypeCategory component.  Provides implementation for IApplicationTypeCategory.
	/// </summary>
	[Serializable()]
	public class ApplicationTypeCategory : ApplicationTypeCategoryBase, IApplicationTypeCategory {
		#region Constructors
		
		/// <summary>
		/// This constructor is used by the .NET remoting infrastructure to receive an entity
		/// from a remote host.
		/// </summary>
		/// <param name="info">SerializationInfo passed in by the .NET remoting infrastructure.</param>
		/// <param name="context">StreamingContext passed in by the .NET remoting infrastructure.</param>
		public ApplicationTypeCategory(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		/// <summary>
		/// This constructor is used internally by the data framewwork when creating an entity.
		/// </summary>
		public ApplicationTypeCategory() {

		}
		#endregion

		#region TransactableComponent
		/// <summary>
		/// Adds this entity to the database.
		/// </summary>
		public override Result Add() {
			Result _rtn = Result.Success;
			_rtn = this.BeginTransaction("AddApplTpCat");
			// Commit and rollback run only when the transaction opened; if BeginTransaction fails
			// its result is returned unchanged and AddInternal is never called.
			if (_rtn.IsSuccess) {
				try {
					_rtn = this.AddInternal();
					if (_rtn.IsSuccess) {
						_rtn = this.CommitTransaction("AddApplTpCat");
					} else {
						// Rollback results are appended, so the caller sees both the AddInternal
						// errors and any rollback failure.
						_rtn += this.RollBackTransaction("AddApplTpCat");
					}
				} catch (Exception ex) {
					// An exception from AddInternal or the commit rolls back the whole add and is
					// reported as result 2031, so it is not rethrown to the caller.
					_rtn += this.RollBackTransaction("AddApplTpCat");
					_rtn += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return _rtn;
		}

		/// <summary>
		/// Updates the entity changes in the database for this entity.
		/// </summary>
		public override Result Update() {
			Result _rtn = Result.Success;
			_rtn = this.BeginTransaction("UpdateApplTpCat");
			if (_rtn.IsSuccess) {
				try {
					_rtn = this.UpdateInternal();
					if (_rtn.IsSuccess) {
						// On success the commit result replaces the UpdateInternal result, so any
						// warnings from the update itself are not returned.
						_rtn = this.CommitTransaction("UpdateApplTpCat");
					} else {
						_rtn += this.RollBackTransaction("UpdateApplTpCat");
					}
				} catch (Exception ex) {
					_rtn += this.RollBackTransaction("UpdateApplTpCat");
					// Update failures by exception are reported as 2032, while delete uses 2033
					// and add uses 2031, which lets callers tell the operation apart.
					_rtn += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return _rtn;
		}

		/// <summary>
		/// Deletes this entity from the database.
		/// </summary>
		public override Result Delete(){
			Result _rtn = Result.Success;
			
			_rtn = this.BeginTransaction("DeleteApplTpCat");
			if (_rtn.IsSuccess) {
				try {
					_rtn = this.DeleteInternal();
					if (_rtn.IsSuccess) {
						_rtn = this.CommitTransaction("DeleteApplTpCat");
					} else {
						_rtn += this.RollBackTransaction("DeleteApplTpCat");
					}
				} catch (Exception ex) {
					_rtn += this.RollBackTransaction("DeleteApplTpCat");
					_rtn += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return _rtn;
		}
		#endregion
	}
}
