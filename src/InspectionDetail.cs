/*
 * Persists an inspection detail and keeps an audit log in step with it, each write running inside
 * its own savepoint transaction. Add and Update first write the record through the base class's
 * internal methods, then add one log row holding the record's key, the current user name and the
 * server's current time. Delete removes the first configured page extension's child records, then
 * every log row for the key, and the record itself last. A failed step or a thrown exception rolls
 * the savepoint back, and the outcome comes back as a Result.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class InspectionDetail : InspectionDetailBase, IInspectionDetail
	{
    #region "Constants"
    /// <summary>
    /// Each operation has its own savepoint name, so Begin, Commit and RollBack within one
    /// operation always pass the same string.
    /// </summary>
    private const string AddSavePoint = "A_1028_4733";
    private const string UpdateSavePoint = "U_1028_4733";
    private const string DeleteSavePoint = "D_1028_4733";
    #endregion

    #region "Constructors / Destructors"
    public InspectionDetail( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

    public InspectionDetail() : base() { }
    #endregion

    /// <summary>
    /// Getter and Setter for the LogLabel property
    /// </summary>
    public string LogLabel
    {
      get
      {
        // The getter always returns this fixed text, and the setter discards whatever is assigned.
        return "Log";
      }
      set{}
    }

    #region "Public Methods"
    /// <summary>
    /// This is only a wrapper and adds nothing beyond calling Add.
    /// </summary>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddInspectionDetail()
    {
        return Add();
    }

    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateInspectionDetail()
    {
        return Update();
    }

 		public override Result Add()
		{
			Result result = Result.Success;
      result = BeginTransaction( AddSavePoint );
      if ( result.IsSuccess )
      {
			  try
			  {
          // Save inspection detail
          result = AddInternal();
				  if ( result.IsSuccess )
				  {
            // The log row is created only after AddInternal succeeds, so a failed insert leaves no
            // log entry. The log's own Add result is merged into the running result with +=.
            IInspectionDetailLog inspectionDetailLog = (IInspectionDetailLog) ServerApplication.NewComponent( "Welririx.CDR.Planning.InspectionDetailLog", null, UserInfo );
            inspectionDetailLog.InspectionDetail.InspectionDetailKey = InspectionDetailKey;
            inspectionDetailLog.DetailLastModifiedBy = UserInfo.UserName;
            inspectionDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();      
            result += inspectionDetailLog.Add();
				  }

          if ( result.IsSuccess )
          {
        	  // On success the commit result replaces the accumulated result, so the caller sees
        	  // the commit outcome.
        	  result = CommitTransaction( AddSavePoint );
          }
          else
          {
            result += RollBackTransaction( AddSavePoint );
          }
        }
			  catch( Exception e )
			  {
        	// The exception is wrapped in a severe Result and added after the rollback result, so
        	// the caller gets both.
        	result += RollBackTransaction( AddSavePoint );  
            result += new Result(2031, ResultSeverity.Severe, e);
			  }
			}
			return result;
		}

		/// <summary>Updates values to the underlying database system</summary>
		public override Result Update()
		{
			Result result = Result.Success;
      result = BeginTransaction( UpdateSavePoint );
      if (result.IsSuccess )
      {
			  try
			  {
				  // Save inspection detail
				  result = UpdateInternal();
				  // As in Add, the log row is written only after the update succeeds.
				  if ( result.IsSuccess )
				  {
            IInspectionDetailLog inspectionDetailLog = (IInspectionDetailLog) ServerApplication.NewComponent( "Welririx.CDR.Planning.InspectionDetailLog", null, UserInfo );
            inspectionDetailLog.InspectionDetail.InspectionDetailKey = InspectionDetailKey;
            inspectionDetailLog.DetailLastModifiedBy = UserInfo.UserName;
            inspectionDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();      
            result += inspectionDetailLog.Add();
				  }
          
          if ( result.IsSuccess )
          {
        	  result = CommitTransaction( UpdateSavePoint );
          }
          else
          {
            result += RollBackTransaction( UpdateSavePoint );
          }
        }
			  catch( Exception e )
			  {
        	result += RollBackTransaction( UpdateSavePoint );  
            result += new Result(2032, ResultSeverity.Severe, e);
			  }
      }
      return result;
		}
    /// <summary>Delete the current record from the Database and the instance variables.</summary>
    public override Result Delete()
    {
      Result result = Result.Success;
      result = BeginTransaction( DeleteSavePoint );
      if ( result.IsSuccess )
      {
        try
        {
          ArrayList classNames = new ArrayList();
          AgencyPageExtensionColl extensions = null; 
          IComponent extensionChild = null;
      
          // An empty class name leaves the list empty, which skips the whole extension lookup
          // below.
          if ( InspectionDetailType.ClassName.Length > 0 ) classNames.Add( InspectionDetailType.ClassName );
          //Only need to look for extensions if the class name existed on one of the valid object types
          if ( classNames.Count > 0 )
          {
            //Find all the Planning Extensions for classNames and set the extension child to the child moniker
            result = ServerApplication.GetPageExtensionCollection( classNames, ref extensions );

            // Only the first extension in the collection is used, and only when it names a child
            // moniker.
            if ((extensions != null) && 
                (extensions.List.Count > 0) &&
                (extensions[0].ChildMoniker.Length > 0))
            {
              {
                extensionChild = (IEnhancedComponent) ServerApplication.NewComponent( extensions[0].ChildMoniker, null, UserInfo );
                if ( extensionChild != null )
                {
                  ((IEnhancedComponent)extensionChild).ChildProperty = extensions[0].ChildProperty;
                  ((IEnhancedComponent)extensionChild).ParentProperty = extensions[0].ParentProperty;
             
                  // Load all related extensions 
                  result = ((IEnhancedComponent)extensionChild).LoadForParent(InspectionDetailKey);
                  // Delete each Related Extension
                  if (result.IsSuccess && !result.IsNoDataFound)
                    result += extensionChild.Delete();
                }
              }
            }
          }

          if ( result.IsSuccess )
          {
            IInspectionDetailLogCollection logCollection = (IInspectionDetailLogCollection) ServerApplication.NewComponent( "Welririx.CDR.Planning.InspectionDetailLogCollection", null, UserInfo );
            logCollection.InspectionDetail = InspectionDetailKey;
            result = logCollection.Load();
            if ( result.IsSuccess )
            {
              try
              {
                // Once one log delete fails, the loop keeps iterating but deletes nothing more, so
                // result keeps that failure.
                foreach( IInspectionDetailLog logRecord in logCollection )
                {
                  if ( result.IsSuccess )
                  {
                    result = logRecord.Delete();
                  }
                }
              }
              catch( Exception e )
              {
                // Unlike the outer handler, this replaces result rather than adding to it, so
                // earlier messages are dropped.
                result = new Result( 4734999, ResultSeverity.Severe, e.Message, e );
              }
            }
          }

          if ( result.IsSuccess )
          {
            // The record itself is removed only after its extensions and log rows, so nothing
            // loaded by its key is left behind.
            result = DeleteInternal();
          }
      
          if ( result.IsSuccess )
          {
            result += CommitTransaction( DeleteSavePoint );
          }
          else
          {
            // A failure in any of the three stages, including the extension load, rolls back to
            // the savepoint set by BeginTransaction.
            result += RollBackTransaction( DeleteSavePoint );
          }
        }
        catch( Exception e )
        {
          result += RollBackTransaction( DeleteSavePoint );  
          result += new Result(2033, ResultSeverity.Severe, e);
        }
      }
      return result;
    }
    #endregion
	}
}
