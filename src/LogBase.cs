namespace Welririx.CDR.Planning
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    ///<summary>
    ///Defines the business object implementation that is based on the database schema table PLANLOG.
    ///</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public abstract class LogBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.ILogBase
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        private LogBaseData mLogBaseData = new LogBaseData();

        //******** constructors **********
        #region Constructors

        ///<summary>
        ///Log base class constructor 
        ///</summary>
        public LogBase()
        {
            m_sTableName = "PLANLOG";
            KeyColumns.Add( new Welririx.Core.Data.DBRef( m_sTableName, "APPLANLOGKEY" ) );
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP" ) );
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL" ) );
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW" ) );
            SetDefaultValues();
        }

        ///<summary>
        ///Log base class constructor 
        ///</summary>
        ///<param name="info"></param>
        ///<param name="context"></param>
        ///<returns></returns>
        public LogBase( SerializationInfo info , StreamingContext context ) : base( info , context )
        {
            m_sTableName = "PLANLOG";
            KeyColumns.Add( new Welririx.Core.Data.DBRef( m_sTableName, "APPLANLOGKEY" ) );
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP" ) );
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL" ) );
            ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW" ) );
            SetDefaultValues();
        }

        #endregion

        //******** properties **********
        #region Properties

        ///<summary>
        ///Represents the abstract/virtual COMMENTS property.
        ///</summary>
        public virtual string Comments
        {
            get
            {
                if( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
                return mLogBaseData.COMMENTS;
            }
            set
            {
                if( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
                bool IsPropChanged = false;

                if( mLogBaseData.COMMENTS != value ) 
                {
                    mLogBaseData.SetDirty( "COMMENTS" );
                    IsPropChanged = true;
                }

                if( IsEmptyValue( value ) )
                {
                    mLogBaseData.SetNull( "COMMENTS" );
                    mLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    mLogBaseData.SetNotNull( "COMMENTS" );
                    mLogBaseData.COMMENTS = value;
                }
                if( IsPropChanged ) InternalOnPropertyChanged( "COMMENTS", mLogBaseData.COMMENTS );
            }
        }

        ///<summary>
        ///Represents the IInspection child
        ///</summary>
        public virtual Welririx.CDR.Planning.IInspection Inspection
        {
            get{
                if(CanAutoLoad("APPLANINSPKEY")) LoadByKey();
                Welririx.Core.Result loResult = null;
                Welririx.Core.Business.IComponent loIComponent = null;

                if( mLogBaseData.APPLANINSPKEY == Welririx.Core.Business.NullDefault.IntDefault )
                {
                    mLogBaseData.APPLANINSPKEY = 1;
                    mLogBaseData.SetNotNull( "APPLANINSPKEY" );
                }
                loResult = GetChild("Welririx.CDR.Planning.Inspection", "Inspection", ref loIComponent, true); 
                if( loResult[0].Code == 30 ) //default null record
                {
                    ((IInspectionBase)(Welririx.CDR.Planning.IInspection)loIComponent).InspectionKey = mLogBaseData.APPLANINSPKEY;

                }
                else if(loIComponent != null)
                {
                    mLogBaseData.APPLANINSPKEY = ((IInspectionBase)(Welririx.CDR.Planning.IInspection)loIComponent).InspectionKey;
                    InternalOnPropertyChanged("APPLANINSPKEY", mLogBaseData.APPLANINSPKEY);
                }

                return (Welririx.CDR.Planning.IInspection)loIComponent;
            }
            set
            {
                if(CanAutoLoad("APPLANINSPKEY")) LoadByKey();

                 bool IsPropChanged = false;

                if( ( value == null && mLogBaseData.APPLANINSPKEY != Welririx.Core.Business.NullDefault.IntDefault )||
                    ( value != null && mLogBaseData.APPLANINSPKEY != ((IInspectionBase)value).InspectionKey ) ) {
                    mLogBaseData.SetDirty( "APPLANINSPKEY" );
                    IsPropChanged = true;
                }

                if( value == null || ((IInspectionBase)value).InspectionKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Planning.Inspection", "Inspection");
                    mLogBaseData.APPLANINSPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.Inspection", "Inspection",  value);
                    mLogBaseData.APPLANINSPKEY = ((IInspectionBase)value).InspectionKey;
                }

                mLogBaseData.SetNotNull("APPLANINSPKEY");
                if( IsPropChanged ) InternalOnPropertyChanged( "APPLANINSPKEY", mLogBaseData.APPLANINSPKEY);
            }
        }

        ///<summary>
        ///Represents the abstract/virtual APPLANLOGKEY property.
        ///</summary>
        public virtual int LogKey
        {
            get
            {
                return mLogBaseData.APPLANLOGKEY;
            }
            set
            { 
                bool IsPropChanged = false;
                bool IsKeyChanged = false;

                if( mLogBaseData.APPLANLOGKEY != value ) 
                {
                    mLogBaseData.SetDirty( "APPLANLOGKEY" );
                    IsKeyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    IsPropChanged = true;
                }

                if( IsEmptyValue( value ) )
                {
                    mLogBaseData.SetNull( "APPLANLOGKEY" );
                    mLogBaseData.APPLANLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    mLogBaseData.SetNotNull( "APPLANLOGKEY" );
                    mLogBaseData.APPLANLOGKEY = value;
                }

                if (IsKeyChanged) NotifyParent();

                if( IsPropChanged ) InternalOnPropertyChanged( "APPLANLOGKEY", mLogBaseData.APPLANLOGKEY );
            }
        }

        ///<summary>
        ///Represents the ILogType child
        ///</summary>
        public virtual Welririx.CDR.Planning.ILogType LogType
        {
            get{
                if(CanAutoLoad("LOGTYPE")) LoadByKey();
                Welririx.Core.Result loResult = null;
                Welririx.Core.Business.IComponent loIComponent = null;

                if( mLogBaseData.LOGTYPE == Welririx.Core.Business.NullDefault.StringDefault )
                {
                    mLogBaseData.LOGTYPE = " ";
                    mLogBaseData.SetNotNull( "LOGTYPE" );
                }
                loResult = GetChild("Welririx.CDR.Planning.LogType", "LogType", ref loIComponent, true); 
                if( loResult[0].Code == 30 ) //default null record
                {
                    ((Welririx.Core.Business.IComponentCode)(Welririx.CDR.Planning.ILogType)loIComponent).Code = mLogBaseData.LOGTYPE;

                }
                else if(loIComponent != null)
                {
                    mLogBaseData.LOGTYPE = ((Welririx.Core.Business.IComponentCode)(Welririx.CDR.Planning.ILogType)loIComponent).Code;
                    InternalOnPropertyChanged("LOGTYPE", mLogBaseData.LOGTYPE);
                }

                return (Welririx.CDR.Planning.ILogType)loIComponent;
            }
            set
            {
                if(CanAutoLoad("LOGTYPE")) LoadByKey();

                 bool IsPropChanged = false;

                if( ( value == null && mLogBaseData.LOGTYPE != Welririx.Core.Business.NullDefault.StringDefault )||
                    ( value != null && mLogBaseData.LOGTYPE != ((Welririx.Core.Business.IComponentCode)value).Code ) ) {
                    mLogBaseData.SetDirty( "LOGTYPE" );
                    IsPropChanged = true;
                }

                if( value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "" )
                {
                    RemoveChild("Welririx.CDR.Planning.LogType", "LogType");
                    mLogBaseData.LOGTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.LogType", "LogType",  value);
                    mLogBaseData.LOGTYPE = ((Welririx.Core.Business.IComponentCode)value).Code;
                }

                mLogBaseData.SetNotNull("LOGTYPE");
                if( IsPropChanged ) InternalOnPropertyChanged( "LOGTYPE", mLogBaseData.LOGTYPE);
            }
        }

        ///<summary>
        ///Represents the IPlanningApplication child
        ///</summary>
        public virtual Welririx.CDR.Planning.IPlanningApplication PlanningApplication
        {
            get{
                if(CanAutoLoad("APPLANKEY")) LoadByKey();
                Welririx.Core.Result loResult = null;
                Welririx.Core.Business.IComponent loIComponent = null;

                if( mLogBaseData.APPLANKEY == Welririx.Core.Business.NullDefault.IntDefault )
                {
                    mLogBaseData.APPLANKEY = 1;
                    mLogBaseData.SetNotNull( "APPLANKEY" );
                }
                loResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref loIComponent, true); 
                if( loResult[0].Code == 30 ) //default null record
                {
                    ((IPlanningApplicationBase)(Welririx.CDR.Planning.IPlanningApplication)loIComponent).PlanningApplicationKey = mLogBaseData.APPLANKEY;

                }
                else if(loIComponent != null)
                {
                    mLogBaseData.APPLANKEY = ((IPlanningApplicationBase)(Welririx.CDR.Planning.IPlanningApplication)loIComponent).PlanningApplicationKey;
                    InternalOnPropertyChanged("APPLANKEY", mLogBaseData.APPLANKEY);
                }

                return (Welririx.CDR.Planning.IPlanningApplication)loIComponent;
            }
            set
            {
                if(CanAutoLoad("APPLANKEY")) LoadByKey();

                 bool IsPropChanged = false;

                if( ( value == null && mLogBaseData.APPLANKEY != Welririx.Core.Business.NullDefault.IntDefault )||
                    ( value != null && mLogBaseData.APPLANKEY != ((IPlanningApplicationBase)value).PlanningApplicationKey ) ) {
                    mLogBaseData.SetDirty( "APPLANKEY" );
                    IsPropChanged = true;
                }

                if( value == null || ((IPlanningApplicationBase)value).PlanningApplicationKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
                    mLogBaseData.APPLANKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication",  value);
                    mLogBaseData.APPLANKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
                }

                mLogBaseData.SetNotNull("APPLANKEY");
                if( IsPropChanged ) InternalOnPropertyChanged( "APPLANKEY", mLogBaseData.APPLANKEY);
            }
        }
        ///<summary>
        ///Represents the IReview child
        ///</summary>
        public virtual Welririx.CDR.Planning.IReview Review
        {
            get{
                if(CanAutoLoad("APPLANREVIEWKEY")) LoadByKey();
                Welririx.Core.Result loResult = null;
                Welririx.Core.Business.IComponent loIComponent = null;

                if( mLogBaseData.APPLANREVIEWKEY == Welririx.Core.Business.NullDefault.IntDefault )
                {
                    mLogBaseData.APPLANREVIEWKEY = 1;
                    mLogBaseData.SetNotNull( "APPLANREVIEWKEY" );
                }
                loResult = GetChild("Welririx.CDR.Planning.Review", "Review", ref loIComponent, true); 
                if( loResult[0].Code == 30 ) //default null record
                {
                    ((IReviewBase)(Welririx.CDR.Planning.IReview)loIComponent).ReviewKey = mLogBaseData.APPLANREVIEWKEY;

                }
                else if(loIComponent != null)
                {
                    mLogBaseData.APPLANREVIEWKEY = ((IReviewBase)(Welririx.CDR.Planning.IReview)loIComponent).ReviewKey;
                    InternalOnPropertyChanged("APPLANREVIEWKEY", mLogBaseData.APPLANREVIEWKEY);
                }

                return (Welririx.CDR.Planning.IReview)loIComponent;
            }
            set
            {
                if(CanAutoLoad("APPLANREVIEWKEY")) LoadByKey();

                 bool IsPropChanged = false;

                if( ( value == null && mLogBaseData.APPLANREVIEWKEY != Welririx.Core.Business.NullDefault.IntDefault )||
                    ( value != null && mLogBaseData.APPLANREVIEWKEY != ((IReviewBase)value).ReviewKey ) ) {
                    mLogBaseData.SetDirty( "APPLANREVIEWKEY" );
                    IsPropChanged = true;
                }

                if( value == null || ((IReviewBase)value).ReviewKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Planning.Review", "Review");
                    mLogBaseData.APPLANREVIEWKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.Review", "Review",  value);
                    mLogBaseData.APPLANREVIEWKEY = ((IReviewBase)value).ReviewKey;
                }

                mLogBaseData.SetNotNull("APPLANREVIEWKEY");
                if( IsPropChanged ) InternalOnPropertyChanged( "APPLANREVIEWKEY", mLogBaseData.APPLANREVIEWKEY);
            }
        }

        ///<summary>
        ///Represents the abstract/virtual STARTDTTM property.
        ///</summary>
        public virtual System.DateTime StartDateTime
        {
            get
            {
                if( CanAutoLoad( "STARTDTTM" ) ) LoadByKey();
                return mLogBaseData.STARTDTTM;
            }
            set
            {
                if( CanAutoLoad( "STARTDTTM" ) ) LoadByKey();
                bool IsPropChanged = false;

                if( mLogBaseData.STARTDTTM != value ) 
                {
                    mLogBaseData.SetDirty( "STARTDTTM" );
                    IsPropChanged = true;
                }

                if( IsEmptyValue( value ) )
                {
                    mLogBaseData.SetNull( "STARTDTTM" );
                    mLogBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    mLogBaseData.SetNotNull( "STARTDTTM" );
                    mLogBaseData.STARTDTTM = value;
                }
                if( IsPropChanged ) InternalOnPropertyChanged( "STARTDTTM", mLogBaseData.STARTDTTM );
            }
        }

        ///<summary>
        ///Represents the Welririx.Resources.(this component namespace)
        ///This property represents the foreign key to the Welririx.Resources.Employee
        ///</summary>
        public virtual Welririx.Resources.IEmployee StartedBy
        {   
            get{
                if(CanAutoLoad("STARTBY")) LoadByKey();
                Welririx.Core.Result loResult = null;
                Welririx.Core.Business.IComponent loIComponent = null;

                if( mLogBaseData.STARTBY == Welririx.Core.Business.NullDefault.StringDefault ) 
                {
                    mLogBaseData.STARTBY = " ";
                    mLogBaseData.SetNotNull( "STARTBY" );
                }
                loResult = GetChild("Welririx.Resources.Employee", "StartedBy", ref loIComponent, true); 
                if( loResult[0].Code == 30 ) //default null record
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)loIComponent).EmployeeID = mLogBaseData.STARTBY;

                }
                else if(loIComponent != null)
                {
                    mLogBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)loIComponent).EmployeeID;
                    InternalOnPropertyChanged("STARTBY", mLogBaseData.STARTBY);
                }

                return (Welririx.Resources.IEmployee)loIComponent;
            }
            set
            {
                if(CanAutoLoad("STARTBY")) LoadByKey();
                bool IsPropChanged = false;

                if( ( value == null && mLogBaseData.STARTBY != Welririx.Core.Business.NullDefault.StringDefault )||
                    ( value != null && mLogBaseData.STARTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID ) ) {
                    mLogBaseData.SetDirty( "STARTBY" );
                    IsPropChanged = true;
                }

                if( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "StartedBy");
                    mLogBaseData.STARTBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "StartedBy",  value);
                    mLogBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }

                mLogBaseData.SetNotNull("STARTBY");
                if( IsPropChanged ) InternalOnPropertyChanged( "STARTBY", mLogBaseData.STARTBY);
            }
        }

        ///<summary>
        ///Represents the abstract/virtual STOPDTTM property.
        ///</summary>
        public virtual System.DateTime StopDateTime
        {
            get
            {
                if( CanAutoLoad( "STOPDTTM" ) ) LoadByKey();
                return mLogBaseData.STOPDTTM;
            }
            set
            {
                if( CanAutoLoad( "STOPDTTM" ) ) LoadByKey();
                bool IsPropChanged = false;

                if( mLogBaseData.STOPDTTM != value ) 
                {
                    mLogBaseData.SetDirty( "STOPDTTM" );
                    IsPropChanged = true;
                }

                if( IsEmptyValue( value ) )
                {
                    mLogBaseData.SetNull( "STOPDTTM" );
                    mLogBaseData.STOPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    mLogBaseData.SetNotNull( "STOPDTTM" );
                    mLogBaseData.STOPDTTM = value;
                }
                if( IsPropChanged ) InternalOnPropertyChanged( "STOPDTTM", mLogBaseData.STOPDTTM );
            }
        }

        ///<summary>
        ///Represents the Welririx.Resources.(this component namespace)
        ///This property represents the foreign key to the Welririx.Resources.Employee
        ///</summary>
        public virtual Welririx.Resources.IEmployee StoppedBy
        {   
            get{
                if(CanAutoLoad("STOPBY")) LoadByKey();
                Welririx.Core.Result loResult = null;
                Welririx.Core.Business.IComponent loIComponent = null;

                if( mLogBaseData.STOPBY == Welririx.Core.Business.NullDefault.StringDefault ) 
                {
                    mLogBaseData.STOPBY = " ";
                    mLogBaseData.SetNotNull( "STOPBY" );
                }
                loResult = GetChild("Welririx.Resources.Employee", "StoppedBy", ref loIComponent, true); 
                if( loResult[0].Code == 30 ) //default null record
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)loIComponent).EmployeeID = mLogBaseData.STOPBY;

                }
                else if(loIComponent != null)
                {
                    mLogBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)loIComponent).EmployeeID;
                    InternalOnPropertyChanged("STOPBY", mLogBaseData.STOPBY);
                }

                return (Welririx.Resources.IEmployee)loIComponent;
            }
            set
            {
                if(CanAutoLoad("STOPBY")) LoadByKey();
                bool IsPropChanged = false;

                if( ( value == null && mLogBaseData.STOPBY != Welririx.Core.Business.NullDefault.StringDefault )||
                    ( value != null && mLogBaseData.STOPBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID ) ) {
                    mLogBaseData.SetDirty( "STOPBY" );
                    IsPropChanged = true;
                }

                if( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "StoppedBy");
                    mLogBaseData.STOPBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "StoppedBy",  value);
                    mLogBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }

                mLogBaseData.SetNotNull("STOPBY");
                if( IsPropChanged ) InternalOnPropertyChanged( "STOPBY", mLogBaseData.STOPBY);
            }
        }

        ///<summary>
        ///Represents the abstract/virtual TOTALTIME property.
        ///</summary>
        public virtual System.Double TotalTime
        {
            get
            {
                if( CanAutoLoad( "TOTALTIME" ) ) LoadByKey();
                return mLogBaseData.TOTALTIME;
            }
            set
            {
                if( CanAutoLoad( "TOTALTIME" ) ) LoadByKey();
                bool IsPropChanged = false;

                if( mLogBaseData.TOTALTIME != value ) 
                {
                    mLogBaseData.SetDirty( "TOTALTIME" );
                    IsPropChanged = true;
                }

                if( IsEmptyValue( value ) )
                {
                    mLogBaseData.SetNull( "TOTALTIME" );
                    mLogBaseData.TOTALTIME = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else
                {
                    mLogBaseData.SetNotNull( "TOTALTIME" );
                    mLogBaseData.TOTALTIME = value;
                }
                if( IsPropChanged ) InternalOnPropertyChanged( "TOTALTIME", mLogBaseData.TOTALTIME );
            }
        }

        ///<summary>
        ///SystemLicense Property
        ///</summary>
        public override string SystemLicense
        {
            get 
            {
                return "CDR Planning";
            }
        }

        #endregion

        //******** Properties used by engine **********
        #region Add'l Properties

        [Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden )]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return mLogBaseData;
            }
        }
            

        #endregion

        #region Check Methods
        ///<summary>
        ///Checks if all properties are filled in
        ///</summary>
        ///<returns>Error message if properties are not all filled in else success</returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result loResult = Welririx.Core.Result.Success;
            Welririx.Core.Result loPlanningApplicationCheckRequiredIDsResult = Welririx.Core.Result.Success;
            loResult = base.CheckAllRequired();

            if(IsNull("APPLANLOGKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete)
                loResult = loResult.Add(new Welririx.Core.Result(3483003, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[]{"LogKey", "Log"})));

            // CheckRequiredIDs if available then call Add
            if(PlanningApplication != null)
                loPlanningApplicationCheckRequiredIDsResult = ((Welririx.Core.Business.IComponent)this.PlanningApplication).CheckRequiredIDs();

            if(this.PlanningApplication == null || ((Welririx.Core.Business.IComponent)this.PlanningApplication).IsNullRec || IsNull("APPLANKEY") || !loPlanningApplicationCheckRequiredIDsResult.IsSuccess)
            {
                loResult = loResult.Add(loPlanningApplicationCheckRequiredIDsResult);
                loResult = loResult.Add(new Welririx.Core.Result(3483001, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[]{"PlanningApplication", "Log"})));
            }

            return loResult;
        }

        ///<summary>
        ///Checks if the child objects exist in the database.
        ///</summary>
        ///<returns>Error message if the query fails, success otherwise</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result loResult = Welririx.Core.Result.Success;
            Welririx.Core.Result loChildResult = Welririx.Core.Result.Success;
            loResult = base.CheckChildrenInDatabase();

            // CheckInDatabase if available
            if(this.Inspection != null)
            {
                loChildResult = ((Welririx.Core.Business.IComponent)this.Inspection).CheckInDatabase();

                if(!loChildResult.IsSuccess)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(3483000, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[]{"Inspection"})));
                    loResult = loResult.Add (loChildResult);
                }
                else if (IsDirty("APPLANINSPKEY")
                    && !((Welririx.Core.Business.IComponent)this.Inspection).IsEffective
                    && ((Welririx.Core.Business.IReadOnlyComponent)this.Inspection).IsLoaded)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[]{"Inspection"})));
                }
                else
                    this.Inspection = this.Inspection;
            }

            // CheckInDatabase if available
            if(this.LogType != null)
            {
                loChildResult = ((Welririx.Core.Business.IComponent)this.LogType).CheckInDatabase();

                if(!loChildResult.IsSuccess)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(3483005, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[]{"LogType"})));
                    loResult = loResult.Add (loChildResult);
                }
                else if (IsDirty("LOGTYPE")
                    && !((Welririx.Core.Business.IComponent)this.LogType).IsEffective
                    && ((Welririx.Core.Business.IReadOnlyComponent)this.LogType).IsLoaded)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[]{"LogType"})));
                }
                else
                    this.LogType = this.LogType;
            }

            // CheckInDatabase if available
            if(this.PlanningApplication != null)
            {
                loChildResult = ((Welririx.Core.Business.IComponent)this.PlanningApplication).CheckInDatabase();

                if(!loChildResult.IsSuccess)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(3483002, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[]{"PlanningApplication"})));
                    loResult = loResult.Add (loChildResult);
                }
                else if (IsDirty("APPLANKEY")
                    && !((Welririx.Core.Business.IComponent)this.PlanningApplication).IsEffective
                    && ((Welririx.Core.Business.IReadOnlyComponent)this.PlanningApplication).IsLoaded)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[]{"PlanningApplication"})));
                }
                else
                    this.PlanningApplication = this.PlanningApplication;
            }

            // CheckInDatabase if available
            if(this.Review != null)
            {
                loChildResult = ((Welririx.Core.Business.IComponent)this.Review).CheckInDatabase();

                if(!loChildResult.IsSuccess)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(3483004, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[]{"Review"})));
                    loResult = loResult.Add (loChildResult);
                }
                else if (IsDirty("APPLANREVIEWKEY")
                    && !((Welririx.Core.Business.IComponent)this.Review).IsEffective
                    && ((Welririx.Core.Business.IReadOnlyComponent)this.Review).IsLoaded)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[]{"Review"})));
                }
                else
                    this.Review = this.Review;
            }

            // CheckInDatabase if available
            if(StartedBy != null)
            {
                loChildResult = ((Welririx.Core.Business.IComponent)StartedBy).CheckInDatabase();

                if(!loChildResult.IsSuccess)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(3483006, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[]{"StartedBy"})));
                    loResult = loResult.Add (loChildResult);
                }
                else if (IsDirty("STARTBY")
                    && !((Welririx.Core.Business.IComponent)StartedBy).IsEffective
                    && ((Welririx.Core.Business.IReadOnlyComponent)StartedBy).IsLoaded)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[]{"StartedBy"})));
                }
                else
                    StartedBy = StartedBy;
            }

            // CheckInDatabase if available
            if(StoppedBy != null)
            {
                loChildResult = ((Welririx.Core.Business.IComponent)StoppedBy).CheckInDatabase();

                if(!loChildResult.IsSuccess)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(3483007, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[]{"StoppedBy"})));
                    loResult = loResult.Add (loChildResult);
                }
                else if (IsDirty("STOPBY")
                    && !((Welririx.Core.Business.IComponent)StoppedBy).IsEffective
                    && ((Welririx.Core.Business.IReadOnlyComponent)StoppedBy).IsLoaded)
                {
                    loResult = loResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[]{"StoppedBy"})));
                }
                else
                    StoppedBy = StoppedBy;
            }
            
            return loResult;
        }
        #endregion

        //******** Helper Database methods **********
        #region Database Helper methods

        #region GetDataValue / SetDataValue

        ///<summary>
        ///This method is used internally to obtain the current property value from the underlying data store.
        ///</summary>
        ///<param name="name">This parameter represents the name of the table column of the database table.</param>
        public override object GetDataValue( string name )
        {
            object value = null;

            switch( name.ToUpper() )
            {
                case "ADDBY":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.ADDDTTM;
                    break;
                case "APPLANINSPKEY":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.APPLANINSPKEY;
                    break;
                case "APPLANKEY":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.APPLANKEY;
                    break;
                case "APPLANLOGKEY":
                    
                    value = mLogBaseData.APPLANLOGKEY;
                    break;
                case "APPLANREVIEWKEY":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.APPLANREVIEWKEY;
                    break;
                case "COMMENTS":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    
                    value = mLogBaseData.COMMENTS_SEARCH;
                    break;
                case "LOGTYPE":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.LOGTYPE;
                    break;
                case "MODBY":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.MODDTTM;
                    break;
                case "STARTBY":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.STARTBY;
                    break;
                case "STARTDTTM":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.STARTDTTM;
                    break;
                case "STOPBY":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.STOPBY;
                    break;
                case "STOPDTTM":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.STOPDTTM;
                    break;
                case "TOTALTIME":
                    
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded
                    value = mLogBaseData.TOTALTIME;
                    break;
                
                default:
                    value = base.GetDataValue( name );
                    break;
            }

            return value;
        }

        ///<summary>
        ///This method is used internally to assign values to the underlying data store.
        ///</summary>
        ///<param name="name">This parameter represents the name of the table column of the database table.</param>
        ///<param name="value">This parameter represents the value that should be assigned to the respective database table column.</param>
        public override Welririx.Core.Result SetDataValue( string name, object value )
        {
            Welririx.Core.Result loResult = Welririx.Core.Result.Success;

            switch( name.ToUpper() )
            {
                case "ADDBY":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.String ) 
                    {
                        
                        if( (string)value != mLogBaseData.ADDBY ) {
                            mLogBaseData.SetDirty( "ADDBY" );
                            mLogBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged( "ADDBY", mLogBaseData.ADDBY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "ADDBY" );
                        else 
                            mLogBaseData.SetNotNull( "ADDBY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)} ));
                    break;
                case "ADDDTTM":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.DateTime ) 
                    {
                        
                        if( (System.DateTime)value != mLogBaseData.ADDDTTM ) {
                            mLogBaseData.SetDirty( "ADDDTTM" );
                            mLogBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged( "ADDDTTM", mLogBaseData.ADDDTTM );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "ADDDTTM" );
                        else 
                            mLogBaseData.SetNotNull( "ADDDTTM" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)} ));
                    break;
                case "APPLANINSPKEY":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.Int32 ) 
                    {
                        
                        if( (int)value != mLogBaseData.APPLANINSPKEY ) {
                            mLogBaseData.SetDirty( "APPLANINSPKEY" );
                            mLogBaseData.APPLANINSPKEY = (int)value;
                            InternalOnPropertyChanged( "APPLANINSPKEY", mLogBaseData.APPLANINSPKEY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "APPLANINSPKEY" );
                        else 
                            mLogBaseData.SetNotNull( "APPLANINSPKEY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)} ));
                    break;
                case "APPLANKEY":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.Int32 ) 
                    {
                        
                        if( (int)value != mLogBaseData.APPLANKEY ) {
                            mLogBaseData.SetDirty( "APPLANKEY" );
                            mLogBaseData.APPLANKEY = (int)value;
                            InternalOnPropertyChanged( "APPLANKEY", mLogBaseData.APPLANKEY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "APPLANKEY" );
                        else 
                            mLogBaseData.SetNotNull( "APPLANKEY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)} ));
                    break;
                case "APPLANLOGKEY":

                    if( value is System.Int32 ) 
                    {
                        
                        if( (int)value != mLogBaseData.APPLANLOGKEY ) {
                            mLogBaseData.SetDirty( "APPLANLOGKEY" );
                            IsValid = false;
                            IsLoaded = false;
                            mLogBaseData.APPLANLOGKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged( "APPLANLOGKEY", mLogBaseData.APPLANLOGKEY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "APPLANLOGKEY" );
                        else 
                            mLogBaseData.SetNotNull( "APPLANLOGKEY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)} ));
                    break;
                case "APPLANREVIEWKEY":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.Int32 ) 
                    {
                        
                        if( (int)value != mLogBaseData.APPLANREVIEWKEY ) {
                            mLogBaseData.SetDirty( "APPLANREVIEWKEY" );
                            mLogBaseData.APPLANREVIEWKEY = (int)value;
                            InternalOnPropertyChanged( "APPLANREVIEWKEY", mLogBaseData.APPLANREVIEWKEY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "APPLANREVIEWKEY" );
                        else 
                            mLogBaseData.SetNotNull( "APPLANREVIEWKEY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)} ));
                    break;
                case "COMMENTS":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.String ) 
                    {
                        
                        if( (string)value != mLogBaseData.COMMENTS ) {
                            mLogBaseData.SetDirty( "COMMENTS" );
                            mLogBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged( "COMMENTS", mLogBaseData.COMMENTS );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "COMMENTS" );
                        else 
                            mLogBaseData.SetNotNull( "COMMENTS" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)} ));
                    break;
                case "COMMENTS_SEARCH":

                    if( value is System.String ) 
                    {
                        
                        if( (string)value != mLogBaseData.COMMENTS_SEARCH ) {
                            mLogBaseData.SetDirty( "COMMENTS_SEARCH" );
                            mLogBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged( "COMMENTS", mLogBaseData.COMMENTS );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "COMMENTS_SEARCH" );
                        else 
                            mLogBaseData.SetNotNull( "COMMENTS_SEARCH" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)} ));
                    break;
                case "LOGTYPE":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.String ) 
                    {
                        
                        if( (string)value != mLogBaseData.LOGTYPE ) {
                            mLogBaseData.SetDirty( "LOGTYPE" );
                            mLogBaseData.LOGTYPE = (string)value;
                            InternalOnPropertyChanged( "LOGTYPE", mLogBaseData.LOGTYPE );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "LOGTYPE" );
                        else 
                            mLogBaseData.SetNotNull( "LOGTYPE" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)} ));
                    break;
                case "MODBY":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.String ) 
                    {
                        
                        if( (string)value != mLogBaseData.MODBY ) {
                            mLogBaseData.SetDirty( "MODBY" );
                            mLogBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged( "MODBY", mLogBaseData.MODBY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "MODBY" );
                        else 
                            mLogBaseData.SetNotNull( "MODBY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)} ));
                    break;
                case "MODDTTM":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.DateTime ) 
                    {
                        
                        if( (System.DateTime)value != mLogBaseData.MODDTTM ) {
                            mLogBaseData.SetDirty( "MODDTTM" );
                            mLogBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged( "MODDTTM", mLogBaseData.MODDTTM );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "MODDTTM" );
                        else 
                            mLogBaseData.SetNotNull( "MODDTTM" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)} ));
                    break;
                case "STARTBY":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.String ) 
                    {
                        
                        if( (string)value != mLogBaseData.STARTBY ) {
                            mLogBaseData.SetDirty( "STARTBY" );
                            mLogBaseData.STARTBY = (string)value;
                            InternalOnPropertyChanged( "STARTBY", mLogBaseData.STARTBY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "STARTBY" );
                        else 
                            mLogBaseData.SetNotNull( "STARTBY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)} ));
                    break;
                case "STARTDTTM":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.DateTime ) 
                    {
                        
                        if( (System.DateTime)value != mLogBaseData.STARTDTTM ) {
                            mLogBaseData.SetDirty( "STARTDTTM" );
                            mLogBaseData.STARTDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged( "STARTDTTM", mLogBaseData.STARTDTTM );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "STARTDTTM" );
                        else 
                            mLogBaseData.SetNotNull( "STARTDTTM" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)} ));
                    break;
                case "STOPBY":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.String ) 
                    {
                        
                        if( (string)value != mLogBaseData.STOPBY ) {
                            mLogBaseData.SetDirty( "STOPBY" );
                            mLogBaseData.STOPBY = (string)value;
                            InternalOnPropertyChanged( "STOPBY", mLogBaseData.STOPBY );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "STOPBY" );
                        else 
                            mLogBaseData.SetNotNull( "STOPBY" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)} ));
                    break;
                case "STOPDTTM":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.DateTime ) 
                    {
                        
                        if( (System.DateTime)value != mLogBaseData.STOPDTTM ) {
                            mLogBaseData.SetDirty( "STOPDTTM" );
                            mLogBaseData.STOPDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged( "STOPDTTM", mLogBaseData.STOPDTTM );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "STOPDTTM" );
                        else 
                            mLogBaseData.SetNotNull( "STOPDTTM" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)} ));
                    break;
                case "TOTALTIME":
                    if( CanAutoLoad( name ) ) LoadByKey(); //<-- just to make sure the underlying object is loaded

                    if( value is System.Double ) 
                    {
                        
                        if( (double)value != mLogBaseData.TOTALTIME ) {
                            mLogBaseData.SetDirty( "TOTALTIME" );
                            mLogBaseData.TOTALTIME = (double)value;
                            InternalOnPropertyChanged( "TOTALTIME", mLogBaseData.TOTALTIME );
                        }

                        if( IsEmptyValue( value ) )
                            mLogBaseData.SetNull( "TOTALTIME" );
                        else 
                            mLogBaseData.SetNotNull( "TOTALTIME" );
                    } 
                    else
                        loResult = new Welririx.Core.Result( 28011, Welririx.Core.ResultSeverity.Warning ,base.LoadLocalString( "Component_ErrorInvalidValue", new String[]{name, "System.Double", Convert.ToString(value)} ));
                    break;
                
                default:
                    loResult = base.SetDataValue( name, value );
                    break;
            }
            return loResult;
        }
        #endregion

        #region FK Methods

        ///<summary>
        ///Gets the foreign key relationships for the current object. The relationships generally consist of
        ///field name, the target product family and table to which a relationship is defined.
        ///This method should be overridden in a derived class and added to the resulting collection.
        ///</summary>
        ///<param name="oFKRelationships">The collection to which the foreign key relationships should be added into.</param>
        public static Welririx.Core.Result GetFKRelationships( ref Welririx.Core.Data.RelationPool oFKRelationships )
        {
            Welririx.Core.Result objResult = Welririx.Core.Result.Success;

            if(!oFKRelationships.ContainsKey("FK_PLANLOG_APPLANINSPKEY1"))
            {            
                Welririx.Core.Data.CRelation fk_PLANLOG_APPLANINSPKEY_Def = new Welririx.Core.Data.CRelation();
                fk_PLANLOG_APPLANINSPKEY_Def.Name = "FK_PLANLOG_APPLANINSPKEY";
                fk_PLANLOG_APPLANINSPKEY_Def.FromProdFamAndTable = "CDR.Planning.PLANLOG"; 
                fk_PLANLOG_APPLANINSPKEY_Def.FromKey = "APPLANINSPKEY"; 
                fk_PLANLOG_APPLANINSPKEY_Def.ToProdFamAndTable = "CDR.Planning.PLANINSP"; 
                fk_PLANLOG_APPLANINSPKEY_Def.ToKey = "APPLANINSPKEY"; 
                fk_PLANLOG_APPLANINSPKEY_Def.CommonID = "Log"; 
                 
                oFKRelationships.Add("FK_PLANLOG_APPLANINSPKEY1", fk_PLANLOG_APPLANINSPKEY_Def); 
            } 
            if(!oFKRelationships.ContainsKey("FK_PLANLOG_LOGTYPE1"))
            {            
                Welririx.Core.Data.CRelation fk_PLANLOG_LOGTYPE_Def = new Welririx.Core.Data.CRelation();
                fk_PLANLOG_LOGTYPE_Def.Name = "FK_PLANLOG_LOGTYPE";
                fk_PLANLOG_LOGTYPE_Def.FromProdFamAndTable = "CDR.Planning.PLANLOG"; 
                fk_PLANLOG_LOGTYPE_Def.FromKey = "LOGTYPE"; 
                fk_PLANLOG_LOGTYPE_Def.ToProdFamAndTable = "CDR.Planning.PLANLOGTYPE"; 
                fk_PLANLOG_LOGTYPE_Def.ToKey = "CODE"; 
                fk_PLANLOG_LOGTYPE_Def.CommonID = "Log"; 
                 
                oFKRelationships.Add("FK_PLANLOG_LOGTYPE1", fk_PLANLOG_LOGTYPE_Def); 
            } 
            if(!oFKRelationships.ContainsKey("FK_PLANLOG_APPLANKEY1"))
            {            
                Welririx.Core.Data.CRelation fk_PLANLOG_APPLANKEY_Def = new Welririx.Core.Data.CRelation();
                fk_PLANLOG_APPLANKEY_Def.Name = "FK_PLANLOG_APPLANKEY";
                fk_PLANLOG_APPLANKEY_Def.FromProdFamAndTable = "CDR.Planning.PLANLOG"; 
                fk_PLANLOG_APPLANKEY_Def.FromKey = "APPLANKEY"; 
                fk_PLANLOG_APPLANKEY_Def.ToProdFamAndTable = "CDR.Planning.PLANAPPL"; 
                fk_PLANLOG_APPLANKEY_Def.ToKey = "APPLANKEY"; 
                fk_PLANLOG_APPLANKEY_Def.CommonID = "Log"; 
                 
                oFKRelationships.Add("FK_PLANLOG_APPLANKEY1", fk_PLANLOG_APPLANKEY_Def); 
            } 
            if(!oFKRelationships.ContainsKey("FK_PLANLOG_APPLANREVIEWKEY1"))
            {            
                Welririx.Core.Data.CRelation fk_PLANLOG_APPLANREVIEWKEY_Def = new Welririx.Core.Data.CRelation();
                fk_PLANLOG_APPLANREVIEWKEY_Def.Name = "FK_PLANLOG_APPLANREVIEWKEY";
                fk_PLANLOG_APPLANREVIEWKEY_Def.FromProdFamAndTable = "CDR.Planning.PLANLOG"; 
                fk_PLANLOG_APPLANREVIEWKEY_Def.FromKey = "APPLANREVIEWKEY"; 
                fk_PLANLOG_APPLANREVIEWKEY_Def.ToProdFamAndTable = "CDR.Planning.PLANREVIEW"; 
                fk_PLANLOG_APPLANREVIEWKEY_Def.ToKey = "APPLANREVIEWKEY"; 
                fk_PLANLOG_APPLANREVIEWKEY_Def.CommonID = "Log"; 
                 
                oFKRelationships.Add("FK_PLANLOG_APPLANREVIEWKEY1", fk_PLANLOG_APPLANREVIEWKEY_Def); 
            } 
            if(!oFKRelationships.ContainsKey("FK_PLANLOG_STARTBY1"))
            {            
                Welririx.Core.Data.CRelation fk_PLANLOG_STARTBY_Def = new Welririx.Core.Data.CRelation();
                fk_PLANLOG_STARTBY_Def.Name = "FK_PLANLOG_STARTBY";
                fk_PLANLOG_STARTBY_Def.FromProdFamAndTable = "CDR.Planning.PLANLOG"; 
                fk_PLANLOG_STARTBY_Def.FromKey = "STARTBY"; 
                fk_PLANLOG_STARTBY_Def.ToProdFamAndTable = "Resources.EMPLOYEE"; 
                fk_PLANLOG_STARTBY_Def.ToKey = "EMPID"; 
                fk_PLANLOG_STARTBY_Def.CommonID = "Log"; 
                 
                oFKRelationships.Add("FK_PLANLOG_STARTBY1", fk_PLANLOG_STARTBY_Def); 
            } 
            if(!oFKRelationships.ContainsKey("FK_PLANLOG_STOPBY1"))
            {            
                Welririx.Core.Data.CRelation fk_PLANLOG_STOPBY_Def = new Welririx.Core.Data.CRelation();
                fk_PLANLOG_STOPBY_Def.Name = "FK_PLANLOG_STOPBY";
                fk_PLANLOG_STOPBY_Def.FromProdFamAndTable = "CDR.Planning.PLANLOG"; 
                fk_PLANLOG_STOPBY_Def.FromKey = "STOPBY"; 
                fk_PLANLOG_STOPBY_Def.ToProdFamAndTable = "Resources.EMPLOYEE"; 
                fk_PLANLOG_STOPBY_Def.ToKey = "EMPID"; 
                fk_PLANLOG_STOPBY_Def.CommonID = "Log"; 
                 
                oFKRelationships.Add("FK_PLANLOG_STOPBY1", fk_PLANLOG_STOPBY_Def); 
            } 

            return objResult;
        }

        #endregion

        #region IComponentSchema Methods

        private static readonly object m_SchemaTableSync = new object();

        ///<summary>
        ///returns the schema of the underlying database table
        ///</summary>
        ///<param name="oTable">A reference parameter to assign the schema to.</param>
        public static Welririx.Core.Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
        {
            Welririx.Core.Result loResult = Welririx.Core.Result.Success;
            if( m_SchemaTable == null )
            {
                lock( m_SchemaTableSync )
                {
                    if( m_SchemaTable == null )
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "PLANLOG";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "Log";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.Log";
                        oTable.TableType = Welririx.Core.Data.TableType.EQI;
                        

                        // Create unqualified columns
                        Welririx.Core.Data.SchemaColumn loAddedBySchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loAddedBySchemaColumn.Name = "ADDBY";
                        loAddedBySchemaColumn.CommonID = "AddedBy";
                        loAddedBySchemaColumn.DataType = "V";
                        loAddedBySchemaColumn.ParentObject = oTable;
                        loAddedBySchemaColumn.Length = 30;
                        loAddedBySchemaColumn.UseSearchOrder = 0;
                        loAddedBySchemaColumn.ShowSearchOrder = 0;
                        loAddedBySchemaColumn.DefaultValue = "";
                        loAddedBySchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",loAddedBySchemaColumn);


                        Welririx.Core.Data.SchemaColumn loAddedDateTimeSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loAddedDateTimeSchemaColumn.Name = "ADDDTTM";
                        loAddedDateTimeSchemaColumn.CommonID = "AddedDateTime";
                        loAddedDateTimeSchemaColumn.DataType = "T";
                        loAddedDateTimeSchemaColumn.ParentObject = oTable;
                        loAddedDateTimeSchemaColumn.Length = 0;
                        loAddedDateTimeSchemaColumn.UseSearchOrder = 0;
                        loAddedDateTimeSchemaColumn.ShowSearchOrder = 0;
                        loAddedDateTimeSchemaColumn.DefaultValue = "GETDATE()";
                        loAddedDateTimeSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",loAddedDateTimeSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loCommentsSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loCommentsSchemaColumn.Name = "COMMENTS";
                        loCommentsSchemaColumn.CommonID = "Comments";
                        loCommentsSchemaColumn.DataType = "L";
                        loCommentsSchemaColumn.ParentObject = oTable;
                        loCommentsSchemaColumn.Length = 0;
                        loCommentsSchemaColumn.UseSearchOrder = 0;
                        loCommentsSchemaColumn.ShowSearchOrder = 0;
                        loCommentsSchemaColumn.DefaultValue = "";
                        loCommentsSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS",loCommentsSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loCommentsSearchSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loCommentsSearchSchemaColumn.Name = "COMMENTS_SEARCH";
                        loCommentsSearchSchemaColumn.CommonID = "";
                        loCommentsSearchSchemaColumn.DataType = "V";
                        loCommentsSearchSchemaColumn.ParentObject = oTable;
                        loCommentsSearchSchemaColumn.Length = 2000;
                        loCommentsSearchSchemaColumn.UseSearchOrder = 0;
                        loCommentsSearchSchemaColumn.ShowSearchOrder = 0;
                        loCommentsSearchSchemaColumn.DefaultValue = "";
                        loCommentsSearchSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH",loCommentsSearchSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loAPPLANINSPKEYSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loAPPLANINSPKEYSchemaColumn.Name = "APPLANINSPKEY";
                        loAPPLANINSPKEYSchemaColumn.CommonID = "Inspection";
                        loAPPLANINSPKEYSchemaColumn.DataType = "I";
                        loAPPLANINSPKEYSchemaColumn.ParentObject = oTable;
                        loAPPLANINSPKEYSchemaColumn.Length = 0;
                        loAPPLANINSPKEYSchemaColumn.UseSearchOrder = 0;
                        loAPPLANINSPKEYSchemaColumn.ShowSearchOrder = 0;
                        loAPPLANINSPKEYSchemaColumn.DefaultValue = "1";
                        loAPPLANINSPKEYSchemaColumn.HasCheckConstraint = false;
                        loAPPLANINSPKEYSchemaColumn.FKey = "CDR.Planning.PLANINSP";
                        loAPPLANINSPKEYSchemaColumn.FKeyAsCommonID = "CDR.Planning.Inspection";
                        loAPPLANINSPKEYSchemaColumn.FKeyColName = "APPLANINSPKEY";
                        oTable.Columns.Add("APPLANINSPKEY",loAPPLANINSPKEYSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loModifiedBySchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loModifiedBySchemaColumn.Name = "MODBY";
                        loModifiedBySchemaColumn.CommonID = "LastModifiedBy";
                        loModifiedBySchemaColumn.DataType = "V";
                        loModifiedBySchemaColumn.ParentObject = oTable;
                        loModifiedBySchemaColumn.Length = 30;
                        loModifiedBySchemaColumn.UseSearchOrder = 0;
                        loModifiedBySchemaColumn.ShowSearchOrder = 0;
                        loModifiedBySchemaColumn.DefaultValue = "";
                        loModifiedBySchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",loModifiedBySchemaColumn);


                        Welririx.Core.Data.SchemaColumn loModifiedDateTimeSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loModifiedDateTimeSchemaColumn.Name = "MODDTTM";
                        loModifiedDateTimeSchemaColumn.CommonID = "LastModifiedDateTime";
                        loModifiedDateTimeSchemaColumn.DataType = "T";
                        loModifiedDateTimeSchemaColumn.ParentObject = oTable;
                        loModifiedDateTimeSchemaColumn.Length = 0;
                        loModifiedDateTimeSchemaColumn.UseSearchOrder = 0;
                        loModifiedDateTimeSchemaColumn.ShowSearchOrder = 0;
                        loModifiedDateTimeSchemaColumn.DefaultValue = "";
                        loModifiedDateTimeSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",loModifiedDateTimeSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loAPPLANLOGKEYSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loAPPLANLOGKEYSchemaColumn.Name = "APPLANLOGKEY";
                        loAPPLANLOGKEYSchemaColumn.CommonID = "LogKey";
                        loAPPLANLOGKEYSchemaColumn.DataType = "I";
                        loAPPLANLOGKEYSchemaColumn.ParentObject = oTable;
                        loAPPLANLOGKEYSchemaColumn.Length = 0;
                        loAPPLANLOGKEYSchemaColumn.UseSearchOrder = 0;
                        loAPPLANLOGKEYSchemaColumn.ShowSearchOrder = 0;
                        loAPPLANLOGKEYSchemaColumn.DefaultValue = "";
                        loAPPLANLOGKEYSchemaColumn.HasCheckConstraint = false;
                        loAPPLANLOGKEYSchemaColumn.Key = "PRIMARY";
                        loAPPLANLOGKEYSchemaColumn.RefTable = "ZEQ_PLANLOG";
                        oTable.PrimaryKeyColl.Add("APPLANLOGKEY");
                        oTable.Columns.Add("APPLANLOGKEY",loAPPLANLOGKEYSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loLOGTYPESchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loLOGTYPESchemaColumn.Name = "LOGTYPE";
                        loLOGTYPESchemaColumn.CommonID = "LogType";
                        loLOGTYPESchemaColumn.DataType = "V";
                        loLOGTYPESchemaColumn.ParentObject = oTable;
                        loLOGTYPESchemaColumn.Length = 10;
                        loLOGTYPESchemaColumn.UseSearchOrder = 0;
                        loLOGTYPESchemaColumn.ShowSearchOrder = 0;
                        loLOGTYPESchemaColumn.DefaultValue = " ";
                        loLOGTYPESchemaColumn.HasCheckConstraint = false;
                        loLOGTYPESchemaColumn.FKey = "CDR.Planning.PLANLOGTYPE";
                        loLOGTYPESchemaColumn.FKeyAsCommonID = "CDR.Planning.LogType";
                        loLOGTYPESchemaColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("LOGTYPE",loLOGTYPESchemaColumn);


                        Welririx.Core.Data.SchemaColumn loAPPLANKEYSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loAPPLANKEYSchemaColumn.Name = "APPLANKEY";
                        loAPPLANKEYSchemaColumn.CommonID = "PlanningApplication";
                        loAPPLANKEYSchemaColumn.DataType = "I";
                        loAPPLANKEYSchemaColumn.ParentObject = oTable;
                        loAPPLANKEYSchemaColumn.Length = 0;
                        loAPPLANKEYSchemaColumn.UseSearchOrder = 0;
                        loAPPLANKEYSchemaColumn.ShowSearchOrder = 0;
                        loAPPLANKEYSchemaColumn.DefaultValue = "1";
                        loAPPLANKEYSchemaColumn.HasCheckConstraint = false;
                        loAPPLANKEYSchemaColumn.FKey = "CDR.Planning.PLANAPPL";
                        loAPPLANKEYSchemaColumn.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
                        loAPPLANKEYSchemaColumn.FKeyColName = "APPLANKEY";
                        oTable.Columns.Add("APPLANKEY",loAPPLANKEYSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loAPPLANREVIEWKEYSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loAPPLANREVIEWKEYSchemaColumn.Name = "APPLANREVIEWKEY";
                        loAPPLANREVIEWKEYSchemaColumn.CommonID = "Review";
                        loAPPLANREVIEWKEYSchemaColumn.DataType = "I";
                        loAPPLANREVIEWKEYSchemaColumn.ParentObject = oTable;
                        loAPPLANREVIEWKEYSchemaColumn.Length = 0;
                        loAPPLANREVIEWKEYSchemaColumn.UseSearchOrder = 0;
                        loAPPLANREVIEWKEYSchemaColumn.ShowSearchOrder = 0;
                        loAPPLANREVIEWKEYSchemaColumn.DefaultValue = "1";
                        loAPPLANREVIEWKEYSchemaColumn.HasCheckConstraint = false;
                        loAPPLANREVIEWKEYSchemaColumn.FKey = "CDR.Planning.PLANREVIEW";
                        loAPPLANREVIEWKEYSchemaColumn.FKeyAsCommonID = "CDR.Planning.Review";
                        loAPPLANREVIEWKEYSchemaColumn.FKeyColName = "APPLANREVIEWKEY";
                        oTable.Columns.Add("APPLANREVIEWKEY",loAPPLANREVIEWKEYSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loStartDateTimeSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loStartDateTimeSchemaColumn.Name = "STARTDTTM";
                        loStartDateTimeSchemaColumn.CommonID = "StartDateTime";
                        loStartDateTimeSchemaColumn.DataType = "T";
                        loStartDateTimeSchemaColumn.ParentObject = oTable;
                        loStartDateTimeSchemaColumn.Length = 0;
                        loStartDateTimeSchemaColumn.UseSearchOrder = 0;
                        loStartDateTimeSchemaColumn.ShowSearchOrder = 0;
                        loStartDateTimeSchemaColumn.DefaultValue = "";
                        loStartDateTimeSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM",loStartDateTimeSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loStartedBySchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loStartedBySchemaColumn.Name = "STARTBY";
                        loStartedBySchemaColumn.CommonID = "StartedBy";
                        loStartedBySchemaColumn.DataType = "V";
                        loStartedBySchemaColumn.ParentObject = oTable;
                        loStartedBySchemaColumn.Length = 12;
                        loStartedBySchemaColumn.UseSearchOrder = 0;
                        loStartedBySchemaColumn.ShowSearchOrder = 0;
                        loStartedBySchemaColumn.DefaultValue = " ";
                        loStartedBySchemaColumn.HasCheckConstraint = false;
                        loStartedBySchemaColumn.FKey = "Resources.EMPLOYEE";
                        loStartedBySchemaColumn.FKeyAsCommonID = "Resources.Employee";
                        loStartedBySchemaColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("STARTBY",loStartedBySchemaColumn);


                        Welririx.Core.Data.SchemaColumn loStopDateTimeSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loStopDateTimeSchemaColumn.Name = "STOPDTTM";
                        loStopDateTimeSchemaColumn.CommonID = "StopDateTime";
                        loStopDateTimeSchemaColumn.DataType = "T";
                        loStopDateTimeSchemaColumn.ParentObject = oTable;
                        loStopDateTimeSchemaColumn.Length = 0;
                        loStopDateTimeSchemaColumn.UseSearchOrder = 0;
                        loStopDateTimeSchemaColumn.ShowSearchOrder = 0;
                        loStopDateTimeSchemaColumn.DefaultValue = "";
                        loStopDateTimeSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STOPDTTM",loStopDateTimeSchemaColumn);


                        Welririx.Core.Data.SchemaColumn loStoppedBySchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loStoppedBySchemaColumn.Name = "STOPBY";
                        loStoppedBySchemaColumn.CommonID = "StoppedBy";
                        loStoppedBySchemaColumn.DataType = "V";
                        loStoppedBySchemaColumn.ParentObject = oTable;
                        loStoppedBySchemaColumn.Length = 12;
                        loStoppedBySchemaColumn.UseSearchOrder = 0;
                        loStoppedBySchemaColumn.ShowSearchOrder = 0;
                        loStoppedBySchemaColumn.DefaultValue = " ";
                        loStoppedBySchemaColumn.HasCheckConstraint = false;
                        loStoppedBySchemaColumn.FKey = "Resources.EMPLOYEE";
                        loStoppedBySchemaColumn.FKeyAsCommonID = "Resources.Employee";
                        loStoppedBySchemaColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("STOPBY",loStoppedBySchemaColumn);


                        Welririx.Core.Data.SchemaColumn loTotalTimeSchemaColumn = new Welririx.Core.Data.SchemaColumn();
                        loTotalTimeSchemaColumn.Name = "TOTALTIME";
                        loTotalTimeSchemaColumn.CommonID = "TotalTime";
                        loTotalTimeSchemaColumn.DataType = "F";
                        loTotalTimeSchemaColumn.ParentObject = oTable;
                        loTotalTimeSchemaColumn.Length = 0;
                        loTotalTimeSchemaColumn.UseSearchOrder = 0;
                        loTotalTimeSchemaColumn.ShowSearchOrder = 0;
                        loTotalTimeSchemaColumn.DefaultValue = "";
                        loTotalTimeSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("TOTALTIME",loTotalTimeSchemaColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return loResult;
        }

        ///<summary>
        ///Returns the table name of the child collection for the given foreign key common id.
        ///</summary>
        ///<param name="sFKCommonID">The common id of the foreign key.</param>
        public static string GetTableNameOfChildCollection( string sFKCommonID )
        {
            return null;
        }

        ///<summary>
        ///Returns the schema of the underlying database table
        ///</summary>
        ///<param name="oTable">A reference parameter to assign the schema to.</param>
        protected override Welririx.Core.Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
        {
            Welririx.Core.Result loResult = Welririx.Core.Result.Success;
            oTable = null;
            loResult = GetSchemaTable( out oTable);
            if (loResult.IsSuccess)
                loResult = base.AppendParentClassColumnsToSchema(ref oTable);

            return loResult ;
        }       
        #endregion

        #region SetDefaultValues

        ///<summary>
        ///This method sets all the data values to their default state.
        ///</summary>
        public override void SetDefaultValues() 
        {
            mLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            mLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            mLogBaseData.APPLANINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            mLogBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
            mLogBaseData.APPLANLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            mLogBaseData.APPLANREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
            mLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            mLogBaseData.LOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            mLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            mLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            mLogBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
            mLogBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            mLogBaseData.STOPBY = Welririx.Core.Business.NullDefault.StringDefault;
            mLogBaseData.STOPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            mLogBaseData.TOTALTIME = Welririx.Core.Business.NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }
        #endregion

        #region ComponentData
        ///<summary>
        ///This class is used internally to store data values.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
        public class LogBaseData : Welririx.Core.Business.ComponentData<LogBaseData>
        {
            ///<summary>
            ///The constructor accepts a parameter to set the length of the array.
            ///</summary>
            public LogBaseData() : base(16) {}

            ///<summary>
            ///Represents the database column ADDBY
            ///</summary>
            public string ADDBY;
            ///<summary>
            ///Represents the database column ADDDTTM
            ///</summary>
            public System.DateTime ADDDTTM;
            ///<summary>
            ///Represents the database column APPLANINSPKEY
            ///</summary>
            public int APPLANINSPKEY;
            ///<summary>
            ///Represents the database column APPLANKEY
            ///</summary>
            public int APPLANKEY;
            ///<summary>
            ///Represents the database column APPLANLOGKEY
            ///</summary>
            public int APPLANLOGKEY;
            ///<summary>
            ///Represents the database column APPLANREVIEWKEY
            ///</summary>
            public int APPLANREVIEWKEY;
            ///<summary>
            ///Represents the database column COMMENTS
            ///</summary>
            public string COMMENTS;
            ///<summary>
            ///Represents the database column COMMENTS_SEARCH
            ///</summary>
            public string COMMENTS_SEARCH;
            ///<summary>
            ///Represents the database column LOGTYPE
            ///</summary>
            public string LOGTYPE;
            ///<summary>
            ///Represents the database column MODBY
            ///</summary>
            public string MODBY;
            ///<summary>
            ///Represents the database column MODDTTM
            ///</summary>
            public System.DateTime MODDTTM;
            ///<summary>
            ///Represents the database column STARTBY
            ///</summary>
            public string STARTBY;
            ///<summary>
            ///Represents the database column STARTDTTM
            ///</summary>
            public System.DateTime STARTDTTM;
            ///<summary>
            ///Represents the database column STOPBY
            ///</summary>
            public string STOPBY;
            ///<summary>
            ///Represents the database column STOPDTTM
            ///</summary>
            public System.DateTime STOPDTTM;
            ///<summary>
            ///Represents the database column TOTALTIME
            ///</summary>
            public double TOTALTIME;

            ///<summary>
            ///Retrieves the numerical index of a property name.
            ///</summary>
            ///<param name="name">The property name to retrieve the index for</param>
            ///<returns>The index of the property or -1 if the property name does not exist</returns>
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "APPLANINSPKEY":
                        iIndex = 2;
                        break;
                    case "APPLANKEY":
                        iIndex = 3;
                        break;
                    case "APPLANLOGKEY":
                        iIndex = 4;
                        break;
                    case "APPLANREVIEWKEY":
                        iIndex = 5;
                        break;
                    case "COMMENTS":
                        iIndex = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        iIndex = 7;
                        break;
                    case "LOGTYPE":
                        iIndex = 8;
                        break;
                    case "MODBY":
                        iIndex = 9;
                        break;
                    case "MODDTTM":
                        iIndex = 10;
                        break;
                    case "STARTBY":
                        iIndex = 11;
                        break;
                    case "STARTDTTM":
                        iIndex = 12;
                        break;
                    case "STOPBY":
                        iIndex = 13;
                        break;
                    case "STOPDTTM":
                        iIndex = 14;
                        break;
                    case "TOTALTIME":
                        iIndex = 15;
                        break;
                }
                return iIndex;
            }

            ///<summary>
            ///used internally to copy assign all values
            ///</summary>
            ///<param name="from">The source from which we are copying</param>
            ///<param name="to">The recipient into which we are copying</param>
            protected override void Copy(LogBaseData from, LogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANINSPKEY = from.APPLANINSPKEY;
                to.APPLANKEY = from.APPLANKEY;
                to.APPLANLOGKEY = from.APPLANLOGKEY;
                to.APPLANREVIEWKEY = from.APPLANREVIEWKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.LOGTYPE = from.LOGTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STARTBY = from.STARTBY;
                to.STARTDTTM = from.STARTDTTM;
                to.STOPBY = from.STOPBY;
                to.STOPDTTM = from.STOPDTTM;
                to.TOTALTIME = from.TOTALTIME;
            }

        }
        #endregion

        #endregion
    }
}
