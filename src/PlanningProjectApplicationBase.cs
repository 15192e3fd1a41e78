namespace Welririx.CDR.Planning
{
    #region Using directives

    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.CDR.Project;

    #endregion

    [GeneratedCodeAttribute("Example Software - Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanningProjectApplicationBase :
        LinkComponent, 
        IPlanningProjectApplicationBase
    {
        #region Constructors
        public PlanningProjectApplicationBase()
        {
            m_sTableName = "PLANPROJAPPL";
            KeyColumns.Add( new DBRef(m_sTableName, "APPLANPROJAPPLKEY"));
            IDColumns.Add( new DBRef(m_sTableName, "APPLANKEY"));
            IDColumns.Add( new DBRef(m_sTableName, "APPROJKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            SetDefaultValues();
        }

        public PlanningProjectApplicationBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANPROJAPPL";
            KeyColumns.Add( new DBRef(m_sTableName, "APPLANPROJAPPLKEY"));
            IDColumns.Add( new DBRef(m_sTableName, "APPLANKEY"));
            IDColumns.Add( new DBRef(m_sTableName, "APPROJKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            SetDefaultValues();
        }

        #endregion

        #region Schema
        /// <summary>
        /// Cached schema table.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            //Check table first.
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "PLANPROJAPPL";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "PlanningProjectApplication";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.PlanningProjectApplication";
                        oTable.TableType = (TableType)76;

                        SchemaColumn column = null;

                        column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)30;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);


                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)0;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);


                        column = new SchemaColumn();
                        column.Name = "COMMENTS";
                        column.CommonID = "Comments";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)300;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", column);

                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)30;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);


                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)0;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);




                        column = new SchemaColumn();
                        column.Name = "APPLANKEY";
                        column.CommonID = "PlanningApplication";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)0;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANAPPL";
                        column.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
                        column.FKeyColName = "APPLANKEY";
                        column.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("PlanningApplication");
                        oTable.Columns.Add("APPLANKEY", column);


                        column = new SchemaColumn();
                        column.Name = "APPLANPROJAPPLKEY";
                        column.CommonID = "PlanningProjectApplicationKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)0;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_PLANPROJAPPL";
                        oTable.PrimaryKeyColl.Add("APPLANPROJAPPLKEY");
                        oTable.Columns.Add("APPLANPROJAPPLKEY", column);


                        column = new SchemaColumn();
                        column.Name = "APPROJKEY";
                        column.CommonID = "ProjectApplication";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = (System.Int16)0;
                        column.UseSearchOrder = (System.Int16)0;
                        column.ShowSearchOrder = (System.Int16)0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Project.PROJAPPL";
                        column.FKeyAsCommonID = "CDR.Project.ProjectApplication";
                        column.FKeyColName = "APPROJKEY";
                        column.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ProjectApplication");
                        oTable.Columns.Add("APPROJKEY", column);


                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;
            result = GetSchemaTable(out oTable);

            if ( result.IsSuccess )
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!(oFKRelationships.ContainsKey("FK_PLANPROJAPPL_PLANKEY1")))
            {
                CRelation newRelationship = new CRelation();
                
                newRelationship.Name = "FK_PLANPROJAPPL_PLANKEY";
                newRelationship.FromProdFamAndTable = "CDR.Planning.PLANPROJAPPL";
                newRelationship.FromKey = "APPLANKEY";
                newRelationship.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
                newRelationship.ToKey = "APPLANKEY";
                newRelationship.CommonID = "AssociatedProjectApplications";
                oFKRelationships.Add("FK_PLANPROJAPPL_PLANKEY1", newRelationship);
            }

            if (!(oFKRelationships.ContainsKey("FK_PLANPROJAPPL_PROJKEY1")))
            {
                CRelation newRelationship = new CRelation();
                
                newRelationship.Name = "FK_PLANPROJAPPL_PROJKEY";
                newRelationship.FromProdFamAndTable = "CDR.Planning.PLANPROJAPPL";
                newRelationship.FromKey = "APPROJKEY";
                newRelationship.ToProdFamAndTable = "CDR.Project.PROJAPPL";
                newRelationship.ToKey = "APPROJKEY";
                newRelationship.CommonID = "AssociatedPlanningApplications";
                oFKRelationships.Add("FK_PLANPROJAPPL_PROJKEY1", newRelationship);
            }

            return result;
        }

        #endregion

        #region Data

        /// <summary>
        /// System License string.
        /// </summary>
        public override string SystemLicense
        {
            get{return "CDR|CDR Planning";}
        }
        
        #region UnderlyingDataStore
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _planningProjectApplicationBaseData; }
        }
        #endregion

        #region Class
        [GeneratedCodeAttribute("Example Software - Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class PlanningProjectApplicationBaseData : ComponentData<PlanningProjectApplicationBaseData>
        {
            public PlanningProjectApplicationBaseData() : base(8)
            { }
            #region Fields
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 APPLANKEY;
            public System.Int32 APPLANPROJAPPLKEY;
            public System.Int32 APPROJKEY;
            public System.String COMMENTS;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            #endregion

            #region Methods
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        result = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        result = 1;
                        break;
                    }
                    case "APPLANKEY":
                    {
                        result = 2;
                        break;
                    }
                    case "APPLANPROJAPPLKEY":
                    {
                        result = 3;
                        break;
                    }
                    case "APPROJKEY":
                    {
                        result = 4;
                        break;
                    }
                    case "COMMENTS":
                    {
                        result = 5;
                        break;
                    }
                    case "MODBY":
                    {
                        result = 6;
                        break;
                    }
                    case "MODDTTM":
                    {
                        result = 7;
                        break;
                    }
                }
                return result;
            }

            protected override void Copy(
                PlanningProjectApplicationBaseData from,
                PlanningProjectApplicationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANKEY = from.APPLANKEY;
                to.APPLANPROJAPPLKEY = from.APPLANPROJAPPLKEY;
                to.APPROJKEY = from.APPROJKEY;
                to.COMMENTS = from.COMMENTS;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            #endregion
        }
        #endregion
        #endregion

        #region ComponentData Structure
        private PlanningProjectApplicationBaseData _planningProjectApplicationBaseData = new PlanningProjectApplicationBaseData();
        #endregion

        #region Properties

        #region Comments
        public virtual string Comments
        {
            get
            {
                // check the load state
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                return _planningProjectApplicationBaseData.COMMENTS;
            }
            set
            {
                // check the load state
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                bool setDirtyFlag = false;

                if (_planningProjectApplicationBaseData.COMMENTS != value)
                {
                    _planningProjectApplicationBaseData.SetDirty("COMMENTS");
                    setDirtyFlag = true;
                }

                if (IsEmptyValue(value))
                {
                    _planningProjectApplicationBaseData.SetNull("COMMENTS");
                    _planningProjectApplicationBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _planningProjectApplicationBaseData.SetNotNull("COMMENTS");
                    _planningProjectApplicationBaseData.COMMENTS = value;
                }

                if (setDirtyFlag)
                {
                    InternalOnPropertyChanged("COMMENTS", _planningProjectApplicationBaseData.COMMENTS);
                }
            }
        }

        #endregion

        #region PlanningApplication

        public virtual IPlanningApplication PlanningApplication
        {
            get
            {
                // check the load state
                if (CanAutoLoad("APPLANKEY"))
                {
                    LoadByKey();
                }

                //Get the foreign key for optional relationships, which aren't enforced in the collections at the child level.
                //In this case, go and get a reference to the null record.
                Result ThisResult = null;
                IComponent thisChild = null;

                //Set to the null record if no foreign key found
                if (_planningProjectApplicationBaseData.APPLANKEY == NullDefault.IntDefault)
                {
                    _planningProjectApplicationBaseData.APPLANKEY = 1;
                    _planningProjectApplicationBaseData.SetNotNull("APPLANKEY");
                }

                ThisResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref thisChild, true);
                
                //Null record guranteed to be returned at this stage
                if (ThisResult[0].Code == 30)
                {
                    ((IPlanningApplication)thisChild).PlanningApplicationKey = _planningProjectApplicationBaseData.APPLANKEY;
                }
                else
                {
                    if (thisChild != null)
                    {
                        _planningProjectApplicationBaseData.APPLANKEY = ((IPlanningApplication)thisChild).PlanningApplicationKey;
                        InternalOnPropertyChanged("APPLANKEY", _planningProjectApplicationBaseData.APPLANKEY);
                    }
                }
                    
                return (IPlanningApplication)thisChild;
            }
            set
            {
                // check the load state
                if (CanAutoLoad("APPLANKEY"))
                {
                    LoadByKey();
                }

                bool setDirtyFlag = false;

                if ((value == null && _planningProjectApplicationBaseData.APPLANKEY != NullDefault.IntDefault)
                    || (value != null && _planningProjectApplicationBaseData.APPLANKEY != value.PlanningApplicationKey))
                {
                    _planningProjectApplicationBaseData.SetDirty("APPLANKEY");
                    setDirtyFlag = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) 
                    {
                        PlanningProjectApplicationKey = NullDefault.IntDefault;
                    }
                }
                if (value == null || value.PlanningApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
                    //Clear out the reference.
                    _planningProjectApplicationBaseData.APPLANKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", value);
                    _planningProjectApplicationBaseData.APPLANKEY = value.PlanningApplicationKey;
                }
                _planningProjectApplicationBaseData.SetNotNull("APPLANKEY");

                if (setDirtyFlag)
                {
                    InternalOnPropertyChanged("APPLANKEY", _planningProjectApplicationBaseData.APPLANKEY);
                }
            }
        }

        #endregion

        #region PlanningProjectApplicationKey

        public virtual int PlanningProjectApplicationKey
        {
            get
            {
                return _planningProjectApplicationBaseData.APPLANPROJAPPLKEY;
            }
            set
            {
                bool notifyAndSetDirty = false;
                bool setDirtyFlag = false;

                if (_planningProjectApplicationBaseData.APPLANPROJAPPLKEY != value)
                {
                    _planningProjectApplicationBaseData.SetDirty("APPLANPROJAPPLKEY");
                    setDirtyFlag = true;
                    IsValid = false;
                    IsLoaded = false;
                    
                    notifyAndSetDirty = true;
                }

                if (IsEmptyValue(value))
                {
                    _planningProjectApplicationBaseData.SetNull("APPLANPROJAPPLKEY");
                    _planningProjectApplicationBaseData.APPLANPROJAPPLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningProjectApplicationBaseData.SetNotNull("APPLANPROJAPPLKEY");
                    _planningProjectApplicationBaseData.APPLANPROJAPPLKEY = value;
                }

                if (notifyAndSetDirty)
                {
                    NotifyParent();
                }

                if (setDirtyFlag)
                {
                    InternalOnPropertyChanged("APPLANPROJAPPLKEY", _planningProjectApplicationBaseData.APPLANPROJAPPLKEY);
                }
            }
        }

        #endregion

        #region ProjectApplication

        public virtual IProjectApplication ProjectApplication
        {
            get
            {
                // check the load state
                if (CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }

                //Get the foreign key for optional relationships, which aren't enforced in the collections at the child level.
                //In this case, go and get a reference to the null record.
                Result ThisResult = null;
                IComponent thisChild = null;

                //Set to the null record if no foreign key found
                if (_planningProjectApplicationBaseData.APPROJKEY == NullDefault.IntDefault)
                {
                    _planningProjectApplicationBaseData.APPROJKEY = 1;
                    _planningProjectApplicationBaseData.SetNotNull("APPROJKEY");
                }

                ThisResult = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref thisChild, true);
                
                //Null record guranteed to be returned at this stage
                if (ThisResult[0].Code == 30)
                {
                    ((Welririx.CDR.Project.IProjectApplication)thisChild).ProjectApplicationKey = _planningProjectApplicationBaseData.APPROJKEY;
                }
                else
                {
                    if (thisChild != null)
                    {
                        _planningProjectApplicationBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplication)thisChild).ProjectApplicationKey;
                        InternalOnPropertyChanged("APPROJKEY", _planningProjectApplicationBaseData.APPROJKEY);
                    }
                }
                    
                return (IProjectApplication)thisChild;
            }
            set
            {
                // check the load state
                if (CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }

                bool setDirtyFlag = false;

                if ((value == null && _planningProjectApplicationBaseData.APPROJKEY != NullDefault.IntDefault)
                    || (value != null && _planningProjectApplicationBaseData.APPROJKEY != value.ProjectApplicationKey))
                {
                    _planningProjectApplicationBaseData.SetDirty("APPROJKEY");
                    setDirtyFlag = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) 
                    {
                        PlanningProjectApplicationKey = NullDefault.IntDefault;
                    }
                }
                if (value == null || value.ProjectApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
                    //Clear out the reference.
                    _planningProjectApplicationBaseData.APPROJKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
                    _planningProjectApplicationBaseData.APPROJKEY = value.ProjectApplicationKey;
                }
                _planningProjectApplicationBaseData.SetNotNull("APPROJKEY");

                if (setDirtyFlag)
                {
                    InternalOnPropertyChanged("APPROJKEY", _planningProjectApplicationBaseData.APPROJKEY);
                }
            }
        }

        #endregion
        #endregion

        #region Dynamic Properties
        public override object GetDataValue(string name)
        {
            object result = null;

            switch (name.ToUpper())
            {

                #region AddedBy
                case "ADDBY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    result = _planningProjectApplicationBaseData.ADDBY;
                    break;
                }
                #endregion AddedBy

                #region AddedDateTime
                case "ADDDTTM":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    result = _planningProjectApplicationBaseData.ADDDTTM;
                    break;
                }
                #endregion AddedDateTime

                #region PlanningApplication
                case "APPLANKEY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    result = _planningProjectApplicationBaseData.APPLANKEY;
                    break;
                }
                #endregion PlanningApplication

                #region PlanningProjectApplicationKey
                case "APPLANPROJAPPLKEY" :
                {
                    result = _planningProjectApplicationBaseData.APPLANPROJAPPLKEY;
                    break;
                }
                #endregion PlanningProjectApplicationKey

                #region ProjectApplication
                case "APPROJKEY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    result = _planningProjectApplicationBaseData.APPROJKEY;
                    break;
                }
                #endregion ProjectApplication

                #region Comments
                case "COMMENTS":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    result = _planningProjectApplicationBaseData.COMMENTS;
                    break;
                }
                #endregion Comments

                #region LastModifiedBy
                case "MODBY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    result = _planningProjectApplicationBaseData.MODBY;
                    break;
                }
                #endregion LastModifiedBy

                #region LastModifiedDateTime
                case "MODDTTM":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    result = _planningProjectApplicationBaseData.MODDTTM;
                    break;
                }
                #endregion LastModifiedDateTime
                default:
                    result = base.GetDataValue(name);
                    break;
            }

            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                #region AddedBy
                case "ADDBY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if (value is System.String)
                    {
                        if ((System.String)value != _planningProjectApplicationBaseData.ADDBY)
                        {
                            _planningProjectApplicationBaseData.SetDirty("ADDBY");
                            _planningProjectApplicationBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _planningProjectApplicationBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion AddedBy

                #region AddedDateTime
                case "ADDDTTM":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _planningProjectApplicationBaseData.ADDDTTM)
                        {
                            _planningProjectApplicationBaseData.SetDirty("ADDDTTM");
                            _planningProjectApplicationBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _planningProjectApplicationBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion AddedDateTime

                #region PlanningApplication
                case "APPLANKEY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _planningProjectApplicationBaseData.APPLANKEY)
                        {
                            _planningProjectApplicationBaseData.SetDirty("APPLANKEY");
                            IsValid = false;
                            _planningProjectApplicationBaseData.APPLANKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APPLANKEY", _planningProjectApplicationBaseData.APPLANKEY);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("APPLANPROJAPPLKEY", NullDefault.IntDefault);
                            }
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("APPLANKEY");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("APPLANKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion PlanningApplication

                #region PlanningProjectApplicationKey
                case "APPLANPROJAPPLKEY" :
                {
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _planningProjectApplicationBaseData.APPLANPROJAPPLKEY)
                        {
                            _planningProjectApplicationBaseData.SetDirty("APPLANPROJAPPLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planningProjectApplicationBaseData.APPLANPROJAPPLKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANPROJAPPLKEY", _planningProjectApplicationBaseData.APPLANPROJAPPLKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("APPLANPROJAPPLKEY");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("APPLANPROJAPPLKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion PlanningProjectApplicationKey

                #region ProjectApplication
                case "APPROJKEY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _planningProjectApplicationBaseData.APPROJKEY)
                        {
                            _planningProjectApplicationBaseData.SetDirty("APPROJKEY");
                            IsValid = false;
                            _planningProjectApplicationBaseData.APPROJKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APPROJKEY", _planningProjectApplicationBaseData.APPROJKEY);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("APPLANPROJAPPLKEY", NullDefault.IntDefault);
                            }
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("APPROJKEY");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("APPROJKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion ProjectApplication

                #region Comments
                case "COMMENTS":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if (value is System.String)
                    {
                        if ((System.String)value != _planningProjectApplicationBaseData.COMMENTS)
                        {
                            _planningProjectApplicationBaseData.SetDirty("COMMENTS");
                            _planningProjectApplicationBaseData.COMMENTS = (System.String)value;
                            InternalOnPropertyChanged("COMMENTS", _planningProjectApplicationBaseData.COMMENTS);
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion Comments

                #region LastModifiedBy
                case "MODBY":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if (value is System.String)
                    {
                        if ((System.String)value != _planningProjectApplicationBaseData.MODBY)
                        {
                            _planningProjectApplicationBaseData.SetDirty("MODBY");
                            _planningProjectApplicationBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _planningProjectApplicationBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion LastModifiedBy

                #region LastModifiedDateTime
                case "MODDTTM":
                {
                    // check the load state
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _planningProjectApplicationBaseData.MODDTTM)
                        {
                            _planningProjectApplicationBaseData.SetDirty("MODDTTM");
                            _planningProjectApplicationBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _planningProjectApplicationBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _planningProjectApplicationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _planningProjectApplicationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
                    }

                    break;
                }
                #endregion LastModifiedDateTime
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }
        #endregion

        #region Validation
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result tempResult = Result.Success;

            result = base.CheckAllRequired();
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tempResult = Result.Success;

            result = base.CheckChildrenInDatabase();
            if (PlanningApplication != null)
            {
                tempResult = PlanningApplication.CheckInDatabase();
                if (!tempResult.IsSuccess)
                {
                    result = result.Add(new Result(4247000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PlanningApplication"})));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("APPLANKEY") && (!PlanningApplication.IsEffective) && ((IReadOnlyComponent)PlanningApplication).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"PlanningApplication"})));
                }
                else
                {
                    PlanningApplication = PlanningApplication;
                }
            }
            if (ProjectApplication != null)
            {
                tempResult = ProjectApplication.CheckInDatabase();
                if (!tempResult.IsSuccess)
                {
                    result = result.Add(new Result(4247001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProjectApplication"})));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("APPROJKEY") && (!ProjectApplication.IsEffective) && ((IReadOnlyComponent)ProjectApplication).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProjectApplication"})));
                }
                else
                {
                    ProjectApplication = ProjectApplication;
                }
            }

            return result;
        }

        #endregion

        #region SetDefaultValues
        /// <summary>
        /// Set default values of the properties. Detail to be defined in subclass.
        /// </summary>
        public override void SetDefaultValues() 
        {
            _planningProjectApplicationBaseData.ADDBY = NullDefault.StringDefault;
            _planningProjectApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planningProjectApplicationBaseData.APPLANKEY = NullDefault.IntDefault;
            _planningProjectApplicationBaseData.APPLANPROJAPPLKEY = NullDefault.IntDefault;
            _planningProjectApplicationBaseData.APPROJKEY = NullDefault.IntDefault;
            _planningProjectApplicationBaseData.COMMENTS = NullDefault.StringDefault;
            _planningProjectApplicationBaseData.MODBY = NullDefault.StringDefault;
            _planningProjectApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
        #endregion
    }
}
