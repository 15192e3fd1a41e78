/*
 * Links one status code to one planning application type and saves that link. Add, Update and
 * Delete each open a named transaction, run the matching base internal operation, and then commit
 * on success or roll back on a failed result or an exception. An exception also adds its own error
 * code to the result. DeleteStatusLink guards Delete by first loading the planning applications
 * that match this link's type and status code, and deletes only when that load succeeds and finds
 * no rows.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;


namespace Welririx.CDR.Planning
{
   [Serializable()]
   public class StatusCodeLink : StatusCodeLinkBase, IStatusCodeLink
   {
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="StatusCodeLink"/> class.
      /// </summary>
      public StatusCodeLink()
         : base()
      {}

      #endregion

      #region Serialization

      /// <summary>
      /// Initializes a new instance of the <see cref="StatusCodeLink"/> class.
      /// </summary>
      /// <param name="info"></param>
      /// <param name="context"></param>
      public StatusCodeLink( SerializationInfo info, StreamingContext context )
         : base( info, context )
      {
      }

       #endregion
      /// <summary>
      /// Public entry point for adding. It goes through the transactional Add override below.
      /// </summary>
      public Result AddStatusLink()
      {
         return Add();
      }

      /// <summary>
      /// Returns a fatal 7112999 result instead of deleting when the load finds matching
      /// applications.
      /// </summary>
      public Result DeleteStatusLink()
      {
         Result result = Result.Success;
      
         // The component is created by name through the server with this object's UserInfo. The
         // cast throws at runtime if the created component does not implement the interface.
         IPlanningApplicationCollection theApplications = (IPlanningApplicationCollection)Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Planning.PlanningApplicationCollection", null, UserInfo );

         if ( ( theApplications != null ) )
         {
            DBOperativeCollection opColl = new DBOperativeCollection();

            // Filters on the application type key and the status code code of this link.
            opColl.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanningApplication.ApplicationType.ApplicationTypeKey", ComparisonOperator.Equal, PlanTypeKey.ApplicationTypeKey));
            opColl.Add( new IDOperativeByCommonID( "CDR.Planning", "PlanningApplication.PlanApplicationStatus.Code",  ComparisonOperator.Equal, StatusCode.Code));

            result = theApplications.Load( opColl );

            if ( result.IsSuccess )
            {
               // Only a successful load that reports no data found runs the transactional Delete.
               // If the load fails, its result is returned unchanged.
               if ( result.IsNoDataFound )
                  result = Delete();
               else
                  result = result.Add( new Result(7112999,ResultSeverity.Fatal,@"The Status Code is in use by an Application(s) of this Type" ));
            }
      
         }
      
         return result;
      }

      #region Add/Update/Delete

      /// <summary>
      /// Adds this instance.
      /// </summary>
      /// <returns></returns>
      public override Result Add()
      {
         Result result = Result.Success;

         // The same transaction name is passed to begin, commit and rollback.
         result = BeginTransaction( "A_1033_7112" );

         // If BeginTransaction fails, its result is returned and AddInternal never runs.
         if ( result.IsSuccess )
         {
            try
            {
               result = base.AddInternal();

               // On success the commit result replaces the insert result. On failure the rollback
               // result is combined with the failed insert result.
               if ( result.IsSuccess )
                  result = CommitTransaction( "A_1033_7112" );
               else
                  result += RollBackTransaction( "A_1033_7112" );
                                           
            }
            catch(Exception e)
            {
               // An exception is caught, the transaction is rolled back, and error 2031 wrapping
               // the exception is added. The exception is not rethrown.
               result += RollBackTransaction( "A_1033_7112" );               
               result += new Result( 2031, ResultSeverity.Error, e );
            }
         }

         return result;
      }

      /// <summary>
      /// Updates this instance.
      /// </summary>
      /// <returns></returns>
      public override Result Update()
      {
         Result result = Result.Success;

         // Update uses the same pattern as Add under the name U_1033_7112, with error 2032 for
         // exceptions.
         result = BeginTransaction( "U_1033_7112" );

         if ( result.IsSuccess )
         {
            try
            {
               result = base.UpdateInternal();

               if ( result.IsSuccess )
                  result = CommitTransaction( "U_1033_7112" );
               else
                  result += RollBackTransaction( "U_1033_7112" );
                    
            }
            catch(Exception e)
            {
               result += RollBackTransaction( "U_1033_7112" );               
               result += new Result( 2032, ResultSeverity.Error, e );
            }
         }

         return result;
      }

      /// <summary>
      /// Deletes this instance.
      /// </summary>
      /// <returns></returns>
      public override Result Delete()
      {
         Result result = Result.Success;

         // Delete uses the same pattern as Add under the name D_1033_7112, with error 2033 for
         // exceptions.
         result = BeginTransaction( "D_1033_7112" );

         if ( result.IsSuccess )
         {
            try
            {
               result = base.DeleteInternal();

               if ( result.IsSuccess )
                  result = CommitTransaction( "D_1033_7112" );
               else
                  result += RollBackTransaction( "D_1033_7112" );

            }
            catch(Exception e)
            {
               result += RollBackTransaction( "D_1033_7112" );
               result += new Result( 2033, ResultSeverity.Error, e );
            }
         }

         return result;
      }
      #endregion

   } // StatusCodeLink
   
} // Welririx.CDR.Planning
