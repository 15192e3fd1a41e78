using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
   [Serializable()]
   public class StatusCodeLinkCollection : StatusCodeLinkCollectionBase, IStatusCodeLinkCollection
   {
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="StatusCodeLinkCollection"/> class.
      /// </summary>
      public StatusCodeLinkCollection() : base()
      {}

      #endregion

      #region Serialization

      /// <summary>
      /// Initializes a new instance of the <see cref="StatusCodeLinkCollection"/> class.
      /// </summary>
      /// <param name="info"></param>
      /// <param name="context"></param>
      public StatusCodeLinkCollection( SerializationInfo info, StreamingContext context )
         : base( info, context )
      {
      }

       #endregion
      /// <summary>
      /// Clones the application type status code.
      /// </summary>
      /// <param name="newAppKey">The new app key.</param>
      /// <returns></returns>
      public Result CloneApplicationTypeStatusCode(int newAppKey)
      {
         // Copies every link in this collection to the application type newAppKey, all within one
         // transaction.
         Result result = Result.Success;
      
         try
         {
            // If the transaction cannot begin, no link is cloned and the failed result is
            // returned.
            result += BeginTransaction("CloneAppTypeStatusCode");
      
            if (result.IsSuccess)
            {
               //Loop through the child collection.
               foreach (IStatusCodeLink model in this)
               {
                  // Cloning stops at the first failure, so the rollback discards any links already
                  // copied.
                  if (! result.IsSuccess)
                     break;
      
                  //Create cloning rule for faster type where this collection has a different 
                  //application type code.
                  CloningRule statusCodeLinkRule = new CloningRule("this") ;
                  // The status code stays the same and only the application type key is replaced,
                  // so each copy gets the same code under the new type.
                  statusCodeLinkRule.m_oReplacementRules.Add("StatusCode.Code", model.StatusCode.Code, false);
                  statusCodeLinkRule.m_oReplacementRules.Add("PlanTypeKey.ApplicationTypeKey", newAppKey, false);
      
                  IComponent newModel = null;
                  result += model.Clone(statusCodeLinkRule , ref newModel);
               }
      
               // Commit happens only if every clone succeeded; an empty collection commits with
               // nothing cloned.
               if (result.IsSuccess)
                  result += CommitTransaction("CloneAppTypeStatusCode");
               else
                  result += RollBackTransaction("CloneAppTypeStatusCode");
            }
         }
         catch(Exception e)
         {
            // An exception during the loop rolls back every copy made so far before adding error
            // 7112997.
            result += RollBackTransaction("CloneAppTypeStatusCode");
            result += new Result(7112997, ResultSeverity.Error, e.Message, e);
         }
      
         return result ;
      }

   } // StatusCodeLinkCollection
   
} // Welririx.CDR.Planning
