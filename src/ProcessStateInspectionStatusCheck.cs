/*
 * Wraps the inherited add, update and delete operations of an inspection status check in a named
 * transaction savepoint. Each public method begins the transaction, runs the matching internal
 * operation, then commits on success or rolls back on failure. If the internal operation throws,
 * the method rolls back and returns an error Result that carries the exception, using a separate
 * code for each operation.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>The ProcessStateInspectionStatusCheck object.</summary>
    /// <remarks>Use this object to manipulate inspection status checks associated to permit checklist item (which represent a permit process state).</remarks>
    /// <seealso cref="IProcessStateInspectionStatusCheck">IProcessStateInspectionStatusCheck</seealso>
    [Serializable()]
    public class ProcessStateInspectionStatusCheck : 
          ProcessStateInspectionStatusCheckBase
        , IProcessStateInspectionStatusCheck
    {
        #region Constants
		/// <summary>
		/// Each operation has its own savepoint name, and the same constant is passed to begin,
		/// commit and rollback so that all three act on one savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1028_4743";
        private const string UpdateSavePoint = "U_1028_4743";
        private const string DeleteSavePoint = "D_1028_4743";
        #endregion Constants

        #region Constructors
        /// <summary>Constructor.</summary>
        public ProcessStateInspectionStatusCheck() : base()
        { }

        /// <summary>Constructor.</summary>
        /// <param name="info">The SerializationInfo holding the serialized data.</param>
        /// <param name="context">The StreamingContext holding information about the serialization context.</param>
        public ProcessStateInspectionStatusCheck(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion Constructors

        #region Public Methods

		public override Result Add() {
			Result lr = Result.Success;
            
            // If the transaction cannot begin, that failure is returned at once and no rollback is
            // attempted.
            lr = BeginTransaction( ProcessStateInspectionStatusCheck.AddSavePoint );
            if ( ! lr.IsSuccess )
                return lr;
            
            try {
				lr = AddInternal();
				if ( lr.IsSuccess ) {
				    // On success the commit result replaces lr, so a failed commit is what the
				    // caller sees.
				    lr = CommitTransaction( ProcessStateInspectionStatusCheck.AddSavePoint );
				} else {
				    // The rollback result is merged into the failure rather than replacing it, so
				    // the caller keeps the reason AddInternal failed.
				    lr = lr.Add( RollBackTransaction( ProcessStateInspectionStatusCheck.AddSavePoint ) );
				}
 
            } catch ( Exception loEx ) {
				lr = lr.Add( RollBackTransaction( ProcessStateInspectionStatusCheck.AddSavePoint ) );
				// Error code 2031 marks an exception during Add, and the caught exception is
				// attached to the Result.
				lr = lr.Add( new Result( 2031, ResultSeverity.Error, loEx ) );
            }
            return lr;
		}

		/// <summary>
		/// Same shape as Add, using the update savepoint and error code 2032 when an exception is
		/// caught.
		/// </summary>
		public override Result Update() {
			Result lr = Result.Success;

            lr = BeginTransaction( ProcessStateInspectionStatusCheck.UpdateSavePoint );

			if ( ! lr.IsSuccess )
				return lr;
			
            try {
				lr = UpdateInternal();
				if ( lr.IsSuccess ) {
				    lr = CommitTransaction( ProcessStateInspectionStatusCheck.UpdateSavePoint );
				} else {
				    lr = lr.Add( RollBackTransaction( ProcessStateInspectionStatusCheck.UpdateSavePoint ) );
				}
				
            } catch ( Exception loEx ) {
				lr = lr.Add( RollBackTransaction( ProcessStateInspectionStatusCheck.UpdateSavePoint ) );
				lr = lr.Add( new Result( 2032, ResultSeverity.Error, loEx ) );
            }
            return lr;
		}

		/// <summary>
		/// Same shape as Add, using the delete savepoint and error code 2033 when an exception is
		/// caught.
		/// </summary>
		public override Result Delete() {
			Result lr = Result.Success;

			lr = BeginTransaction( ProcessStateInspectionStatusCheck.DeleteSavePoint );
			if ( ! lr.IsSuccess )
				return lr;

            try {
				lr = DeleteInternal();
				if ( lr.IsSuccess ) {
				    lr = CommitTransaction( ProcessStateInspectionStatusCheck.DeleteSavePoint );
				} else {
				    lr = lr.Add( RollBackTransaction( ProcessStateInspectionStatusCheck.DeleteSavePoint ) );
				}
				
            } catch ( Exception loEx ) {
				lr = lr.Add( RollBackTransaction( ProcessStateInspectionStatusCheck.DeleteSavePoint ) );
				lr = lr.Add( new Result( 2033, ResultSeverity.Error, loEx ) );
            }

            return lr;
		}

        #endregion Public Methods
    }
}
