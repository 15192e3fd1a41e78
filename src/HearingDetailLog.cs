namespace Welririx.CDR.Planning
{
   using System;
   using System.Runtime.Serialization;
   using Welririx.Core;


   /// <summary>
   /// Component HearingDetailLog wraps an underlying data store, PLANHEARDETAILLOG.
   /// </summary>
   [Serializable]
   public class HearingDetailLog : HearingDetailLogBase, Welririx.CDR.Planning.IHearingDetailLog
   {
      #region Public Constructors

      /// <summary>
      /// Constructor needed for serialization
      /// </summary>
      public HearingDetailLog(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }


      /// <summary>
      /// Default Constructor
      /// </summary>
      public HearingDetailLog() : base()
      {
      }

      #endregion


      #region Object-Specific Methods
      
      /// <summary>
      /// The Add method adds a row into the database using the data entered into object properties.  It will call 
      /// any specified Handlers for this method before and after inserting the new row.  If a failure occurs in 
      /// the data insert or the Handler, the transaction will be rolled back and the error will be returned.  
      /// If no Handlers exist or the Handler method is 
      /// successful, the Commit method is called to apply the updates to the database, and if the Commit method 
      /// is successful, the changes are applied to the local database.  This is all wrapped in exception handling 
      /// that will return an appropriate error if needed.
      /// </summary>
      /// <returns>A Result type containing the results of the Add method</returns>
      public override Result Add()
      {
         Result result = Result.Success;
         // Add, Update and Delete each use a distinct transaction name, and the same name must be
         // passed to Begin, Commit and RollBack within one call.
         result = BeginTransaction("A_1033_4071");
         // If the transaction cannot begin, AddInternal never runs and the Begin failure is
         // returned unchanged.
         if (result.IsSuccess)
         {
            try
            {
               result = AddInternal();
               if (result.IsSuccess)
               {
                  // Commit replaces the result instead of adding to it, so a failed commit returns
                  // only the commit's own result and no rollback is attempted here.
                  result = CommitTransaction("A_1033_4071");
               }
               else
               {
                  // The rollback result is appended to the failed insert result, so the caller
                  // sees both the original error and any rollback failure.
                  result += RollBackTransaction("A_1033_4071");
               }
            }
            catch (System.Exception ex)
            {
               // An exception can occur after the transaction began, so it is rolled back before
               // the exception is wrapped as a critical result.
               result += RollBackTransaction("A_1033_4071");
               // Error 2031 is specific to Add; Update uses 2032 and Delete uses 2033, which lets
               // a caller tell which operation threw.
               result += new Result(2031, ResultSeverity.Critical, ex);
            }
         }
         return result;
      }


      /// <summary>
      /// The Update method updates a row in the database with the data entered into object properties.  It will 
      /// call any specified Handlers for this method before and after updating the new row.  If a failure occurs in 
      /// the data update or the Handler, the transaction will be rolled back and the error will be returned.  
      /// If no Handlers exist or the Handler method is 
      /// successful, the Commit method is called to apply the updates to the database, and if the Commit method 
      /// is successful, the changes are applied to the local database.  This is all wrapped in exception handling 
      /// that will return an appropriate error if needed.
      /// </summary>
      /// <returns>A Result type containing the results of the Update method</returns>
      public override Result Update()
      {
         Result result = Result.Success;
         // The transaction name must match the one used for the commit and the rollbacks below.
         result = BeginTransaction("U_1033_4071");
         if (result.IsSuccess)
         {
            try
            {
               result = UpdateInternal();
               if (result.IsSuccess)
               {
                  // As in Add, a failed commit is returned as is and is not followed by a
                  // rollback.
                  result = CommitTransaction("U_1033_4071");
               }
               else
               {
                  result += RollBackTransaction("U_1033_4071");
               }
            }
            catch (System.Exception ex)
            {
               // The rollback runs before error 2032 is appended, so the returned result lists the
               // rollback outcome first.
               result += RollBackTransaction("U_1033_4071");
               result += new Result(2032, ResultSeverity.Critical, ex);
            }
         }
         return result;
      }


      /// <summary>
      /// The Delete method removes a row from the database with the data entered into object properties.  It will 
      /// call any specified Handlers for this method before and after deleting the new row.  If a failure occurs in 
      /// the data delete or the Handler, the transaction will be rolled back and the error will be returned.  
      /// If no Handlers exist or the Handler method is 
      /// successful, the Commit method is called to apply the updates to the database, and if the Commit method 
      /// is successful, the changes are applied to the local database.  This is all wrapped in exception handling 
      /// that will return an appropriate error if needed.
      /// </summary>
      /// <returns>A Result type containing the results of the Delete method</returns>
      public override Result Delete()
      {
         Result result = Result.Success;
         // The transaction name must match the one used for the commit and the rollbacks below.
         result = BeginTransaction("D_1033_4071");
         if (result.IsSuccess)
         {
            try
            {
               result = DeleteInternal();
               if (result.IsSuccess)
               {
                  // As in Add, a failed commit is returned as is and is not followed by a
                  // rollback.
                  result = CommitTransaction("D_1033_4071");
               }
               else
               {
                  result += RollBackTransaction("D_1033_4071");
               }
            }
            catch (System.Exception ex)
            {
               // The rollback runs before error 2033 is appended, so the returned result lists the
               // rollback outcome first.
               result += RollBackTransaction("D_1033_4071");
               result += new Result(2033, ResultSeverity.Critical, ex);
            }
         }
         return result;
      }
      #endregion
   }
}
