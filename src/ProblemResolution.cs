using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Concrete component class for the ProblemResolution component
	/// that contains any business rules overriden from the base.  Even if
	/// no business rules are written, it stil is necessary for the client application
	/// to work correctly
	/// </summary>
	[Serializable]
	public class ProblemResolution : ProblemResolutionBase, IProblemResolution
	{
     /// <summary>
     /// System-defined problem resolution code that may not be deleted
     /// </summary>
     public const String m_DefaultRereviewProblemStatus = "Transfer";

      /// <summary>
      /// Constructor - Called when this class is de-serialized
      /// </summary>
      public ProblemResolution( SerializationInfo info, StreamingContext context ) : base( info, context )
      {
      }

      /// <summary>
      /// Constructor - nothing to customize here
      /// </summary>
		public ProblemResolution()
		{
		}



      /// <summary>
      /// DeleteInternal method with transaction
      /// </summary>
      public override Result Delete()
      {
         Result oResult = Result.Success;
         // Delete combines results with += from the start, while Add and Update overwrite with =,
         // so a failed begin here still carries any earlier result.
         if ((oResult += BeginTransaction( "D_1033_3811" )).IsSuccess)
         {
            try
            {
               // The match is an ordinal, case-sensitive comparison, so "transfer" or "TRANSFER"
               // falls through and is deleted like any other code.
               if (Code != null && Code.CompareTo(m_DefaultRereviewProblemStatus) == 0)
               {
                  Result localResult = Result.Success;
                  string errorString = "";

                  localResult = LoadLocalString(ref errorString, "CantDeleteTransferCodeError");
                  if (localResult.IsSuccess)
                  {
                     errorString = String.Format(errorString, m_DefaultRereviewProblemStatus);
                  }

                  // Only this result marks the delete as failed; errorString is built above but
                  // the fixed English text is what gets returned, so a missing local string does
                  // not change the outcome.
                  oResult += oResult.Add(3811999, ResultSeverity.Information, "The " + "Transfer" + " code is a system-defined code that may not be deleted.");
               }
               else
               {
                  oResult += DeleteInternal();
               }

               if (oResult.IsSuccess)
               {
                  // Commit is appended, so informational entries gathered before a successful
                  // commit (such as 3811999) reach the caller.
                  oResult += CommitTransaction( "D_1033_3811" );
               }
               else
               {
                  // Rollback is appended rather than assigned so the reason for the failure stays
                  // in the returned result.
                  oResult += RollBackTransaction( "D_1033_3811" );
               }
            }
            catch(Exception exc)
            {
               // An exception rolls back and adds the exception as an error, so callers see one
               // failed result rather than a thrown exception.
               oResult += RollBackTransaction( "D_1033_3811" );
               oResult += new Result( 2033, ResultSeverity.Error, exc);
            }
         }
         return oResult;
      }
      /// <summary>
      /// AddInternal method with transaction
      /// </summary>
      public override Result Add()
      {
         Result oResult = Result.Success;
         // If the transaction cannot begin, AddInternal is never called and the begin result is
         // returned as is.
         if ((oResult = BeginTransaction( "A_1033_3811" )).IsSuccess)
         {
            try
            {
               oResult = AddInternal();

               if (oResult.IsSuccess)
               {
                  oResult = CommitTransaction( "A_1033_3811" );
               }
               else
               {
                  oResult += RollBackTransaction( "A_1033_3811" );
               }
            }
            catch(Exception exc)
            {
               oResult += RollBackTransaction( "A_1033_3811" );
               oResult += new Result( 2031, ResultSeverity.Error, exc);
            }
         }
         return oResult;
      }
      /// <summary>
      /// UpdateInternal method with transaction
      /// </summary>
      public override Result Update()
      {
         Result oResult = Result.Success;
         // As with Add, no update is attempted unless the transaction begins successfully.
         if ((oResult = BeginTransaction( "U_1033_3811" )).IsSuccess)
         {
            try
            {
               oResult = UpdateInternal();

               if (oResult.IsSuccess)
               {
                  oResult = CommitTransaction( "U_1033_3811" );
               }
               else
               {
                  oResult += RollBackTransaction( "U_1033_3811" );
               }
            }
            catch(Exception exc)
            {
               oResult += RollBackTransaction( "U_1033_3811" );
               oResult += new Result( 2032, ResultSeverity.Error, exc);
            }
         }
         return oResult;
      }

	}
}
