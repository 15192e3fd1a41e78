namespace Welririx.CDR.Planning
{
    #region Usings
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    #endregion

    /// <summary>
    /// Base Class for Welririx.CDR.Planning.ReviewTypeCodeViolationGroup.
    /// This base class holds the data structures for the Welririx.CDR.Planning.ReviewTypeCodeViolationGroup component.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewTypeCodeViolationGroupBase : LinkComponent, IReviewTypeCodeViolationGroupBase
    {
        #region Component Designer generated code

        /// <summary>
        /// Schema details for the Welririx.CDR.Planning.ReviewTypeCodeViolationGroup component.
        /// </summary>
        protected static SchemaTable m_SchemaTable = null;

        #endregion

        /// <summary>
        /// Provides access to the state holders of the Welririx.CDR.Planning.ReviewTypeCodeViolationGroup component.
        /// </summary>
        private ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBaseData();

        /// <summary>
        /// Standard Constructor.
        /// </summary>
        public ReviewTypeCodeViolationGroupBase() : base()
        {
            m_sTableName = "PLANREVIEWTYPECODEVIOLGRP";
            this.KeyColumns.Add(new DBRef(m_sTableName,"PLANREVTYPECODEVIOLGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName,"CODEVIOLGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName,"APPLANREVIEWTYPEKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// This constructor is used for deserialization.
        /// </summary>
        /// <param name="info">Serialization info object.</param>
        /// <param name="context">The context of the serialization.</param>
        public ReviewTypeCodeViolationGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANREVIEWTYPECODEVIOLGRP";
            this.KeyColumns.Add(new DBRef(m_sTableName,"PLANREVTYPECODEVIOLGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName,"CODEVIOLGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName,"APPLANREVIEWTYPEKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// Container for the underlying data for this component.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewTypeCodeViolationGroupBaseData : ComponentData<ReviewTypeCodeViolationGroupBaseData>
        {
            public ReviewTypeCodeViolationGroupBaseData() : base(9) {}

            public System.String ADDBY;

            public System.DateTime ADDDTTM;

            public System.Int32 APPLANREVIEWTYPEKEY;

            public System.String CODEVIOLGRP;

            public System.DateTime EFFDATE;

            public System.DateTime EXPDATE;

            public System.String MODBY;

            public System.DateTime MODDTTM;

            public System.Int32 PLANREVTYPECODEVIOLGRPKEY;

            public override int GetColumnIndex(string name)
            {
                int nIndex = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        nIndex = 0;
                        break;
                    case "ADDDTTM":
                        nIndex = 1;
                        break;
                    case "APPLANREVIEWTYPEKEY":
                        nIndex = 2;
                        break;
                    case "CODEVIOLGRP":
                        nIndex = 3;
                        break;
                    case "EFFDATE":
                        nIndex = 4;
                        break;
                    case "EXPDATE":
                        nIndex = 5;
                        break;
                    case "MODBY":
                        nIndex = 6;
                        break;
                    case "MODDTTM":
                        nIndex = 7;
                        break;
                    case "PLANREVTYPECODEVIOLGRPKEY":
                        nIndex = 8;
                        break;
                }

                return nIndex;
            }

            protected override void Copy(ReviewTypeCodeViolationGroupBaseData from, ReviewTypeCodeViolationGroupBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANREVIEWTYPEKEY = from.APPLANREVIEWTYPEKEY;
                to.CODEVIOLGRP = from.CODEVIOLGRP;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANREVTYPECODEVIOLGRPKEY = from.PLANREVTYPECODEVIOLGRPKEY;
            }
        }

        #region Lazy load and Loaded related properties and methods
        #endregion

        #region Component properties

        /// <summary>
        /// Description: Review Type Code Violation Group
        /// Type: CodeViolationGroup
        /// Table: PLANCODEVIOLGROUP
        /// Column: CODE
        /// </summary>
        public virtual ICodeViolationGroup CodeViolationGroup
        {
            get
            {
                if (CanAutoLoad("CODEVIOLGRP"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oReturnType = null;
                if(_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault)
                {
                    _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");					
                }
                oResult = GetChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup", ref oReturnType, true);
                if(oResult[0].Code == 30L)
                {
                    ((IComponentCode)(ICodeViolationGroup)oReturnType).Code = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                }
                else if(oReturnType != null)
                {
                    _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)(ICodeViolationGroup)oReturnType).Code;
                    InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                }
                return (ICodeViolationGroup)oReturnType;
            }
            set
            {
                if (CanAutoLoad("CODEVIOLGRP"))
                {
                    LoadByKey();
                }
                bool notify = false;
                if ((value == null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault) || (value != null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode)value).Code))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                    notify = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
                }
                if((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup");
                    _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup", value);
                    _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)value).Code;
                }
                _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                if (notify)
                {
                    InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                }
            }
        }
        
        /// <summary>
        /// Description: Effective date of Record
        /// Type: EffectiveDate
        /// Table: PLANREVIEWTYPECODEVIOLGRP
        /// Column: EFFDATE
        /// </summary>
        public virtual System.DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }

                return this._reviewTypeCodeViolationGroupBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                bool notify = false;
                if (_reviewTypeCodeViolationGroupBaseData.EFFDATE != value)
                {
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                    notify = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                    _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                    _reviewTypeCodeViolationGroupBaseData.EFFDATE = value;
                }

                if (notify)
                {
                    InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary>
        /// Description: Expiration Date
        /// Type: ExpireDate
        /// Table: PLANREVIEWTYPECODEVIOLGRP
        /// Column: EXPDATE
        /// </summary>
        public virtual System.DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }

                return this._reviewTypeCodeViolationGroupBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                bool notify = false;
                if (_reviewTypeCodeViolationGroupBaseData.EXPDATE != value)
                {
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                    notify = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                    _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                    _reviewTypeCodeViolationGroupBaseData.EXPDATE = value;
                }

                if (notify)
                {
                    InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
                }
            }
        }
        
        /// <summary>
        /// Description: Review Type of Code Violation Group
        /// Type: ReviewType
        /// Table: PLANREVIEWTYPECODEVIOLGRP
        /// Column: APPLANREVIEWTYPEKEY
        /// </summary>
        public virtual IReviewType ReviewType
        {
            get
            {
                if (CanAutoLoad("APPLANREVIEWTYPEKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oReturnType = null;
                if(_reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY == NullDefault.IntDefault)
                {
                    _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY = 1;
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPLANREVIEWTYPEKEY");					
                }
                oResult = GetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", ref oReturnType, true);
                if(oResult[0].Code == 30L)
                {
                    ((IReviewTypeBase)(IReviewType)oReturnType).ReviewTypeKey = _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY;
                }
                else if(oReturnType != null)
                {
                    _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY = ((IReviewTypeBase)(IReviewType)oReturnType).ReviewTypeKey;
                    InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY);
                }
                return (IReviewType)oReturnType;
            }
            set
            {
                if (CanAutoLoad("APPLANREVIEWTYPEKEY"))
                {
                    LoadByKey();
                }
                bool notify = false;
                if ((value == null && _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                    notify = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
                }
                if((value == null) || (((IReviewTypeBase)value).ReviewTypeKey == 0))
                {
                    RemoveChild("Welririx.CDR.Planning.ReviewType", "ReviewType");
                    _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", value);
                    _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
                }
                _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                if (notify)
                {
                    InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY);
                }
            }
        }
        
        /// <summary>
        /// Description: The system-assigned key to a Review Type Code i Violation Group record. Primary key.
        /// Type: ReviewTypeCodeViolationGroupKey
        /// Table: PLANREVIEWTYPECODEVIOLGRP
        /// Column: PLANREVTYPECODEVIOLGRPKEY
        /// </summary>
        public virtual System.Int32 ReviewTypeCodeViolationGroupKey
        {
            get
            {

                return this._reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY;
            }
            set
            {
                bool invalidate = false;
                bool notify = false;
                if (_reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY != value)
                {
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("PLANREVTYPECODEVIOLGRPKEY");
                    notify = true;
                    IsValid = false;
                    IsLoaded = false;
                    invalidate = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNull("PLANREVTYPECODEVIOLGRPKEY");
                    _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("PLANREVTYPECODEVIOLGRPKEY");
                    _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY = value;
                }
                if (invalidate)
                {
                    NotifyParent();
                }

                if (notify)
                {
                    InternalOnPropertyChanged("PLANREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY);
                }
            }
        }
        
        /// <summary>
        /// Returns true if the component is effective.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date)
                    && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date))
                {
                    return true;
                }
                return false;
            }
        }

        public override string SystemLicense
        {
            get { return "CDR Planning"; }
        }

        /// <summary>
        /// This is used by Pub Sec Core to get a handle to this components datastore.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._reviewTypeCodeViolationGroupBaseData; }
        }
        #endregion

        #region GetData, SetData, Check, IsDirty, and SetDefaultValues Overrides
        /// <summary>
        /// Checks implementations to ensure that all required fields are filled.
        /// </summary>
        /// <returns>Result object indicating success or failure.</returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;

            oResult = base.CheckAllRequired();

            #region CheckRequired overrides
            #endregion
            return oResult;
        }

        /// <summary>
        /// Checks implementations to ensure that all child components are valid.
        /// </summary>
        /// <returns>Result object indicating success or failure.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oReturnResult = Result.Success;

            Result oResult = Result.Success;
            oReturnResult = base.CheckChildrenInDatabase();

            #region Any FK that is a CDR component
            if(this.CodeViolationGroup != null)
            {
                oResult = this.CodeViolationGroup.CheckInDatabase();
                if (!oResult.IsSuccess)
                {
                    oReturnResult = oReturnResult.Add(new Result(3720001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"CodeViolationGroup"})));
                    oReturnResult = oReturnResult.Add(oResult);
                }
                else if (IsDirty("CODEVIOLGRP") && !this.CodeViolationGroup.IsEffective && ((IReadOnlyComponent)this.CodeViolationGroup).IsLoaded == true)
                {
                    oReturnResult = oReturnResult.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new System.String[]{"CodeViolationGroup"})));
                }
                else
                {
                    this.CodeViolationGroup = this.CodeViolationGroup;			
                }
            }
            if(this.ReviewType != null)
            {
                oResult = this.ReviewType.CheckInDatabase();
                if (!oResult.IsSuccess)
                {
                    oReturnResult = oReturnResult.Add(new Result(3720000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"ReviewType"})));
                    oReturnResult = oReturnResult.Add(oResult);
                }
                else if (IsDirty("APPLANREVIEWTYPEKEY") && !this.ReviewType.IsEffective && ((IReadOnlyComponent)this.ReviewType).IsLoaded == true)
                {
                    oReturnResult = oReturnResult.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new System.String[]{"ReviewType"})));
                }
                else
                {
                    this.ReviewType = this.ReviewType;			
                }
            }
            #endregion

            return oReturnResult;
        }

        /// <summary>
        /// Returns the value of the data column specified
        /// </summary>
        /// <param name="name">The logical name of the column to fetch</param>
        /// <returns>Object value.</returns>
        public override object GetDataValue(string name)
        {
            object oReturnObject = null;
        
            switch(name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.ADDDTTM;
                    break;
                }
                case "APPLANREVIEWTYPEKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY;
                    break;
                }
                case "CODEVIOLGRP":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                    break;
                }
                case "EFFDATE":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.EFFDATE;
                    break;
                }
                case "EXPDATE":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.EXPDATE;
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.MODDTTM;
                    break;
                }
                case "PLANREVTYPECODEVIOLGRPKEY":
                {
                    oReturnObject = _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY;
                    break;
                }
                default:
                {
                    oReturnObject = base.GetDataValue(name);
                    break;
                }
            }
            return oReturnObject;
        }

        /// <summary>
        /// Adds the foreign key relationships of this component.
        /// </summary>
        /// <param name="oFKRelationships">The pool to which the relationships are added.</param>
        /// <returns>A Result object with indicating success or failure.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWGRP_CODE1"))
            {
                CRelation oNewRelation = new CRelation();
                oNewRelation.Name = "FK_PLANREVIEWGRP_CODE";
                oNewRelation.FromProdFamAndTable = "CDR.Planning.PLANREVIEWTYPECODEVIOLGRP";
                oNewRelation.FromKey = "CODEVIOLGRP";
                oNewRelation.ToProdFamAndTable = "CDR.Planning.PLANCODEVIOLGROUP";
                oNewRelation.ToKey = "CODE";
                oNewRelation.CommonID = "ReviewTypeCodeViolationGroupCodes";
                oFKRelationships.Add("FK_PLANREVIEWGRP_CODE1", oNewRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANREVGRP_REVIEWTYPEKEY1"))
            {
                CRelation oNewRelation = new CRelation();
                oNewRelation.Name = "FK_PLANREVGRP_REVIEWTYPEKEY";
                oNewRelation.FromProdFamAndTable = "CDR.Planning.PLANREVIEWTYPECODEVIOLGRP";
                oNewRelation.FromKey = "APPLANREVIEWTYPEKEY";
                oNewRelation.ToProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                oNewRelation.ToKey = "APPLANREVIEWTYPEKEY";
                oNewRelation.CommonID = "ReviewTypeKeys";
                oFKRelationships.Add("FK_PLANREVGRP_REVIEWTYPEKEY1", oNewRelation);
            }
            return oResult;
        }
        private static System.Object m_SchemaTableSync = new System.Object();
        /// <summary>
        /// Creates and returns the schema table appropriate for this component.
        /// </summary>
        /// <param name="oTable">A SchemaTable object that represents the schmea for this component.</param>
        /// <returns>A Result object with indicating success or failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
            
                        oTable.Name = "PLANREVIEWTYPECODEVIOLGRP";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ReviewTypeCodeViolationGroup";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.ReviewTypeCodeViolationGroup";
                        oTable.TableType = TableType.Standard;
            
                        SchemaColumn oColumn;	
				        oColumn = new SchemaColumn();
				        oColumn.Name="ADDBY";
				        oColumn.CommonID="AddedBy";
				        oColumn.DataType="V";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)30;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="";
				        oColumn.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDBY", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="ADDDTTM";
				        oColumn.CommonID="AddedDateTime";
				        oColumn.DataType="T";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)0;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="GETDATE()";
				        oColumn.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDDTTM", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="CODEVIOLGRP";
				        oColumn.CommonID="CodeViolationGroup";
				        oColumn.DataType="V";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)30;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue=" ";
				        oColumn.HasCheckConstraint = false;
				        oColumn.FKey = "CDR.Planning.PLANCODEVIOLGROUP";
				        oColumn.FKeyAsCommonID = "CDR.Planning.CodeViolationGroup";
				        oColumn.FKeyColName = "CODE";
				        oColumn.Key = "UNIQUE";
				        oTable.UniqueConstraintColl.Add("CodeViolationGroup");
				        oTable.Columns.Add("CODEVIOLGRP", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="EFFDATE";
				        oColumn.CommonID="EffectiveDate";
				        oColumn.DataType="T";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)0;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="";
				        oColumn.HasCheckConstraint = false;
				        oTable.Columns.Add("EFFDATE", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="EXPDATE";
				        oColumn.CommonID="ExpireDate";
				        oColumn.DataType="T";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)0;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="";
				        oColumn.HasCheckConstraint = false;
				        oTable.Columns.Add("EXPDATE", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="MODBY";
				        oColumn.CommonID="LastModifiedBy";
				        oColumn.DataType="V";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)30;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="";
				        oColumn.HasCheckConstraint = false;
				        oTable.Columns.Add("MODBY", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="MODDTTM";
				        oColumn.CommonID="LastModifiedDateTime";
				        oColumn.DataType="T";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)0;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="";
				        oColumn.HasCheckConstraint = false;
				        oTable.Columns.Add("MODDTTM", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="APPLANREVIEWTYPEKEY";
				        oColumn.CommonID="ReviewType";
				        oColumn.DataType="I";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)0;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="1";
				        oColumn.HasCheckConstraint = false;
				        oColumn.FKey = "CDR.Planning.PLANREVIEWTYPE";
				        oColumn.FKeyAsCommonID = "CDR.Planning.ReviewType";
				        oColumn.FKeyColName = "APPLANREVIEWTYPEKEY";
				        oColumn.Key = "UNIQUE";
				        oTable.UniqueConstraintColl.Add("ReviewType");
				        oTable.Columns.Add("APPLANREVIEWTYPEKEY", oColumn);
            
				        oColumn = new SchemaColumn();
				        oColumn.Name="PLANREVTYPECODEVIOLGRPKEY";
				        oColumn.CommonID="ReviewTypeCodeViolationGroupKey";
				        oColumn.DataType="I";
				        oColumn.ParentObject=oTable;
				        oColumn.Length =(short)0;
				        oColumn.UseSearchOrder = (short)0;
				        oColumn.ShowSearchOrder = (short)0;
				        oColumn.DefaultValue="";
				        oColumn.HasCheckConstraint = false;
				        oColumn.Key = "PRIMARY";
				        oColumn.RefTable = "ZEQ_PLANREVIEWTYPECODEVIOLGRP";
				        oTable.PrimaryKeyColl.Add("PLANREVTYPECODEVIOLGRPKEY");
				        oTable.Columns.Add("PLANREVTYPECODEVIOLGRPKEY", oColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Gets the table name of a child collection based on the provided Fk.
        /// </summary>
        /// <param name="sFKCommonID">String value of the FK.</param>
        /// <returns>String containin the table name.</returns>
        public static System.String GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch(sFKCommonID)
            {
            }
            return null;
        }

        /// <summary>
        /// Gets the schema for this component.
        /// </summary>
        /// <param name="oTable">An out parameter to return the newly created schema.</param>
        /// <returns>A Result object with indicating success or failure.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            Result oResult = Result.Success;

            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// Sets the value of the data column specified
        /// </summary>
        /// <param name="name">The logical name of the column to set</param>
        /// <param name="value">The new value to which to set the data.</param>
        /// <returns>A Result object with indicating success or failure.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
        
            switch(name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((System.String)value != _reviewTypeCodeViolationGroupBaseData.ADDBY)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
                            _reviewTypeCodeViolationGroupBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _reviewTypeCodeViolationGroupBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.ADDDTTM)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
                            _reviewTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _reviewTypeCodeViolationGroupBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "APPLANREVIEWTYPEKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                            IsValid = false;
                            _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY);
                            if(Component.IsEmptyValue(value))
                            {
                                SetDataValue("PLANREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("APPLANREVIEWTYPEKEY");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "CODEVIOLGRP":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((System.String)value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                            IsValid = false;
                            _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (System.String)value;
                            InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                            if(Component.IsEmptyValue(value))
                            {
                                SetDataValue("PLANREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "EFFDATE":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.EFFDATE)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                            _reviewTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "EXPDATE":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.EXPDATE)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                            _reviewTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if ((System.String)value != _reviewTypeCodeViolationGroupBaseData.MODBY)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("MODBY");
                            _reviewTypeCodeViolationGroupBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _reviewTypeCodeViolationGroupBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _reviewTypeCodeViolationGroupBaseData.MODDTTM)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
                            _reviewTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _reviewTypeCodeViolationGroupBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case "PLANREVTYPECODEVIOLGRPKEY":
                {
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("PLANREVTYPECODEVIOLGRPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PLANREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("PLANREVTYPECODEVIOLGRPKEY");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("PLANREVTYPECODEVIOLGRPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                default:
                {
                    oResult = base.SetDataValue(name,value);
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Sets the instance values for the as prescribed by their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
            _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.PLANREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
