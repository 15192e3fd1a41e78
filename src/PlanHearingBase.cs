using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Planning {
[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class PlanHearingBase : Welririx.Core.Business.Component, IPlanHearingBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager {
    protected static SchemaTable m_SchemaTable;
    private PlanHearingBaseData _planHearingBaseData = new PlanHearingBaseData();

    public PlanHearingBase() : base()
    {
        this.m_sTableName = "PLANHEARING";
        this.KeyColumns.Add(new DBRef( this.m_sTableName, "PLANHEARKEY"));
        this.ParentLinkages.Add(new DBParentLinkage( "APPLICATIONKEY", "APPLANKEY", "PLANAPPL" ));
        this.SetDefaultValues( );
    }

    public PlanHearingBase(System.Runtime.Serialization.SerializationInfo info,
                      System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
        this.m_sTableName = "PLANHEARING";
        this.KeyColumns.Add(new DBRef( this.m_sTableName, "PLANHEARKEY"));
        this.ParentLinkages.Add(new DBParentLinkage( "APPLICATIONKEY", "APPLANKEY", "PLANAPPL" ));
        this.SetDefaultValues( );
    }

    public virtual IPlanningApplication Application
    {
        get
        {
            if( this.CanAutoLoad( "APPLICATIONKEY" ) )
            {
                this.LoadByKey();
            }
            Result     getChildResult     = null;
            var retEntityOfIPlanningApplication = (IComponent)null;
            if( this._planHearingBaseData.APPLICATIONKEY == NullDefault.IntDefault)
            {
                this._planHearingBaseData.APPLICATIONKEY = 1;
                this._planHearingBaseData.SetNotNull( "APPLICATIONKEY" );
            }
            getChildResult = this.GetChild( "Welririx.CDR.Planning.PlanningApplication",
                                                    "Application",
                                                    out retEntityOfIPlanningApplication,
                                                    true );
            if( getChildResult[0].Code == 30L )
            {
                /**
                 * This call is ok since this assigns the current FK id to 
                 * the new child component that was just created. In this
                 * case the retEntityOfIPlanningApplication object was just
                 * created (and consequently been assigned a null) while 
                 * we still have a valid key.
                 */ 
                 
                ((IPlanningApplicationBase)(IPlanningApplication)retEntityOfIPlanningApplication).PlanningApplicationKey = this._planHearingBaseData.APPLICATIONKEY;
                 
            }
            else if( retEntityOfIPlanningApplication != null )
            {
                this._planHearingBaseData.APPLICATIONKEY = ((IPlanningApplicationBase)(IPlanningApplication)retEntityOfIPlanningApplication).PlanningApplicationKey;
                base.InternalOnPropertyChanged( "APPLICATIONKEY", this._planHearingBaseData.APPLICATIONKEY );
            }
            return (IPlanningApplication)retEntityOfIPlanningApplication;
        }
        set
        {
            if( this.CanAutoLoad( "APPLICATIONKEY" ) )
            {
                 this.LoadByKey();
            }
            bool isValueChanged = false;
            if( value == null && this._planHearingBaseData.APPLICATIONKEY != NullDefault.IntDefault
                || value != null && this._planHearingBaseData.APPLICATIONKEY != ((IPlanningApplicationBase)value).PlanningApplicationKey )
            {
                this._planHearingBaseData.SetDirty( "APPLICATIONKEY" );
                isValueChanged = true;
            }
            if( value == null || ((IPlanningApplicationBase)value).PlanningApplicationKey == 0 )
            {
                this.RemoveChild( "Welririx.CDR.Planning.PlanningApplication", "Application" );
                this._planHearingBaseData.APPLICATIONKEY = 1;
            }
            else
            {
                this.SetChild( "Welririx.CDR.Planning.PlanningApplication",
                                       "Application",
                                       (IComponent)value );
                this._planHearingBaseData.APPLICATIONKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
            }
            this._planHearingBaseData.SetNotNull( "APPLICATIONKEY" );
            if( isValueChanged )
            {
                 base.InternalOnPropertyChanged ("APPLICATIONKEY", this._planHearingBaseData.APPLICATIONKEY );
            }
        }
    }  // End of Application Accessors

    public virtual IPlanningHearingAttachmentCollection Attachments
    {
        get
        {
            Result     getChildResult     = null;
            IComponent retEntityOfIPlanningHearingAttachmentCollection = null;
            getChildResult = this.GetChild( "Welririx.CDR.Planning.PlanningHearingAttachmentCollection",
                                                    "Attachments",
                                                    out retEntityOfIPlanningHearingAttachmentCollection );
            if( getChildResult[0].Code == 30L )
            {
                ((IPlanningHearingAttachmentCollectionBase)(IPlanningHearingAttachmentCollection)retEntityOfIPlanningHearingAttachmentCollection).PlanningHearing = this._planHearingBaseData.PLANHEARKEY;
            }
            return (IPlanningHearingAttachmentCollection)retEntityOfIPlanningHearingAttachmentCollection;
        }
    }  // End of Attachments

    public virtual string Comments
    {
        get
        {
            if( this.CanAutoLoad( "COMMENTS" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.COMMENTS;
        }
        set
        {
            if( this.CanAutoLoad( "COMMENTS" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.COMMENTS != value ) 
            {
                this._planHearingBaseData.SetDirty( "COMMENTS" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "COMMENTS" );
                this._planHearingBaseData.COMMENTS = NullDefault.StringDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "COMMENTS" );
                this._planHearingBaseData.COMMENTS = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("COMMENTS", this._planHearingBaseData.COMMENTS );
            }
        }
    }  // End of Comments Accessors

    public virtual System.DateTime CompleteDateTime
    {
        get
        {
            if( this.CanAutoLoad( "COMPDTTM" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.COMPDTTM;
        }
        set
        {
            if( this.CanAutoLoad( "COMPDTTM" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.COMPDTTM != value ) 
            {
                this._planHearingBaseData.SetDirty( "COMPDTTM" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "COMPDTTM" );
                this._planHearingBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "COMPDTTM" );
                this._planHearingBaseData.COMPDTTM = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("COMPDTTM", this._planHearingBaseData.COMPDTTM );
            }
        }
    }  // End of CompleteDateTime Accessors

    public virtual IHearingDetailCollection Details
    {
        get
        {
            Result     getChildResult     = null;
            IComponent retEntityOfIHearingDetailCollection = null;
            getChildResult = this.GetChild( "Welririx.CDR.Planning.HearingDetailCollection",
                                                    "Details",
                                                    out retEntityOfIHearingDetailCollection );
            if( getChildResult[0].Code == 30L )
            {
                ((IHearingDetailCollectionBase)(IHearingDetailCollection)retEntityOfIHearingDetailCollection).PlanHearing = this._planHearingBaseData.PLANHEARKEY;
            }
            return (IHearingDetailCollection)retEntityOfIHearingDetailCollection;
        }
    }  // End of Details

    public virtual string DocketNumber
    {
        get
        {
            if( this.CanAutoLoad( "DOCKETNUM" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.DOCKETNUM;
        }
        set
        {
            if( this.CanAutoLoad( "DOCKETNUM" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.DOCKETNUM != value ) 
            {
                this._planHearingBaseData.SetDirty( "DOCKETNUM" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "DOCKETNUM" );
                this._planHearingBaseData.DOCKETNUM = NullDefault.StringDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "DOCKETNUM" );
                this._planHearingBaseData.DOCKETNUM = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("DOCKETNUM", this._planHearingBaseData.DOCKETNUM );
            }
        }
    }  // End of DocketNumber Accessors

    public virtual IPlanHearingAttendeeCollection HearingAttendees
    {
        get
        {
            Result     getChildResult     = null;
            IComponent retEntityOfIPlanHearingAttendeeCollection = null;
            getChildResult = this.GetChild( "Welririx.CDR.Planning.PlanHearingAttendeeCollection",
                                                    "HearingAttendees",
                                                    out retEntityOfIPlanHearingAttendeeCollection );
            if( getChildResult[0].Code == 30L )
            {
                ((IPlanHearingAttendeeCollectionBase)(IPlanHearingAttendeeCollection)retEntityOfIPlanHearingAttendeeCollection).PlanHearing = this._planHearingBaseData.PLANHEARKEY;
            }
            return (IPlanHearingAttendeeCollection)retEntityOfIPlanHearingAttendeeCollection;
        }
    }  // End of HearingAttendees

    public virtual IPlanHearingLogCollection HearingLogs
    {
        get
        {
            Result     getChildResult     = null;
            IComponent retEntityOfIPlanHearingLogCollection = null;
            getChildResult = this.GetChild( "Welririx.CDR.Planning.PlanHearingLogCollection",
                                                    "HearingLogs",
                                                    out retEntityOfIPlanHearingLogCollection );
            if( getChildResult[0].Code == 30L )
            {
                ((IPlanHearingLogCollectionBase)(IPlanHearingLogCollection)retEntityOfIPlanHearingLogCollection).PlanHearing = this._planHearingBaseData.PLANHEARKEY;
            }
            return (IPlanHearingLogCollection)retEntityOfIPlanHearingLogCollection;
        }
    }  // End of HearingLogs

    public virtual IPlanHearingResult HearingResult
    {
        get
        {
            if( this.CanAutoLoad( "RESULT" ) )
            {
                this.LoadByKey();
            }
            Result     getChildResult     = null;
            var retEntityOfIPlanHearingResult = (IComponent)null;
            if( this._planHearingBaseData.RESULT == NullDefault.StringDefault)
            {
                this._planHearingBaseData.RESULT = " ";
                this._planHearingBaseData.SetNotNull( "RESULT" );
            }
            getChildResult = this.GetChild( "Welririx.CDR.Planning.PlanHearingResult",
                                                    "HearingResult",
                                                    out retEntityOfIPlanHearingResult,
                                                    true );
            if( getChildResult[0].Code == 30L )
            {
                /**
                 * This call is ok since this assigns the current FK id to 
                 * the new child component that was just created. In this
                 * case the retEntityOfIPlanHearingResult object was just
                 * created (and consequently been assigned a null) while 
                 * we still have a valid key.
                 */ 
                 
                ((IComponentCode)(IPlanHearingResult)retEntityOfIPlanHearingResult).Code = this._planHearingBaseData.RESULT;
                 
            }
            else if( retEntityOfIPlanHearingResult != null )
            {
                this._planHearingBaseData.RESULT = ((IComponentCode)(IPlanHearingResult)retEntityOfIPlanHearingResult).Code;
                base.InternalOnPropertyChanged( "RESULT", this._planHearingBaseData.RESULT );
            }
            return (IPlanHearingResult)retEntityOfIPlanHearingResult;
        }
        set
        {
            if( this.CanAutoLoad( "RESULT" ) )
            {
                 this.LoadByKey();
            }
            bool isValueChanged = false;
            if( value == null && this._planHearingBaseData.RESULT != NullDefault.StringDefault
                || value != null && this._planHearingBaseData.RESULT != ((IComponentCode)value).Code )
            {
                this._planHearingBaseData.SetDirty( "RESULT" );
                isValueChanged = true;
            }
            if( value == null || ((IComponentCode)value).Code == "" )
            {
                this.RemoveChild( "Welririx.CDR.Planning.PlanHearingResult", "HearingResult" );
                this._planHearingBaseData.RESULT = " ";
            }
            else
            {
                this.SetChild( "Welririx.CDR.Planning.PlanHearingResult",
                                       "HearingResult",
                                       (IComponent)value );
                this._planHearingBaseData.RESULT = ((IComponentCode)value).Code;
            }
            this._planHearingBaseData.SetNotNull( "RESULT" );
            if( isValueChanged )
            {
                 base.InternalOnPropertyChanged ("RESULT", this._planHearingBaseData.RESULT );
            }
        }
    }  // End of HearingResult Accessors

    public virtual IPlanHearingType HearingType
    {
        get
        {
            if( this.CanAutoLoad( "HEARTYPEKEY" ) )
            {
                this.LoadByKey();
            }
            Result     getChildResult     = null;
            var retEntityOfIPlanHearingType = (IComponent)null;
            if( this._planHearingBaseData.HEARTYPEKEY == NullDefault.IntDefault)
            {
                this._planHearingBaseData.HEARTYPEKEY = 1;
                this._planHearingBaseData.SetNotNull( "HEARTYPEKEY" );
            }
            getChildResult = this.GetChild( "Welririx.CDR.Planning.PlanHearingType",
                                                    "HearingType",
                                                    out retEntityOfIPlanHearingType,
                                                    true );
            if( getChildResult[0].Code == 30L )
            {
                /**
                 * This call is ok since this assigns the current FK id to 
                 * the new child component that was just created. In this
                 * case the retEntityOfIPlanHearingType object was just
                 * created (and consequently been assigned a null) while 
                 * we still have a valid key.
                 */ 
                 
                ((IPlanHearingTypeBase)(IPlanHearingType)retEntityOfIPlanHearingType).HearingTypeKey = this._planHearingBaseData.HEARTYPEKEY;
                 
            }
            else if( retEntityOfIPlanHearingType != null )
            {
                this._planHearingBaseData.HEARTYPEKEY = ((IPlanHearingTypeBase)(IPlanHearingType)retEntityOfIPlanHearingType).HearingTypeKey;
                base.InternalOnPropertyChanged( "HEARTYPEKEY", this._planHearingBaseData.HEARTYPEKEY );
            }
            return (IPlanHearingType)retEntityOfIPlanHearingType;
        }
        set
        {
            if( this.CanAutoLoad( "HEARTYPEKEY" ) )
            {
                 this.LoadByKey();
            }
            bool isValueChanged = false;
            if( value == null && this._planHearingBaseData.HEARTYPEKEY != NullDefault.IntDefault
                || value != null && this._planHearingBaseData.HEARTYPEKEY != ((IPlanHearingTypeBase)value).HearingTypeKey )
            {
                this._planHearingBaseData.SetDirty( "HEARTYPEKEY" );
                isValueChanged = true;
            }
            if( value == null || ((IPlanHearingTypeBase)value).HearingTypeKey == 0 )
            {
                this.RemoveChild( "Welririx.CDR.Planning.PlanHearingType", "HearingType" );
                this._planHearingBaseData.HEARTYPEKEY = 1;
            }
            else
            {
                this.SetChild( "Welririx.CDR.Planning.PlanHearingType",
                                       "HearingType",
                                       (IComponent)value );
                this._planHearingBaseData.HEARTYPEKEY = ((IPlanHearingTypeBase)value).HearingTypeKey;
            }
            this._planHearingBaseData.SetNotNull( "HEARTYPEKEY" );
            if( isValueChanged )
            {
                 base.InternalOnPropertyChanged ("HEARTYPEKEY", this._planHearingBaseData.HEARTYPEKEY );
            }
        }
    }  // End of HearingType Accessors

    public virtual bool IsCompleted
    {
        get
        {
            if( this.CanAutoLoad( "COMPFLAG" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.COMPFLAG == "Y";
        }
        set
        {
            if( this.CanAutoLoad( "COMPFLAG" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.COMPFLAG != (value == true ? "Y" : "N"))
            {
                this._planHearingBaseData.SetDirty( "COMPFLAG" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "COMPFLAG" );
                this._planHearingBaseData.COMPFLAG = "N";
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "COMPFLAG" );
                this._planHearingBaseData.COMPFLAG = value == true ? "Y" : "N";
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("COMPFLAG", this._planHearingBaseData.COMPFLAG );
            }
        }
    }  // End of IsCompleted Accessors

    public virtual bool IsScheduled
    {
        get
        {
            if( this.CanAutoLoad( "SCHEDFLAG" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.SCHEDFLAG == "Y";
        }
        set
        {
            if( this.CanAutoLoad( "SCHEDFLAG" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.SCHEDFLAG != (value == true ? "Y" : "N"))
            {
                this._planHearingBaseData.SetDirty( "SCHEDFLAG" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "SCHEDFLAG" );
                this._planHearingBaseData.SCHEDFLAG = "N";
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "SCHEDFLAG" );
                this._planHearingBaseData.SCHEDFLAG = value == true ? "Y" : "N";
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("SCHEDFLAG", this._planHearingBaseData.SCHEDFLAG );
            }
        }
    }  // End of IsScheduled Accessors

    public virtual string Location
    {
        get
        {
            if( this.CanAutoLoad( "LOCATION" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.LOCATION;
        }
        set
        {
            if( this.CanAutoLoad( "LOCATION" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.LOCATION != value ) 
            {
                this._planHearingBaseData.SetDirty( "LOCATION" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "LOCATION" );
                this._planHearingBaseData.LOCATION = NullDefault.StringDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "LOCATION" );
                this._planHearingBaseData.LOCATION = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("LOCATION", this._planHearingBaseData.LOCATION );
            }
        }
    }  // End of Location Accessors

    public virtual string Name
    {
        get
        {
            if( this.CanAutoLoad( "NAME" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.NAME;
        }
        set
        {
            if( this.CanAutoLoad( "NAME" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.NAME != value ) 
            {
                this._planHearingBaseData.SetDirty( "NAME" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "NAME" );
                this._planHearingBaseData.NAME = NullDefault.StringDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "NAME" );
                this._planHearingBaseData.NAME = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("NAME", this._planHearingBaseData.NAME );
            }
        }
    }  // End of Name Accessors

    public virtual int PlanHearingKey
    {
        get
        {
            return this._planHearingBaseData.PLANHEARKEY;
        }
        set
        {
            bool isMemberOfCollection = false;
            bool isValueChanged = false;
            if( this._planHearingBaseData.PLANHEARKEY != value ) 
            {
                this._planHearingBaseData.SetDirty( "PLANHEARKEY" );
                isValueChanged = true;
                this.IsValid = false;
                this.IsLoaded = false;
                isMemberOfCollection = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "PLANHEARKEY" );
                this._planHearingBaseData.PLANHEARKEY = NullDefault.IntDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "PLANHEARKEY" );
                this._planHearingBaseData.PLANHEARKEY = value;
            }
            if( isMemberOfCollection )
            {
                this.NotifyParent();
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("PLANHEARKEY", this._planHearingBaseData.PLANHEARKEY );
            }
        }
    }  // End of PlanHearingKey Accessors

    public virtual IEmployee RecordedBy
    {
        get
        {
            if( this.CanAutoLoad( "RECORDBY" ) )
            {
                this.LoadByKey();
            }
            Result     getChildResult     = null;
            var retEntityOfIEmployee = (IComponent)null;
            if( this._planHearingBaseData.RECORDBY == NullDefault.StringDefault)
            {
                this._planHearingBaseData.RECORDBY = " ";
                this._planHearingBaseData.SetNotNull( "RECORDBY" );
            }
            getChildResult = this.GetChild( "Welririx.Resources.Employee",
                                                    "RecordedBy",
                                                    out retEntityOfIEmployee,
                                                    true );
            if( getChildResult[0].Code == 30L )
            {
                /**
                 * This call is ok since this assigns the current FK id to 
                 * the new child component that was just created. In this
                 * case the retEntityOfIEmployee object was just
                 * created (and consequently been assigned a null) while 
                 * we still have a valid key.
                 */ 
                 
                ((IEmployeeBase)(IEmployee)retEntityOfIEmployee).EmployeeID = this._planHearingBaseData.RECORDBY;
                 
            }
            else if( retEntityOfIEmployee != null )
            {
                this._planHearingBaseData.RECORDBY = ((IEmployeeBase)(IEmployee)retEntityOfIEmployee).EmployeeID;
                base.InternalOnPropertyChanged( "RECORDBY", this._planHearingBaseData.RECORDBY );
            }
            return (IEmployee)retEntityOfIEmployee;
        }
        set
        {
            if( this.CanAutoLoad( "RECORDBY" ) )
            {
                 this.LoadByKey();
            }
            bool isValueChanged = false;
            if( value == null && this._planHearingBaseData.RECORDBY != NullDefault.StringDefault
                || value != null && this._planHearingBaseData.RECORDBY != ((IEmployeeBase)value).EmployeeID )
            {
                this._planHearingBaseData.SetDirty( "RECORDBY" );
                isValueChanged = true;
            }
            if( value == null || ((IEmployeeBase)value).EmployeeID == "" )
            {
                this.RemoveChild( "Welririx.Resources.Employee", "RecordedBy" );
                this._planHearingBaseData.RECORDBY = " ";
            }
            else
            {
                this.SetChild( "Welririx.Resources.Employee",
                                       "RecordedBy",
                                       (IComponent)value );
                this._planHearingBaseData.RECORDBY = ((IEmployeeBase)value).EmployeeID;
            }
            this._planHearingBaseData.SetNotNull( "RECORDBY" );
            if( isValueChanged )
            {
                 base.InternalOnPropertyChanged ("RECORDBY", this._planHearingBaseData.RECORDBY );
            }
        }
    }  // End of RecordedBy Accessors

    public virtual string ResultNotes
    {
        get
        {
            if( this.CanAutoLoad( "RESULTNOTES" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.RESULTNOTES;
        }
        set
        {
            if( this.CanAutoLoad( "RESULTNOTES" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.RESULTNOTES != value ) 
            {
                this._planHearingBaseData.SetDirty( "RESULTNOTES" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "RESULTNOTES" );
                this._planHearingBaseData.RESULTNOTES = NullDefault.StringDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "RESULTNOTES" );
                this._planHearingBaseData.RESULTNOTES = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("RESULTNOTES", this._planHearingBaseData.RESULTNOTES );
            }
        }
    }  // End of ResultNotes Accessors

    public virtual System.DateTime ScheduleDateTime
    {
        get
        {
            if( this.CanAutoLoad( "SCHEDDTTM" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.SCHEDDTTM;
        }
        set
        {
            if( this.CanAutoLoad( "SCHEDDTTM" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.SCHEDDTTM != value ) 
            {
                this._planHearingBaseData.SetDirty( "SCHEDDTTM" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "SCHEDDTTM" );
                this._planHearingBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "SCHEDDTTM" );
                this._planHearingBaseData.SCHEDDTTM = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("SCHEDDTTM", this._planHearingBaseData.SCHEDDTTM );
            }
        }
    }  // End of ScheduleDateTime Accessors

    public virtual IEmployee ScheduledBy
    {
        get
        {
            if( this.CanAutoLoad( "SCHEDBY" ) )
            {
                this.LoadByKey();
            }
            Result     getChildResult     = null;
            var retEntityOfIEmployee = (IComponent)null;
            if( this._planHearingBaseData.SCHEDBY == NullDefault.StringDefault)
            {
                this._planHearingBaseData.SCHEDBY = " ";
                this._planHearingBaseData.SetNotNull( "SCHEDBY" );
            }
            getChildResult = this.GetChild( "Welririx.Resources.Employee",
                                                    "ScheduledBy",
                                                    out retEntityOfIEmployee,
                                                    true );
            if( getChildResult[0].Code == 30L )
            {
                /**
                 * This call is ok since this assigns the current FK id to 
                 * the new child component that was just created. In this
                 * case the retEntityOfIEmployee object was just
                 * created (and consequently been assigned a null) while 
                 * we still have a valid key.
                 */ 
                 
                ((IEmployeeBase)(IEmployee)retEntityOfIEmployee).EmployeeID = this._planHearingBaseData.SCHEDBY;
                 
            }
            else if( retEntityOfIEmployee != null )
            {
                this._planHearingBaseData.SCHEDBY = ((IEmployeeBase)(IEmployee)retEntityOfIEmployee).EmployeeID;
                base.InternalOnPropertyChanged( "SCHEDBY", this._planHearingBaseData.SCHEDBY );
            }
            return (IEmployee)retEntityOfIEmployee;
        }
        set
        {
            if( this.CanAutoLoad( "SCHEDBY" ) )
            {
                 this.LoadByKey();
            }
            bool isValueChanged = false;
            if( value == null && this._planHearingBaseData.SCHEDBY != NullDefault.StringDefault
                || value != null && this._planHearingBaseData.SCHEDBY != ((IEmployeeBase)value).EmployeeID )
            {
                this._planHearingBaseData.SetDirty( "SCHEDBY" );
                isValueChanged = true;
            }
            if( value == null || ((IEmployeeBase)value).EmployeeID == "" )
            {
                this.RemoveChild( "Welririx.Resources.Employee", "ScheduledBy" );
                this._planHearingBaseData.SCHEDBY = " ";
            }
            else
            {
                this.SetChild( "Welririx.Resources.Employee",
                                       "ScheduledBy",
                                       (IComponent)value );
                this._planHearingBaseData.SCHEDBY = ((IEmployeeBase)value).EmployeeID;
            }
            this._planHearingBaseData.SetNotNull( "SCHEDBY" );
            if( isValueChanged )
            {
                 base.InternalOnPropertyChanged ("SCHEDBY", this._planHearingBaseData.SCHEDBY );
            }
        }
    }  // End of ScheduledBy Accessors

    public virtual System.DateTime StartDateTime
    {
        get
        {
            if( this.CanAutoLoad( "STARTDTTM" ) )
            {
                this.LoadByKey();
            }
            return this._planHearingBaseData.STARTDTTM;
        }
        set
        {
            if( this.CanAutoLoad( "STARTDTTM" ) )
            {
                this.LoadByKey();
            }
            bool isValueChanged = false;
            if( this._planHearingBaseData.STARTDTTM != value ) 
            {
                this._planHearingBaseData.SetDirty( "STARTDTTM" );
                isValueChanged = true;
            }
            if ( Component.IsEmptyValue (value))
            {
                this._planHearingBaseData.SetNull( "STARTDTTM" );
                this._planHearingBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            }
            else
            {
                this._planHearingBaseData.SetNotNull( "STARTDTTM" );
                this._planHearingBaseData.STARTDTTM = value;
            }
            if( isValueChanged )
            {
                base.InternalOnPropertyChanged ("STARTDTTM", this._planHearingBaseData.STARTDTTM );
            }
        }
    }  // End of StartDateTime Accessors

    public override string SystemLicense
    {
        get
        {
            return "CDR Planning";
        }
    }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Admin)]
    public override IComponentData UnderlyingDataStore
    {
        get
        {
            return this._planHearingBaseData;
        }
    }

    // Begin Checking the components for valid data

    protected override Result CheckAllRequired()
    {
        Result parentChainResult = Result.Success;
        Result currentResult     = Result.Success;
        parentChainResult = base.CheckAllRequired();

        if( this.Application != null )
        {
            currentResult = ((IComponent)this.Application).CheckRequiredIDs();
        }
        if( this.Application == null || ((IComponent)this.Application).IsNullRec || this.IsNull( "APPLICATIONKEY" ) || !( currentResult.IsSuccess) )
        {
            parentChainResult = parentChainResult.Add( currentResult );
            parentChainResult = parentChainResult.Add( new Result( 4073000L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] { "Application", "PlanHearing" } ) ) ); }

        if( this.HearingType != null )
        {
            currentResult = ((IComponent)this.HearingType).CheckRequiredIDs();
        }
        if( this.HearingType == null || ((IComponent)this.HearingType).IsNullRec || this.IsNull( "HEARTYPEKEY" ) || !( currentResult.IsSuccess) )
        {
            parentChainResult = parentChainResult.Add( currentResult );
            parentChainResult = parentChainResult.Add( new Result( 4073002L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] { "HearingType", "PlanHearing" } ) ) ); }

        if( this.IsNull( "PLANHEARKEY" ) && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Add)
        {
            parentChainResult = parentChainResult.Add( new Result( 4073004L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[] { "PlanHearingKey", "PlanHearing" } ) ) );
        }

        return parentChainResult;
    }

    protected override Result CheckChildrenInDatabase()
    {
        Result parentChainResult = Result.Success;
        Result currentResult     = Result.Success;
        parentChainResult = base.CheckChildrenInDatabase();
        if( this.Application != null )
        {
            currentResult = ((IComponent)this.Application).CheckInDatabase();
            if( !( currentResult.IsSuccess ) )
            {
                parentChainResult = parentChainResult.Add( new Result( 4073001L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "Application" } ) ) );
                parentChainResult = parentChainResult.Add( currentResult );
            }
            else 
            {
                if( this.IsDirty( "APPLICATIONKEY" ) && !( ((IComponent)this.Application).IsEffective ) && ((IReadOnlyComponent)this.Application).IsLoaded )
                {
                    parentChainResult = parentChainResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "Application" } ) ) );
                }
                else
                {
                    this.Application = this.Application;
                }
            }
        }

        if( this.HearingResult != null )
        {
            currentResult = ((IComponent)this.HearingResult).CheckInDatabase();
            if( !( currentResult.IsSuccess ) )
            {
                parentChainResult = parentChainResult.Add( new Result( 4073006L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "HearingResult" } ) ) );
                parentChainResult = parentChainResult.Add( currentResult );
            }
            else 
            {
                if( this.IsDirty( "RESULT" ) && !( ((IComponent)this.HearingResult).IsEffective ) && ((IReadOnlyComponent)this.HearingResult).IsLoaded )
                {
                    parentChainResult = parentChainResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "HearingResult" } ) ) );
                }
                else
                {
                    this.HearingResult = this.HearingResult;
                }
            }
        }

        if( this.HearingType != null )
        {
            currentResult = ((IComponent)this.HearingType).CheckInDatabase();
            if( !( currentResult.IsSuccess ) )
            {
                parentChainResult = parentChainResult.Add( new Result( 4073003L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "HearingType" } ) ) );
                parentChainResult = parentChainResult.Add( currentResult );
            }
            else 
            {
                if( this.IsDirty( "HEARTYPEKEY" ) && !( ((IComponent)this.HearingType).IsEffective ) && ((IReadOnlyComponent)this.HearingType).IsLoaded )
                {
                    parentChainResult = parentChainResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "HearingType" } ) ) );
                }
                else
                {
                    this.HearingType = this.HearingType;
                }
            }
        }

        if( this.RecordedBy != null )
        {
            currentResult = ((IComponent)this.RecordedBy).CheckInDatabase();
            if( !( currentResult.IsSuccess ) )
            {
                parentChainResult = parentChainResult.Add( new Result( 4073005L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "RecordedBy" } ) ) );
                parentChainResult = parentChainResult.Add( currentResult );
            }
            else 
            {
                if( this.IsDirty( "RECORDBY" ) && !( ((IComponent)this.RecordedBy).IsEffective ) && ((IReadOnlyComponent)this.RecordedBy).IsLoaded )
                {
                    parentChainResult = parentChainResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "RecordedBy" } ) ) );
                }
                else
                {
                    this.RecordedBy = this.RecordedBy;
                }
            }
        }

        if( this.ScheduledBy != null )
        {
            currentResult = ((IComponent)this.ScheduledBy).CheckInDatabase();
            if( !( currentResult.IsSuccess ) )
            {
                parentChainResult = parentChainResult.Add( new Result( 4073007L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "ScheduledBy" } ) ) );
                parentChainResult = parentChainResult.Add( currentResult );
            }
            else 
            {
                if( this.IsDirty( "SCHEDBY" ) && !( ((IComponent)this.ScheduledBy).IsEffective ) && ((IReadOnlyComponent)this.ScheduledBy).IsLoaded )
                {
                    parentChainResult = parentChainResult.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "ScheduledBy" } ) ) );
                }
                else
                {
                    this.ScheduledBy = this.ScheduledBy;
                }
            }
        }

        return parentChainResult;
    }

    // End Checking the components for valid data

    // Begin data access by fieldname

    public override Object GetDataValue( string name )
    {
        object retObj = null;
        switch( name.ToUpper() )
        {
            case "ADDBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.ADDBY;
                break;
            }

            case "ADDDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.ADDDTTM;
                break;
            }

            case "APPLICATIONKEY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.APPLICATIONKEY;
                break;
            }

            case "COMMENTS":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.COMMENTS;
                break;
            }

            case "COMPDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.COMPDTTM;
                break;
            }

            case "COMPFLAG":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.COMPFLAG;
                break;
            }

            case "DOCKETNUM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.DOCKETNUM;
                break;
            }

            case "HEARTYPEKEY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.HEARTYPEKEY;
                break;
            }

            case "LOCATION":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.LOCATION;
                break;
            }

            case "MODBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.MODBY;
                break;
            }

            case "MODDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.MODDTTM;
                break;
            }

            case "NAME":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.NAME;
                break;
            }

            case "PLANHEARKEY":
            {
                retObj = this._planHearingBaseData.PLANHEARKEY;
                break;
            }

            case "RECORDBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.RECORDBY;
                break;
            }

            case "RESULT":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.RESULT;
                break;
            }

            case "RESULTNOTES":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.RESULTNOTES;
                break;
            }

            case "RESULTNOTES_SEARCH":
            {
                retObj = this._planHearingBaseData.RESULTNOTES_SEARCH;
                break;
            }

            case "SCHEDBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.SCHEDBY;
                break;
            }

            case "SCHEDDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.SCHEDDTTM;
                break;
            }

            case "SCHEDFLAG":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.SCHEDFLAG;
                break;
            }

            case "STARTDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }

                retObj = this._planHearingBaseData.STARTDTTM;
                break;
            }

            default:
            {
                retObj = base.GetDataValue( name );
                break;
            }

        }
        return retObj;
    }  // End of GetDataValue()

    public static Result GetFKRelationships( ref RelationPool oFKRelationships )
    {
        Result retOutcome = Result.Success;
        if( !oFKRelationships.ContainsKey("FK_PLANHEARING_HEARINGS1"))
        {
            CRelation FK_PLANHEARING_HEARINGS1 = new CRelation();
            FK_PLANHEARING_HEARINGS1.Name = "FK_PLANHEARING_HEARINGS";
            FK_PLANHEARING_HEARINGS1.FromProdFamAndTable = "CDR.Planning.PLANHEARING";
            FK_PLANHEARING_HEARINGS1.FromKey = "APPLICATIONKEY";
            FK_PLANHEARING_HEARINGS1.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
            FK_PLANHEARING_HEARINGS1.ToKey = "APPLANKEY";
            FK_PLANHEARING_HEARINGS1.CommonID = "Hearings";
            oFKRelationships.Add( "FK_PLANHEARING_HEARINGS1", FK_PLANHEARING_HEARINGS1 );
        }

        if( !oFKRelationships.ContainsKey("FK_PLANHEARING_RESULT1"))
        {
            CRelation FK_PLANHEARING_RESULT1 = new CRelation();
            FK_PLANHEARING_RESULT1.Name = "FK_PLANHEARING_RESULT";
            FK_PLANHEARING_RESULT1.FromProdFamAndTable = "CDR.Planning.PLANHEARING";
            FK_PLANHEARING_RESULT1.FromKey = "RESULT";
            FK_PLANHEARING_RESULT1.ToProdFamAndTable = "CDR.Planning.PLANHEARRESULT";
            FK_PLANHEARING_RESULT1.ToKey = "CODE";
            FK_PLANHEARING_RESULT1.CommonID = "PlanHearingResult";
            oFKRelationships.Add( "FK_PLANHEARING_RESULT1", FK_PLANHEARING_RESULT1 );
        }

        if( !oFKRelationships.ContainsKey("FK_PLANHEARING_HEARTYPEKEY1"))
        {
            CRelation FK_PLANHEARING_HEARTYPEKEY1 = new CRelation();
            FK_PLANHEARING_HEARTYPEKEY1.Name = "FK_PLANHEARING_HEARTYPEKEY";
            FK_PLANHEARING_HEARTYPEKEY1.FromProdFamAndTable = "CDR.Planning.PLANHEARING";
            FK_PLANHEARING_HEARTYPEKEY1.FromKey = "HEARTYPEKEY";
            FK_PLANHEARING_HEARTYPEKEY1.ToProdFamAndTable = "CDR.Planning.PLANHEARINGTYPE";
            FK_PLANHEARING_HEARTYPEKEY1.ToKey = "HEARINGTYPEKEY";
            FK_PLANHEARING_HEARTYPEKEY1.CommonID = "PlanHearingTypeKey";
            oFKRelationships.Add( "FK_PLANHEARING_HEARTYPEKEY1", FK_PLANHEARING_HEARTYPEKEY1 );
        }

        if( !oFKRelationships.ContainsKey("FK_PLANHEARING_RECORDBY1"))
        {
            CRelation FK_PLANHEARING_RECORDBY1 = new CRelation();
            FK_PLANHEARING_RECORDBY1.Name = "FK_PLANHEARING_RECORDBY";
            FK_PLANHEARING_RECORDBY1.FromProdFamAndTable = "CDR.Planning.PLANHEARING";
            FK_PLANHEARING_RECORDBY1.FromKey = "RECORDBY";
            FK_PLANHEARING_RECORDBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
            FK_PLANHEARING_RECORDBY1.ToKey = "EMPID";
            FK_PLANHEARING_RECORDBY1.CommonID = "PlanHearingRecordBy";
            oFKRelationships.Add( "FK_PLANHEARING_RECORDBY1", FK_PLANHEARING_RECORDBY1 );
        }

        if( !oFKRelationships.ContainsKey("FK_PLANHEARING_SCHEDBY1"))
        {
            CRelation FK_PLANHEARING_SCHEDBY1 = new CRelation();
            FK_PLANHEARING_SCHEDBY1.Name = "FK_PLANHEARING_SCHEDBY";
            FK_PLANHEARING_SCHEDBY1.FromProdFamAndTable = "CDR.Planning.PLANHEARING";
            FK_PLANHEARING_SCHEDBY1.FromKey = "SCHEDBY";
            FK_PLANHEARING_SCHEDBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
            FK_PLANHEARING_SCHEDBY1.ToKey = "EMPID";
            FK_PLANHEARING_SCHEDBY1.CommonID = "PlanHearingSchedBy";
            oFKRelationships.Add( "FK_PLANHEARING_SCHEDBY1", FK_PLANHEARING_SCHEDBY1 );
        }

        return retOutcome;
    }  // End of GetFKRelationships()

    private static object m_SchemaTableSync = new Object();

    public static Result GetSchemaTable( out SchemaTable oTable )
    {
        Result retOutcome = Result.Success;
        if( m_SchemaTable == null )
        {
            lock( m_SchemaTableSync )
            {
                if( m_SchemaTable == null )
                {
                    oTable = new SchemaTable();
                    oTable.Name = "PLANHEARING";
                    oTable.Owner = "CDR_Planning";
                    oTable.CommonID = "PlanHearing";
                    oTable.ProductFamily = "CDR.Planning";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.CDR.Planning.PlanHearing";
                    oTable.TableType = Welririx.Core.Data.TableType.PrimaryDataTable;
                    SchemaColumn oCol1 = new SchemaColumn();
                    oCol1.Name = "ADDBY";
                    oCol1.CommonID = "AddedBy";
                    oCol1.DataType = "V";
                    oCol1.ParentObject = oTable;
                    oCol1.Length = 30;
                    oCol1.UseSearchOrder = 0;
                    oCol1.ShowSearchOrder = 0;
                    oCol1.DefaultValue = "";
                    oCol1.HasCheckConstraint = false;
                    oTable.Columns.Add( "ADDBY", oCol1 );
                    SchemaColumn oCol2 = new SchemaColumn();
                    oCol2.Name = "ADDDTTM";
                    oCol2.CommonID = "AddedDateTime";
                    oCol2.DataType = "T";
                    oCol2.ParentObject = oTable;
                    oCol2.Length = 0;
                    oCol2.UseSearchOrder = 0;
                    oCol2.ShowSearchOrder = 0;
                    oCol2.DefaultValue = "GETDATE()";
                    oCol2.HasCheckConstraint = false;
                    oTable.Columns.Add( "ADDDTTM", oCol2 );
                    SchemaColumn oCol3 = new SchemaColumn();
                    oCol3.Name = "APPLICATIONKEY";
                    oCol3.CommonID = "Application";
                    oCol3.DataType = "I";
                    oCol3.ParentObject = oTable;
                    oCol3.Length = 0;
                    oCol3.UseSearchOrder = 0;
                    oCol3.ShowSearchOrder = 0;
                    oCol3.DefaultValue = "1";
                    oCol3.HasCheckConstraint = false;
                    oCol3.FKey = "CDR.Planning.PLANAPPL";
                    oCol3.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
                    oCol3.FKeyColName = "APPLANKEY";

                    oTable.Columns.Add( "APPLICATIONKEY", oCol3 );
                    SchemaColumn oCol4 = new SchemaColumn();
                    oCol4.Name = "COMMENTS";
                    oCol4.CommonID = "Comments";
                    oCol4.DataType = "V";
                    oCol4.ParentObject = oTable;
                    oCol4.Length = 2000;
                    oCol4.UseSearchOrder = 0;
                    oCol4.ShowSearchOrder = 0;
                    oCol4.DefaultValue = "";
                    oCol4.HasCheckConstraint = false;
                    oTable.Columns.Add( "COMMENTS", oCol4 );
                    SchemaColumn oCol5 = new SchemaColumn();
                    oCol5.Name = "COMPDTTM";
                    oCol5.CommonID = "CompleteDateTime";
                    oCol5.DataType = "T";
                    oCol5.ParentObject = oTable;
                    oCol5.Length = 0;
                    oCol5.UseSearchOrder = 0;
                    oCol5.ShowSearchOrder = 0;
                    oCol5.DefaultValue = "";
                    oCol5.HasCheckConstraint = false;
                    oTable.Columns.Add( "COMPDTTM", oCol5 );
                    SchemaColumn oCol6 = new SchemaColumn();
                    oCol6.Name = "DOCKETNUM";
                    oCol6.CommonID = "DocketNumber";
                    oCol6.DataType = "V";
                    oCol6.ParentObject = oTable;
                    oCol6.Length = 50;
                    oCol6.UseSearchOrder = 0;
                    oCol6.ShowSearchOrder = 0;
                    oCol6.DefaultValue = "";
                    oCol6.HasCheckConstraint = false;
                    oTable.Columns.Add( "DOCKETNUM", oCol6 );
                    SchemaColumn oCol7 = new SchemaColumn();
                    oCol7.Name = "RESULT";
                    oCol7.CommonID = "HearingResult";
                    oCol7.DataType = "V";
                    oCol7.ParentObject = oTable;
                    oCol7.Length = 10;
                    oCol7.UseSearchOrder = 0;
                    oCol7.ShowSearchOrder = 0;
                    oCol7.DefaultValue = " ";
                    oCol7.HasCheckConstraint = false;
                    oCol7.FKey = "CDR.Planning.PLANHEARRESULT";
                    oCol7.FKeyAsCommonID = "CDR.Planning.PlanHearingResult";
                    oCol7.FKeyColName = "CODE";

                    oTable.Columns.Add( "RESULT", oCol7 );
                    SchemaColumn oCol8 = new SchemaColumn();
                    oCol8.Name = "HEARTYPEKEY";
                    oCol8.CommonID = "HearingType";
                    oCol8.DataType = "I";
                    oCol8.ParentObject = oTable;
                    oCol8.Length = 0;
                    oCol8.UseSearchOrder = 0;
                    oCol8.ShowSearchOrder = 0;
                    oCol8.DefaultValue = "1";
                    oCol8.HasCheckConstraint = false;
                    oCol8.FKey = "CDR.Planning.PLANHEARINGTYPE";
                    oCol8.FKeyAsCommonID = "CDR.Planning.PlanHearingType";
                    oCol8.FKeyColName = "HEARINGTYPEKEY";

                    oTable.Columns.Add( "HEARTYPEKEY", oCol8 );
                    SchemaColumn oCol9 = new SchemaColumn();
                    oCol9.Name = "COMPFLAG";
                    oCol9.CommonID = "IsCompleted";
                    oCol9.DataType = "V";
                    oCol9.ParentObject = oTable;
                    oCol9.Length = 1;
                    oCol9.UseSearchOrder = 0;
                    oCol9.ShowSearchOrder = 0;
                    oCol9.DefaultValue = "N";
                    oCol9.HasCheckConstraint = true;
                    oTable.Columns.Add( "COMPFLAG", oCol9 );
                    SchemaColumn oCol10 = new SchemaColumn();
                    oCol10.Name = "SCHEDFLAG";
                    oCol10.CommonID = "IsScheduled";
                    oCol10.DataType = "V";
                    oCol10.ParentObject = oTable;
                    oCol10.Length = 1;
                    oCol10.UseSearchOrder = 0;
                    oCol10.ShowSearchOrder = 0;
                    oCol10.DefaultValue = "N";
                    oCol10.HasCheckConstraint = true;
                    oTable.Columns.Add( "SCHEDFLAG", oCol10 );
                    SchemaColumn oCol11 = new SchemaColumn();
                    oCol11.Name = "MODBY";
                    oCol11.CommonID = "LastModifiedBy";
                    oCol11.DataType = "V";
                    oCol11.ParentObject = oTable;
                    oCol11.Length = 30;
                    oCol11.UseSearchOrder = 0;
                    oCol11.ShowSearchOrder = 0;
                    oCol11.DefaultValue = "";
                    oCol11.HasCheckConstraint = false;
                    oTable.Columns.Add( "MODBY", oCol11 );
                    SchemaColumn oCol12 = new SchemaColumn();
                    oCol12.Name = "MODDTTM";
                    oCol12.CommonID = "LastModifiedDateTime";
                    oCol12.DataType = "T";
                    oCol12.ParentObject = oTable;
                    oCol12.Length = 0;
                    oCol12.UseSearchOrder = 0;
                    oCol12.ShowSearchOrder = 0;
                    oCol12.DefaultValue = "";
                    oCol12.HasCheckConstraint = false;
                    oTable.Columns.Add( "MODDTTM", oCol12 );
                    SchemaColumn oCol13 = new SchemaColumn();
                    oCol13.Name = "LOCATION";
                    oCol13.CommonID = "Location";
                    oCol13.DataType = "V";
                    oCol13.ParentObject = oTable;
                    oCol13.Length = 256;
                    oCol13.UseSearchOrder = 0;
                    oCol13.ShowSearchOrder = 0;
                    oCol13.DefaultValue = "";
                    oCol13.HasCheckConstraint = false;
                    oTable.Columns.Add( "LOCATION", oCol13 );
                    SchemaColumn oCol14 = new SchemaColumn();
                    oCol14.Name = "NAME";
                    oCol14.CommonID = "Name";
                    oCol14.DataType = "V";
                    oCol14.ParentObject = oTable;
                    oCol14.Length = 256;
                    oCol14.UseSearchOrder = 0;
                    oCol14.ShowSearchOrder = 0;
                    oCol14.DefaultValue = "";
                    oCol14.HasCheckConstraint = false;
                    oTable.Columns.Add( "NAME", oCol14 );
                    SchemaColumn oCol15 = new SchemaColumn();
                    oCol15.Name = "PLANHEARKEY";
                    oCol15.CommonID = "PlanHearingKey";
                    oCol15.DataType = "I";
                    oCol15.ParentObject = oTable;
                    oCol15.Length = 0;
                    oCol15.UseSearchOrder = 0;
                    oCol15.ShowSearchOrder = 0;
                    oCol15.DefaultValue = "";
                    oCol15.HasCheckConstraint = false;
                    oCol15.Key = "PRIMARY";
                    oCol15.RefTable = "ZEQ_PLANHEARING";
                    oTable.PrimaryKeyColl.Add( "PLANHEARKEY" );
                    oTable.Columns.Add( "PLANHEARKEY", oCol15 );
                    SchemaColumn oCol16 = new SchemaColumn();
                    oCol16.Name = "RECORDBY";
                    oCol16.CommonID = "RecordedBy";
                    oCol16.DataType = "V";
                    oCol16.ParentObject = oTable;
                    oCol16.Length = 12;
                    oCol16.UseSearchOrder = 0;
                    oCol16.ShowSearchOrder = 0;
                    oCol16.DefaultValue = " ";
                    oCol16.HasCheckConstraint = false;
                    oCol16.FKey = "Resources.EMPLOYEE";
                    oCol16.FKeyAsCommonID = "Resources.Employee";
                    oCol16.FKeyColName = "EMPID";

                    oTable.Columns.Add( "RECORDBY", oCol16 );
                    SchemaColumn oCol17 = new SchemaColumn();
                    oCol17.Name = "RESULTNOTES";
                    oCol17.CommonID = "ResultNotes";
                    oCol17.DataType = "L";
                    oCol17.ParentObject = oTable;
                    oCol17.Length = 0;
                    oCol17.UseSearchOrder = 0;
                    oCol17.ShowSearchOrder = 0;
                    oCol17.DefaultValue = "";
                    oCol17.HasCheckConstraint = false;
                    oTable.Columns.Add( "RESULTNOTES", oCol17 );
                    SchemaColumn oCol18 = new SchemaColumn();
                    oCol18.Name = "RESULTNOTES_SEARCH";
                    oCol18.CommonID = "";
                    oCol18.DataType = "V";
                    oCol18.ParentObject = oTable;
                    oCol18.Length = 2000;
                    oCol18.UseSearchOrder = 0;
                    oCol18.ShowSearchOrder = 0;
                    oCol18.DefaultValue = "";
                    oCol18.HasCheckConstraint = false;
                    oTable.Columns.Add( "RESULTNOTES_SEARCH", oCol18 );
                    SchemaColumn oCol19 = new SchemaColumn();
                    oCol19.Name = "SCHEDDTTM";
                    oCol19.CommonID = "ScheduleDateTime";
                    oCol19.DataType = "T";
                    oCol19.ParentObject = oTable;
                    oCol19.Length = 0;
                    oCol19.UseSearchOrder = 0;
                    oCol19.ShowSearchOrder = 0;
                    oCol19.DefaultValue = "";
                    oCol19.HasCheckConstraint = false;
                    oTable.Columns.Add( "SCHEDDTTM", oCol19 );
                    SchemaColumn oCol20 = new SchemaColumn();
                    oCol20.Name = "SCHEDBY";
                    oCol20.CommonID = "ScheduledBy";
                    oCol20.DataType = "V";
                    oCol20.ParentObject = oTable;
                    oCol20.Length = 12;
                    oCol20.UseSearchOrder = 0;
                    oCol20.ShowSearchOrder = 0;
                    oCol20.DefaultValue = " ";
                    oCol20.HasCheckConstraint = false;
                    oCol20.FKey = "Resources.EMPLOYEE";
                    oCol20.FKeyAsCommonID = "Resources.Employee";
                    oCol20.FKeyColName = "EMPID";

                    oTable.Columns.Add( "SCHEDBY", oCol20 );
                    SchemaColumn oCol21 = new SchemaColumn();
                    oCol21.Name = "STARTDTTM";
                    oCol21.CommonID = "StartDateTime";
                    oCol21.DataType = "T";
                    oCol21.ParentObject = oTable;
                    oCol21.Length = 0;
                    oCol21.UseSearchOrder = 0;
                    oCol21.ShowSearchOrder = 0;
                    oCol21.DefaultValue = "";
                    oCol21.HasCheckConstraint = false;
                    oTable.Columns.Add( "STARTDTTM", oCol21 );
                    m_SchemaTable = oTable;
                }
            }
        }
        oTable = m_SchemaTable;
        return retOutcome;
    }  // End of GetSchemaTable()

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        if(sFKCommonID.CompareTo("Details") == 0)
        {
            return "CDR.Planning.HearingDetail";
        }

        if(sFKCommonID.CompareTo("HearingAttendees") == 0)
        {
            return "CDR.Planning.PlanHearingAttendee";
        }

        if(sFKCommonID.CompareTo("HearingLogs") == 0)
        {
            return "CDR.Planning.PlanHearingLog";
        }

        if(sFKCommonID.CompareTo("Attachments") == 0)
        {
            return "CDR.Planning.PlanningHearingAttachment";
        }

        return null;
    }  // End of GetTableNameOfChildCollection()

    protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
        Result retOutcome = Result.Success;
        oTable = null;
        retOutcome = GetSchemaTable( out oTable );
        if( retOutcome.IsSuccess )
        {
            retOutcome = this.AppendParentClassColumnsToSchema( ref oTable );
        }
        return retOutcome;
    }

    public override Result SetDataValue( string name, object value )
    {
        Result retOutcome = Result.Success;
        switch( name.ToUpper() )
        {
            case "ADDBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.ADDBY )
                    {
                        this._planHearingBaseData.SetDirty( "ADDBY" );
                        this._planHearingBaseData.ADDBY = (string)value;
                        base.InternalOnPropertyChanged( "ADDBY", this._planHearingBaseData.ADDBY );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "ADDBY" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "ADDBY" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "ADDDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is System.DateTime )
                {
                    if( (System.DateTime)value != this._planHearingBaseData.ADDDTTM )
                    {
                        this._planHearingBaseData.SetDirty( "ADDDTTM" );
                        this._planHearingBaseData.ADDDTTM = (System.DateTime)value;
                        base.InternalOnPropertyChanged( "ADDDTTM", this._planHearingBaseData.ADDDTTM );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "ADDDTTM" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "ADDDTTM" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
                }
                break;
            }

            case "APPLICATIONKEY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is int )
                {
                    if( (int)value != this._planHearingBaseData.APPLICATIONKEY )
                    {
                        this._planHearingBaseData.SetDirty( "APPLICATIONKEY" );
                        this._planHearingBaseData.APPLICATIONKEY = (int)value;
                        base.InternalOnPropertyChanged( "APPLICATIONKEY", this._planHearingBaseData.APPLICATIONKEY );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "APPLICATIONKEY" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "APPLICATIONKEY" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
                }
                break;
            }

            case "COMMENTS":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.COMMENTS )
                    {
                        this._planHearingBaseData.SetDirty( "COMMENTS" );
                        this._planHearingBaseData.COMMENTS = (string)value;
                        base.InternalOnPropertyChanged( "COMMENTS", this._planHearingBaseData.COMMENTS );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "COMMENTS" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "COMMENTS" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "COMPDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is System.DateTime )
                {
                    if( (System.DateTime)value != this._planHearingBaseData.COMPDTTM )
                    {
                        this._planHearingBaseData.SetDirty( "COMPDTTM" );
                        this._planHearingBaseData.COMPDTTM = (System.DateTime)value;
                        base.InternalOnPropertyChanged( "COMPDTTM", this._planHearingBaseData.COMPDTTM );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "COMPDTTM" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "COMPDTTM" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
                }
                break;
            }

            case "COMPFLAG":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.COMPFLAG )
                    {
                        this._planHearingBaseData.SetDirty( "COMPFLAG" );
                        this._planHearingBaseData.COMPFLAG = (string)value;
                        base.InternalOnPropertyChanged( "COMPFLAG", this._planHearingBaseData.COMPFLAG );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "COMPFLAG" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "COMPFLAG" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "DOCKETNUM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.DOCKETNUM )
                    {
                        this._planHearingBaseData.SetDirty( "DOCKETNUM" );
                        this._planHearingBaseData.DOCKETNUM = (string)value;
                        base.InternalOnPropertyChanged( "DOCKETNUM", this._planHearingBaseData.DOCKETNUM );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "DOCKETNUM" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "DOCKETNUM" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "HEARTYPEKEY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is int )
                {
                    if( (int)value != this._planHearingBaseData.HEARTYPEKEY )
                    {
                        this._planHearingBaseData.SetDirty( "HEARTYPEKEY" );
                        this._planHearingBaseData.HEARTYPEKEY = (int)value;
                        base.InternalOnPropertyChanged( "HEARTYPEKEY", this._planHearingBaseData.HEARTYPEKEY );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "HEARTYPEKEY" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "HEARTYPEKEY" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
                }
                break;
            }

            case "LOCATION":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.LOCATION )
                    {
                        this._planHearingBaseData.SetDirty( "LOCATION" );
                        this._planHearingBaseData.LOCATION = (string)value;
                        base.InternalOnPropertyChanged( "LOCATION", this._planHearingBaseData.LOCATION );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "LOCATION" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "LOCATION" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "MODBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.MODBY )
                    {
                        this._planHearingBaseData.SetDirty( "MODBY" );
                        this._planHearingBaseData.MODBY = (string)value;
                        base.InternalOnPropertyChanged( "MODBY", this._planHearingBaseData.MODBY );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "MODBY" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "MODBY" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "MODDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is System.DateTime )
                {
                    if( (System.DateTime)value != this._planHearingBaseData.MODDTTM )
                    {
                        this._planHearingBaseData.SetDirty( "MODDTTM" );
                        this._planHearingBaseData.MODDTTM = (System.DateTime)value;
                        base.InternalOnPropertyChanged( "MODDTTM", this._planHearingBaseData.MODDTTM );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "MODDTTM" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "MODDTTM" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
                }
                break;
            }

            case "NAME":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.NAME )
                    {
                        this._planHearingBaseData.SetDirty( "NAME" );
                        this._planHearingBaseData.NAME = (string)value;
                        base.InternalOnPropertyChanged( "NAME", this._planHearingBaseData.NAME );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "NAME" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "NAME" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "PLANHEARKEY":
            {
                if( value is int )
                {
                    if( (int)value != this._planHearingBaseData.PLANHEARKEY )
                    {
                        this._planHearingBaseData.SetDirty( "PLANHEARKEY" );
                        this.IsValid = false;
                        this.IsLoaded = false;
                        this._planHearingBaseData.PLANHEARKEY = (int)value;
                        this.NotifyParent();
                        base.InternalOnPropertyChanged( "PLANHEARKEY", this._planHearingBaseData.PLANHEARKEY );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "PLANHEARKEY" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "PLANHEARKEY" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
                }
                break;
            }

            case "RECORDBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.RECORDBY )
                    {
                        this._planHearingBaseData.SetDirty( "RECORDBY" );
                        this._planHearingBaseData.RECORDBY = (string)value;
                        base.InternalOnPropertyChanged( "RECORDBY", this._planHearingBaseData.RECORDBY );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "RECORDBY" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "RECORDBY" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "RESULT":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.RESULT )
                    {
                        this._planHearingBaseData.SetDirty( "RESULT" );
                        this._planHearingBaseData.RESULT = (string)value;
                        base.InternalOnPropertyChanged( "RESULT", this._planHearingBaseData.RESULT );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "RESULT" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "RESULT" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "RESULTNOTES":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.RESULTNOTES )
                    {
                        this._planHearingBaseData.SetDirty( "RESULTNOTES" );
                        this._planHearingBaseData.RESULTNOTES = (string)value;
                        base.InternalOnPropertyChanged( "RESULTNOTES", this._planHearingBaseData.RESULTNOTES );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "RESULTNOTES" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "RESULTNOTES" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "RESULTNOTES_SEARCH":
            {
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.RESULTNOTES_SEARCH )
                    {
                        this._planHearingBaseData.SetDirty( "RESULTNOTES_SEARCH" );
                        this._planHearingBaseData.RESULTNOTES_SEARCH = (string)value;
                        base.InternalOnPropertyChanged( "RESULTNOTES", this._planHearingBaseData.RESULTNOTES );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "RESULTNOTES_SEARCH" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "RESULTNOTES_SEARCH" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "SCHEDBY":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.SCHEDBY )
                    {
                        this._planHearingBaseData.SetDirty( "SCHEDBY" );
                        this._planHearingBaseData.SCHEDBY = (string)value;
                        base.InternalOnPropertyChanged( "SCHEDBY", this._planHearingBaseData.SCHEDBY );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "SCHEDBY" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "SCHEDBY" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "SCHEDDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is System.DateTime )
                {
                    if( (System.DateTime)value != this._planHearingBaseData.SCHEDDTTM )
                    {
                        this._planHearingBaseData.SetDirty( "SCHEDDTTM" );
                        this._planHearingBaseData.SCHEDDTTM = (System.DateTime)value;
                        base.InternalOnPropertyChanged( "SCHEDDTTM", this._planHearingBaseData.SCHEDDTTM );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "SCHEDDTTM" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "SCHEDDTTM" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
                }
                break;
            }

            case "SCHEDFLAG":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is string )
                {
                    if( (string)value != this._planHearingBaseData.SCHEDFLAG )
                    {
                        this._planHearingBaseData.SetDirty( "SCHEDFLAG" );
                        this._planHearingBaseData.SCHEDFLAG = (string)value;
                        base.InternalOnPropertyChanged( "SCHEDFLAG", this._planHearingBaseData.SCHEDFLAG );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "SCHEDFLAG" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "SCHEDFLAG" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
                }
                break;
            }

            case "STARTDTTM":
            {
                if( this.CanAutoLoad( name ) )
                {
                    this.LoadByKey();
                }
                if( value is System.DateTime )
                {
                    if( (System.DateTime)value != this._planHearingBaseData.STARTDTTM )
                    {
                        this._planHearingBaseData.SetDirty( "STARTDTTM" );
                        this._planHearingBaseData.STARTDTTM = (System.DateTime)value;
                        base.InternalOnPropertyChanged( "STARTDTTM", this._planHearingBaseData.STARTDTTM );
                    }
                    if( IsEmptyValue( value ) == true )
                    {
                        this._planHearingBaseData.SetNull( "STARTDTTM" );
                    }
                    else
                    {
                        this._planHearingBaseData.SetNotNull( "STARTDTTM" );
                    }
                }
                else
                {
                    retOutcome = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
                }
                break;
            }

            default:
            {
                retOutcome = base.SetDataValue(name, value);
                break;
            }

        }
        return retOutcome;
    }  // End of SetDataValue()

    public override void SetDefaultValues()
    {
        this._planHearingBaseData.ADDBY = NullDefault.StringDefault;
        this._planHearingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        this._planHearingBaseData.APPLICATIONKEY = NullDefault.IntDefault;
        this._planHearingBaseData.COMMENTS = NullDefault.StringDefault;
        this._planHearingBaseData.COMPDTTM = NullDefault.DateTimeDefault;
        this._planHearingBaseData.COMPFLAG = "N";
        this._planHearingBaseData.DOCKETNUM = NullDefault.StringDefault;
        this._planHearingBaseData.HEARTYPEKEY = NullDefault.IntDefault;
        this._planHearingBaseData.LOCATION = NullDefault.StringDefault;
        this._planHearingBaseData.MODBY = NullDefault.StringDefault;
        this._planHearingBaseData.MODDTTM = NullDefault.DateTimeDefault;
        this._planHearingBaseData.NAME = NullDefault.StringDefault;
        this._planHearingBaseData.PLANHEARKEY = NullDefault.IntDefault;
        this._planHearingBaseData.RECORDBY = NullDefault.StringDefault;
        this._planHearingBaseData.RESULT = NullDefault.StringDefault;
        this._planHearingBaseData.RESULTNOTES = NullDefault.StringDefault;
        this._planHearingBaseData.SCHEDBY = NullDefault.StringDefault;
        this._planHearingBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
        this._planHearingBaseData.SCHEDFLAG = "N";
        this._planHearingBaseData.STARTDTTM = NullDefault.DateTimeDefault;
        base.SetDefaultValues();
    }

    [System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
    public class PlanHearingBaseData : Welririx.Core.Business.ComponentData<PlanHearingBaseData>
    {
        public string ADDBY;
        public System.DateTime ADDDTTM;
        public int APPLICATIONKEY;
        public string COMMENTS;
        public System.DateTime COMPDTTM;
        public string COMPFLAG;
        public string DOCKETNUM;
        public int HEARTYPEKEY;
        public string LOCATION;
        public string MODBY;
        public System.DateTime MODDTTM;
        public string NAME;
        public int PLANHEARKEY;
        public string RECORDBY;
        public string RESULT;
        public string RESULTNOTES;
        public string RESULTNOTES_SEARCH;
        public string SCHEDBY;
        public System.DateTime SCHEDDTTM;
        public string SCHEDFLAG;
        public System.DateTime STARTDTTM;

        public PlanHearingBaseData() : base(21)
        {
        }  // End of constructor PlanHearingBaseData


            public override int GetColumnIndex(string name)
        {
            int retOutcome = -1;
            switch(name.ToUpper())
            {
                case "ADDBY" :
                {
                    retOutcome = 0;
                    break;
                }

                case "ADDDTTM" :
                {
                    retOutcome = 1;
                    break;
                }

                case "APPLICATIONKEY" :
                {
                    retOutcome = 2;
                    break;
                }

                case "COMMENTS" :
                {
                    retOutcome = 3;
                    break;
                }

                case "COMPDTTM" :
                {
                    retOutcome = 4;
                    break;
                }

                case "COMPFLAG" :
                {
                    retOutcome = 5;
                    break;
                }

                case "DOCKETNUM" :
                {
                    retOutcome = 6;
                    break;
                }

                case "HEARTYPEKEY" :
                {
                    retOutcome = 7;
                    break;
                }

                case "LOCATION" :
                {
                    retOutcome = 8;
                    break;
                }

                case "MODBY" :
                {
                    retOutcome = 9;
                    break;
                }

                case "MODDTTM" :
                {
                    retOutcome = 10;
                    break;
                }

                case "NAME" :
                {
                    retOutcome = 11;
                    break;
                }

                case "PLANHEARKEY" :
                {
                    retOutcome = 12;
                    break;
                }

                case "RECORDBY" :
                {
                    retOutcome = 13;
                    break;
                }

                case "RESULT" :
                {
                    retOutcome = 14;
                    break;
                }

                case "RESULTNOTES" :
                {
                    retOutcome = 15;
                    break;
                }

                case "RESULTNOTES_SEARCH" :
                {
                    retOutcome = 16;
                    break;
                }

                case "SCHEDBY" :
                {
                    retOutcome = 17;
                    break;
                }

                case "SCHEDDTTM" :
                {
                    retOutcome = 18;
                    break;
                }

                case "SCHEDFLAG" :
                {
                    retOutcome = 19;
                    break;
                }

                case "STARTDTTM" :
                {
                    retOutcome = 20;
                    break;
                }

            }
            return retOutcome;
        }

        protected override void Copy(PlanHearingBaseData from, PlanHearingBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APPLICATIONKEY = from.APPLICATIONKEY;
            to.COMMENTS = from.COMMENTS;
            to.COMPDTTM = from.COMPDTTM;
            to.COMPFLAG = from.COMPFLAG;
            to.DOCKETNUM = from.DOCKETNUM;
            to.HEARTYPEKEY = from.HEARTYPEKEY;
            to.LOCATION = from.LOCATION;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.NAME = from.NAME;
            to.PLANHEARKEY = from.PLANHEARKEY;
            to.RECORDBY = from.RECORDBY;
            to.RESULT = from.RESULT;
            to.RESULTNOTES = from.RESULTNOTES;
            to.RESULTNOTES_SEARCH = from.RESULTNOTES_SEARCH;
            to.SCHEDBY = from.SCHEDBY;
            to.SCHEDDTTM = from.SCHEDDTTM;
            to.SCHEDFLAG = from.SCHEDFLAG;
            to.STARTDTTM = from.STARTDTTM;
        }

    }  // End of nested class PlanHearingBaseData

}  // End of class PlanHearingBase

}  // End of namespace
