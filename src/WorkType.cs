using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///	<para>
    /// Class that represents the active business rules for component type WorkType.
	///	</para>
	///
	///	<para>
	///	<b>Full Class Name:</b> Welririx.CDR.Planning.WorkType
	///	</para>
	///
	///	<para>
	///	<b>Product Family:</b> CDR.Planning
	///	</para>
	///
	///	<para>
	///	<b>Common ID:</b> WorkType
	///	</para>
	///
	///	</summary>
	[Serializable]
    public class WorkType : WorkTypeBase, IWorkType
	{
		
		///	<summary>
        /// Deserialization Constructor.
		///	</summary>
        public WorkType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
        /// <summary>
        /// Default constructor.
        /// </summary>
        public WorkType()
            : base()
        {
        }
        #region Methods
        #region Add
        /// <summary>
        /// Validates and adds this new instance of WorkType to the database.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            // The same tag is passed to begin, commit and rollback; all three calls must use it,
            // so change them together if it is renamed.
            result = BeginTransaction( "A_1033_2964" );
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    // A failed AddInternal is rolled back rather than committed, and its error is
                    // kept by adding the rollback result to it instead of replacing it.
                    if ( result.IsSuccess )
                        result = CommitTransaction( "A_1033_2964" );
                    else
					    result += RollBackTransaction( "A_1033_2964" );
                }
                catch(Exception e)
                {
                    // An exception after the transaction began would otherwise leave it open;
                    // rollback is appended to the result so both outcomes are reported.
                    result += RollBackTransaction( "A_1033_2964" );
                    result += new Result(2031, ResultSeverity.Error, e);
                }
			}
            return result;
        }
        #endregion	

		#region Update
        /// <summary>
        /// Validates and updates this instance of WorkType in the database.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            // If the transaction cannot be started, UpdateInternal never runs and the begin
            // failure is returned as is.
            result = BeginTransaction( "U_1033_2964" );
            if (result.IsSuccess)
            {
                try
                {
					result = UpdateInternal();
					if ( result.IsSuccess )
						result = CommitTransaction( "U_1033_2964" );
					else
					    result += RollBackTransaction( "U_1033_2964" );
				}
				catch( Exception e )
				{
					// Rollback comes before the 2032 error so the open transaction is closed even
					// when the exception came from UpdateInternal.
					result += RollBackTransaction( "U_1033_2964" );
					result += new Result( 2032, ResultSeverity.Error, e );
                }
			}
            return result;
        }
		#endregion

		#region Delete
        /// <summary>
        /// Deletes this instance of WorkType from the database.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
			result = BeginTransaction( "D_1033_2964" );
            if (result.IsSuccess)
            {
                try
                {
					// DeleteInternal runs inside its own transaction, so a partial delete is
					// undone when it fails or throws.
					result = DeleteInternal();
					if ( result.IsSuccess )
						result = CommitTransaction( "D_1033_2964" );
					else
					    result += RollBackTransaction( "D_1033_2964" );
				}
				catch( Exception e )
				{
					// Error 2033 marks a thrown delete, separate from 2031 for add and 2032 for
					// update.
					result += RollBackTransaction( "D_1033_2964" );
					result += new Result( 2033, ResultSeverity.Error, e );
                }
			}
            return result;
        }
		#endregion

        #endregion
	}
}
