/*
 * Hearing detail business component that runs each save inside a named transaction and, after a
 * successful add or update, writes a HearingDetailLog row with the current user name and server
 * time in that same transaction. Row persistence itself is delegated to the base class's
 * AddInternal, UpdateInternal and DeleteInternal. The deprecated DeleteHearingDetail deletes more
 * than Delete does. It first removes a page-extension child found through the detail type's class
 * name, then every log row for this key, and only then the detail row.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning {
#region HearingDetail


/// <summary>
/// Serializable; the info/context constructor is used for deserialization and passes straight to
/// the base.
/// </summary>
[Serializable()]
public class HearingDetail : HearingDetailBase, IHearingDetail {
    public HearingDetail(SerializationInfo info, StreamingContext context) : base(info, context) {}
    public HearingDetail() : base() { }

    

#region IComponent Custom Members
    /// <summary>
    /// The Log label definition
    /// </summary>
    public string LogLabel {
        get { return "Log";}
        // The setter discards its value, so LogLabel always reads "Log".
        set { }
    }
#endregion

#region Methods
    /// <summary>
    /// Commits only when both the insert and its log write succeed. Any failure or exception rolls
    /// back so neither row is kept, and an exception also adds result code 2031.
    /// </summary>
    public override Result Add() {
        Result rResult = Result.Success;
        rResult = BeginTransaction("A_1033_4070");
        if (rResult.IsSuccess) {
            try {
                rResult = AddInternal();
                //Create a History Object
                if (rResult.IsSuccess) {
                    IHearingDetailLog iLog = (IHearingDetailLog)ServerApplication.NewComponent("Welririx.CDR.Planning.HearingDetailLog", null, UserInfo);
                    // The log row points at this detail through HearingDetailKey and records the
                    // saving user and the server's current time.
                    iLog.HearingDetail.HearingDetailKey = this.HearingDetailKey;
                    iLog.DetailLastModifiedBy = UserInfo.UserName;
                    iLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                    rResult+=iLog.Add();
                }
                if (rResult.IsSuccess) {
                    rResult = CommitTransaction("A_1033_4070");
                } else {
                    rResult += RollBackTransaction("A_1033_4070");
                }
            } catch (Exception e) {
                rResult += RollBackTransaction("A_1033_4070");
                rResult += new Result(2031, ResultSeverity.MajorError, e);
            }
        }
        return rResult;
    }

    /// <summary>
    /// Follows the same pattern as Add, with transaction U_1033_4070 and exception code 2032. Each
    /// successful update adds a new log row through iLog.Add instead of changing an earlier one.
    /// </summary>
    public override Result Update() {
        Result rResult = Result.Success;
        rResult = BeginTransaction("U_1033_4070");
        if (rResult.IsSuccess) {
            try {
                rResult = UpdateInternal();
                //Create a History Object
                if (rResult.IsSuccess) {
                    IHearingDetailLog iLog = (IHearingDetailLog)ServerApplication.NewComponent("Welririx.CDR.Planning.HearingDetailLog", null, UserInfo);
                    iLog.HearingDetail.HearingDetailKey = this.HearingDetailKey;
                    iLog.DetailLastModifiedBy = UserInfo.UserName;
                    iLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                    rResult+=iLog.Add();
                }
                if (rResult.IsSuccess) {
                    rResult = CommitTransaction("U_1033_4070");
                } else {
                    rResult += RollBackTransaction("U_1033_4070");
                }
            } catch (Exception e) {
                rResult += RollBackTransaction("U_1033_4070");
                rResult += new Result(2032, ResultSeverity.MajorError, e);
            }
        }
        return rResult;
    }

    /// <summary>
    /// Forwards to Add for older callers.
    /// </summary>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddHearingDetail() {
        return Add();
    }

    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateHearingDetail() {
        return Update();
    }

    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteHearingDetail(){
        Result rResult = Result.Success;
        BeginTransaction("Delete Detail");
        // One outer try covers every step, so any exception becomes result 2033 and still reaches
        // the rollback below.
        try {

        ArrayList alClassNames = new ArrayList();
        AgencyPageExtensionColl apeExtensions = null;
        IEnhancedComponent ecChild = null;

        // Only a detail type with a non-empty class name can lead to a page extension; otherwise
        // the extension step is skipped.
        if(this.HearingDetailType.ClassName.Length > 0) {
            alClassNames.Add(this.HearingDetailType.ClassName);
        }

        //Page Extensions
        if(alClassNames.Count > 0) {
            rResult=ServerApplication.GetPageExtensionCollection(alClassNames, ref apeExtensions);
            // Only the first extension entry is used, and only when it names a child moniker.
            if (apeExtensions != null && apeExtensions.List.Count > 0 && apeExtensions[0].ChildMoniker.Length > 0) {
                ecChild = (IEnhancedComponent)ServerApplication.NewComponent(apeExtensions[0].ChildMoniker, null, UserInfo);
                if (ecChild != null) {
                    ecChild.ChildProperty = apeExtensions[0].ChildProperty;
                    ecChild.ParentProperty = apeExtensions[0].ParentProperty;
                    rResult = ecChild.LoadForParent(this.HearingDetailKey);
                    // The child is deleted only when a row for this parent key was actually
                    // loaded.
                    if(rResult.IsSuccess && !rResult.IsNoDataFound) {
                        rResult += ecChild.Delete();
                    }
                }
            }
        }
        
        //Delete History
        if(rResult.IsSuccess) {
            // Log rows for this key are loaded as a collection and removed before the detail row
            // itself.
            IHearingDetailLogCollection colDetailLogs=(IHearingDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.HearingDetailLogCollection", null, UserInfo);
            colDetailLogs.HearingDetail = this.HearingDetailKey;
            rResult=colDetailLogs.Load();
            if(rResult.IsSuccess) {
                try{
                    // After the first failed log delete, the loop keeps iterating but deletes
                    // nothing more. An exception here yields code 4071999 instead of 2033.
                    foreach (IHearingDetailLog objDetailLog in colDetailLogs) {
                        if(rResult.IsSuccess) {
                            rResult=objDetailLog.Delete();
                        }
                    }
                }catch(Exception e) {
                    rResult= new Result(4071999,ResultSeverity.MajorError,e.Message,e);
                }
            }
        }

        if(rResult.IsSuccess){
            rResult=DeleteInternal();
        }
        } catch (Exception e) {
            rResult = new Result(2033, ResultSeverity.MajorError, e);
        }

        // Commit or rollback runs after the try, so it also covers the exception path.
        if(rResult.IsSuccess) {
            rResult+=CommitTransaction("Delete Detail");
        }else {
            rResult += RollBackTransaction("Delete Detail");
        }
        return rResult;
    }
    /// <summary>
    /// Removes only the detail row via DeleteInternal and leaves log rows and page-extension
    /// children in place, unlike DeleteHearingDetail. Exceptions roll back and add code 2033.
    /// </summary>
    public override Result Delete() {
        Result rResult = Result.Success;
        rResult = BeginTransaction("D_1033_4070");
        if (rResult.IsSuccess) {
            try {
                rResult = DeleteInternal();
                if (rResult.IsSuccess) {
                    rResult = CommitTransaction("D_1033_4070");
                } else {
                    rResult += RollBackTransaction("D_1033_4070");
                }
            } catch (Exception e) {
                rResult += RollBackTransaction("D_1033_4070");
                rResult += new Result(2033, ResultSeverity.MajorError, e);
            }
        }
        return rResult;
    }
#endregion
}//HearingDetail

#endregion
}
