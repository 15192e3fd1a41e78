using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning {
#region HearingDetailCollectionBase
    [GeneratedCodeAttribute("Vendor Code Generator Rev 8.4.0.0","8.4.0.0")]  
public class HearingDetailCollectionBase : ComponentCollection, IHearingDetailCollectionBase {
    private HearingDetailBase.HearingDetailBaseData _hearingDetailBaseData = new HearingDetailBase.HearingDetailBaseData();

    public HearingDetailCollectionBase() : base() {
        m_sTableName = "PLANHEARDETAIL";

        // Initialize a new key for HearingDetail
        KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANHEARDTLKEY"));

        ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));
        //Call functions to set default values and register the event handlers
        SetDefaultValues();
    }

    public HearingDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
        m_sTableName = "PLANHEARDETAIL";
        // Initialize a new key for HearingDetail
        KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANHEARDTLKEY"));

        ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));
        //Call functions to set default values and register the event handlers
        SetDefaultValues();
    }

    /// <summary>
    /// The specific child object moniker for this Collection
    /// </summary>
    override protected string ChildMoniker {
        get { return "Welririx.CDR.Planning.HearingDetail";}
    }

    /// <summary>
    /// Property to return the Value of and set the Value for HearingDetailKey
    /// </summary>
    /// <value>
    /// Type: int
    /// The key of the Hearing Detail. It is a Key Column
    /// </value>
    public virtual int HearingDetailKey {
        get { return (_hearingDetailBaseData.PLANHEARDTLKEY); }
        set {
            bool bKeyChanged=false;
            bool bNotifyParent=false;
            if(_hearingDetailBaseData.PLANHEARDTLKEY!=value) {
                _hearingDetailBaseData.SetDirty("PLANHEARDTLKEY");
                bNotifyParent=true;
                IsValid=false;
                IsLoaded=false;
                bKeyChanged = true;
            }
            if (Component.IsEmptyValue(value)) {
                _hearingDetailBaseData.SetNull("PLANHEARDTLKEY");
                _hearingDetailBaseData.PLANHEARDTLKEY=NullDefault.IntDefault;
            }else {
                _hearingDetailBaseData.SetNotNull("PLANHEARDTLKEY");
                _hearingDetailBaseData.PLANHEARDTLKEY=value;
            }
	        if(bNotifyParent) NotifyParent();
            if (bKeyChanged) InternalOnPropertyChanged("PLANHEARDTLKEY", _hearingDetailBaseData.PLANHEARDTLKEY);
        }
    }

    /// <summary>
    /// Property to return the Value of and set the Value for HearingDetailType
    /// </summary>
    /// <value>
    /// Type: int
    /// Value of a value in the HearingDetailTypeList value list
    /// </value>
    public virtual int HearingDetailType {
        get { if(CanAutoLoad("PLANHEARDTLTYPEKEY")){LoadByKey();} return(_hearingDetailBaseData.PLANHEARDTLTYPEKEY); }
        set {
            if(CanAutoLoad("PLANHEARDTLTYPEKEY")){LoadByKey();}
            bool bChanged=false;
            if(_hearingDetailBaseData.PLANHEARDTLTYPEKEY!=value) {
                _hearingDetailBaseData.SetDirty("PLANHEARDTLTYPEKEY");
                bChanged=true;
            }
            if (Component.IsEmptyValue(value)) {
                _hearingDetailBaseData.SetNull("PLANHEARDTLTYPEKEY");
                _hearingDetailBaseData.PLANHEARDTLTYPEKEY=NullDefault.IntDefault;
            }else {
                _hearingDetailBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
                _hearingDetailBaseData.PLANHEARDTLTYPEKEY=value;
            }
            if (bChanged) InternalOnPropertyChanged("PLANHEARDTLTYPEKEY", _hearingDetailBaseData.PLANHEARDTLTYPEKEY);
        }
    }

    /// <summary>
    /// Property to return the Value of and set the Value for PlanHearing
    /// </summary>
    /// <value>
    /// Type: int
    /// The hearing Key
    /// </value>
    public virtual int PlanHearing {
        get { if(CanAutoLoad("PLANHEARKEY")){LoadByKey();} return(_hearingDetailBaseData.PLANHEARKEY); }
        set {
            if(CanAutoLoad("PLANHEARKEY")){LoadByKey();}
            bool bChanged=false;
            if(_hearingDetailBaseData.PLANHEARKEY!=value) {
                _hearingDetailBaseData.SetDirty("PLANHEARKEY");
                bChanged=true;
            }
            if (Component.IsEmptyValue(value)) {
                _hearingDetailBaseData.SetNull("PLANHEARKEY");
                _hearingDetailBaseData.PLANHEARKEY=NullDefault.IntDefault;
            }else {
                _hearingDetailBaseData.SetNotNull("PLANHEARKEY");
                _hearingDetailBaseData.PLANHEARKEY=value;
            }
            if (bChanged) InternalOnPropertyChanged("PLANHEARKEY", _hearingDetailBaseData.PLANHEARKEY);
        }
    }


    /// <summary>
    /// SystemLicense Hard-coded to "CDR Planning"
    /// </summary>
    public override string SystemLicense {
        get {
            return "CDR Planning";
        }
    }
    /// <summary>
    /// Returns the underlying data store for the ServerComponent. 
    /// (This property overrides the Core.Business.ServerComponent.UnderlyingDataStore property.)
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.PackageVisible)]
    public override IComponentData UnderlyingDataStore {
        get { return _hearingDetailBaseData; }
    }

    /// <summary>
    ///  This method allows access to the data on this component (used by the framework).
    /// </summary>
    public override object GetDataValue(string name) {
        object resultobj = null;
        switch (name.ToUpper()) {
            case "PLANHEARDTLKEY":
                resultobj = _hearingDetailBaseData.PLANHEARDTLKEY;
                break;
            case "PLANHEARDTLTYPEKEY":
                if(CanAutoLoad(name)){LoadByKey();}
                resultobj = _hearingDetailBaseData.PLANHEARDTLTYPEKEY;
                break;
            case "PLANHEARKEY":
                if(CanAutoLoad(name)){LoadByKey();}
                resultobj = _hearingDetailBaseData.PLANHEARKEY;
                break;
            default:
                resultobj = base.GetDataValue(name);
                break;
        }
        return resultobj;
    }

    /// <summary>
    /// get this schematable.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable) {
        return HearingDetailBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// gets the schema table
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
        oTable = null;
        return HearingDetailBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// This method allows values to be set on this component (used by the framework).
    /// </summary>
    public override Result SetDataValue(string name, object value) {
        Result rResult=Result.Success;
        switch (name.ToUpper()) {
            case "PLANHEARDTLKEY":
                if (value is System.Int32) {
                    // Mark value as being dirty only if its value has really changed
                    if((int)value != _hearingDetailBaseData.PLANHEARDTLKEY) {
                        // Set the IsDirty column mask so we know later on that this value was changed
                        _hearingDetailBaseData.SetDirty("PLANHEARDTLKEY");
                        IsValid=false;
                        IsLoaded=false;
                        _hearingDetailBaseData.PLANHEARDTLKEY= (int)value;
                        NotifyParent();       //Notify Parent of changes in any of the keys               
                        InternalOnPropertyChanged("PLANHEARDTLKEY", _hearingDetailBaseData.PLANHEARDTLKEY);
                    }
                    // Remove the IsNull column mask if it's there, since we have a real value here.
                    if (Component.IsEmptyValue(value)) {
                        _hearingDetailBaseData.SetNull("PLANHEARDTLKEY");
                    }else {
                        _hearingDetailBaseData.SetNotNull("PLANHEARDTLKEY");
                    }
                } else {
                    rResult = new Result(28011, ResultSeverity.MajorError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "PLANHEARDTLTYPEKEY":
                if(CanAutoLoad(name)){LoadByKey();}
                if (value is System.Int32) {
                    // Mark value as being dirty only if its value has really changed
                    if((int)value != _hearingDetailBaseData.PLANHEARDTLTYPEKEY) {
                        // Set the IsDirty column mask so we know later on that this value was changed
                        _hearingDetailBaseData.SetDirty("PLANHEARDTLTYPEKEY");
                        _hearingDetailBaseData.PLANHEARDTLTYPEKEY= (int)value;
                        InternalOnPropertyChanged("PLANHEARDTLTYPEKEY", _hearingDetailBaseData.PLANHEARDTLTYPEKEY);
                    }
                    // Remove the IsNull column mask if it's there, since we have a real value here.
                    if (Component.IsEmptyValue(value)) {
                        _hearingDetailBaseData.SetNull("PLANHEARDTLTYPEKEY");
                    }else {
                        _hearingDetailBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
                    }
                } else {
                    rResult = new Result(28011, ResultSeverity.MajorError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "PLANHEARKEY":
                if(CanAutoLoad(name)){LoadByKey();}
                if (value is System.Int32) {
                    // Mark value as being dirty only if its value has really changed
                    if((int)value != _hearingDetailBaseData.PLANHEARKEY) {
                        // Set the IsDirty column mask so we know later on that this value was changed
                        _hearingDetailBaseData.SetDirty("PLANHEARKEY");
                        _hearingDetailBaseData.PLANHEARKEY= (int)value;
                        InternalOnPropertyChanged("PLANHEARKEY", _hearingDetailBaseData.PLANHEARKEY);
                    }
                    // Remove the IsNull column mask if it's there, since we have a real value here.
                    if (Component.IsEmptyValue(value)) {
                        _hearingDetailBaseData.SetNull("PLANHEARKEY");
                    }else {
                        _hearingDetailBaseData.SetNotNull("PLANHEARKEY");
                    }
                } else {
                    rResult = new Result(28011, ResultSeverity.MajorError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            default:
                rResult = base.SetDataValue(name, value);
                break;
        }//End switch
        return rResult;
    } // End SetDataValue()

    /// <summary>
    /// This method allows default values to be set on this component only.
    /// </summary>
    public override void SetDefaultValues() {
        _hearingDetailBaseData.ADDBY = NullDefault.StringDefault;
        _hearingDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _hearingDetailBaseData.COMMENTS = NullDefault.StringDefault;
        _hearingDetailBaseData.MODBY = NullDefault.StringDefault;
        _hearingDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _hearingDetailBaseData.PLANHEARDTLKEY = NullDefault.IntDefault;
        _hearingDetailBaseData.PLANHEARDTLTYPEKEY = NullDefault.IntDefault;
        _hearingDetailBaseData.PLANHEARKEY = NullDefault.IntDefault;
        base.SetDefaultValues();
    } 
}// End class HearingDetailCollectionBase

#endregion
}
