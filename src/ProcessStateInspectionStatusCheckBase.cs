using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Component to manage the ProcessStateInspectionStatusCheckBase record.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateInspectionStatusCheckBase : Welririx.Core.Business.Component
                                                                , IProcessStateInspectionStatusCheckBase
    {
        #region Constructors and Initializers

        public ProcessStateInspectionStatusCheckBase()
        {
            m_sTableName = "PLANPROCSTATECHKINSP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKINSPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
            SetDefaultValues();
        }
        
        public ProcessStateInspectionStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANPROCSTATECHKINSP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKINSPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
            SetDefaultValues();
        }

        #endregion //Constructors and Initializers

        protected static SchemaTable       m_SchemaTable;
        private   ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData
                                = new ProcessStateInspectionStatusCheckBaseData();

        /// <summary>
        /// ADDBY
        /// ADDDTTM
        /// RESULT
        /// APPLANINSPTYPEKEY
        /// MODBY
        /// MODDTTM
        /// APPLANPROCSTATECHKINSPKEY
        /// APPLANPROCSTATECHKKEY
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateInspectionStatusCheckBaseData : ComponentData<ProcessStateInspectionStatusCheckBaseData>
        {
            public string      ADDBY;
            public DateTime    ADDDTTM;
            public int         APPLANINSPTYPEKEY;
            public int         APPLANPROCSTATECHKINSPKEY;
            public int         APPLANPROCSTATECHKKEY;
            public string      MODBY;
            public DateTime    MODDTTM;
            public string      RESULT;

            /// <summary>
            /// Default Constructor
            /// </summary>
            public ProcessStateInspectionStatusCheckBaseData() : base(8)
            {
            }

            /// <summary>
            /// Gets the Index number of a specific column
            /// </summary>
            /// <param name="name">Name of the property</param>
            /// <returns>Index number of the property</returns>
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
                    case "APPLANINSPTYPEKEY":
                        iIndex = 2;
                        break;
                    case "APPLANPROCSTATECHKINSPKEY":
                        iIndex = 3;
                        break;
                    case "APPLANPROCSTATECHKKEY":
                        iIndex = 4;
                        break;
                    case "MODBY":
                        iIndex = 5;
                        break;
                    case "MODDTTM":
                        iIndex = 6;
                        break;
                    case "RESULT":
                        iIndex = 7;
                        break;

                }

                return iIndex;
            }

            /// <summary>
            /// Copies the component data
            /// </summary>
            /// <param name="from">From</param>
            /// <param name="to">To</param>
            protected override void Copy(ProcessStateInspectionStatusCheckBaseData from, ProcessStateInspectionStatusCheckBaseData to)
            {
                to.ADDBY                       = from.ADDBY;
                to.ADDDTTM                     = from.ADDDTTM;
                to.APPLANINSPTYPEKEY           = from.APPLANINSPTYPEKEY;
                to.APPLANPROCSTATECHKINSPKEY   = from.APPLANPROCSTATECHKINSPKEY;
                to.APPLANPROCSTATECHKKEY       = from.APPLANPROCSTATECHKKEY;
                to.MODBY                       = from.MODBY;
                to.MODDTTM                     = from.MODDTTM;
                to.RESULT                      = from.RESULT;
            }
        }

        public virtual IInspectionResult InspectionResult
        {
            get
            {
                if (CanAutoLoad("RESULT")) LoadByKey();

                Result result = null;
                IComponent oChild = null;

                if (_processStateInspectionStatusCheckBaseData.RESULT == NullDefault.StringDefault)
                {
                    _processStateInspectionStatusCheckBaseData.RESULT = " ";
                    _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                }

                result = GetChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult", ref oChild, true);
                if (result[0].Code == 30L)
                {
                    ((IComponentCode)(IInspectionResult)oChild).Code = _processStateInspectionStatusCheckBaseData.RESULT;
                }
                else if (oChild != null)
                {
                    _processStateInspectionStatusCheckBaseData.RESULT = ((IComponentCode)(IInspectionResult)oChild).Code;
                    InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                }

                return (IInspectionResult)oChild;
            }

            set
            {
                if (CanAutoLoad("RESULT")) LoadByKey();

                bool bValueChanged = false;
                if ((value == null && _processStateInspectionStatusCheckBaseData.RESULT != NullDefault.StringDefault) || (value != null && _processStateInspectionStatusCheckBaseData.RESULT != (((IComponentCode)value).Code)))
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                    bValueChanged = true;
                }
                if (value == null || ((IComponentCode)value).Code == "")
                {
                    this.RemoveChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult");
                    _processStateInspectionStatusCheckBaseData.RESULT = " ";
                }
                else
                {
                    this.SetChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.RESULT = ((IComponentCode)value).Code;
                }
                _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                if (bValueChanged) InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
            }
        }

        public virtual IInspectionType InspectionType
        {
            get
            {
                if (CanAutoLoad("APPLANINSPTYPEKEY")) LoadByKey();

                Result result = null;
                IComponent oChild = null;

                if (_processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY == NullDefault.IntDefault)
                {
                    _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = 1;
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANINSPTYPEKEY");
                }

                result = GetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", ref oChild, true);
                if (result[0].Code == 30L)
                {
                    ((IInspectionTypeBase)(IInspectionType)oChild).InspectionTypeKey = _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY;
                }
                else if (oChild != null)
                {
                    _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = ((IInspectionTypeBase)(IInspectionType)oChild).InspectionTypeKey;
                    InternalOnPropertyChanged("APPLANINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY);
                }

                return (IInspectionType)oChild;
            }

            set
            {
                if (CanAutoLoad("APPLANINSPTYPEKEY")) LoadByKey();

                bool bValueChanged = false;
                if ((value == null && _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY != (((IInspectionTypeBase)value).InspectionTypeKey)))
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APPLANINSPTYPEKEY");
                    bValueChanged = true;
                }
                if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Planning.InspectionType", "InspectionType");
                    _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
                }
                _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANINSPTYPEKEY");
                if (bValueChanged) InternalOnPropertyChanged("APPLANINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY);
            }
        }

        public virtual int ProcessStateInspectionStatusCheckKey
        {
            get 
            {
                return _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY;
            }
            
            set
            {
                bool bNotifyParent = false;
                bool bValueChanged = false;
                if (_processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY != value) 
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKINSPKEY");
                    bValueChanged = true;
                    IsValid  = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _processStateInspectionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKINSPKEY");
                    _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = NullDefault.IntDefault; 
                }
                else
                {
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKINSPKEY");
                    _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = value; 
                }
                if (bNotifyParent) NotifyParent();
                if (bValueChanged) InternalOnPropertyChanged("APPLANPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY);
            }
        }

        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APPLANPROCSTATECHKKEY")) LoadByKey();

                Result result = null;
                IComponent oChild = null;

                if (_processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
                }

                result = GetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oChild, true);
                if (result[0].Code == 30L)
                {
                    ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey = _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                }
                else if (oChild != null)
                {
                    _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
                }

                return (IProcessStateStatusCheck)oChild;
            }

            set
            {
                if (CanAutoLoad("APPLANPROCSTATECHKKEY")) LoadByKey();

                bool bValueChanged = false;
                if ((value == null && _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY != NullDefault.IntDefault) || (value != null && _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY != (((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey)))
                {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
                    bValueChanged = true;
                }
                if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
                }
                _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
                if (bValueChanged) InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
            }
        }

        /// <summary>
        /// License for this component
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        
        #region Data Access Methods
        
        /// <summary>
        /// Provides access to the underlying data structure of the component
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return _processStateInspectionStatusCheckBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult    = Result.Success;
            //Cycle through the inherited class first
            result = base.CheckAllRequired();

            if (IsNull("APPLANPROCSTATECHKINSPKEY") && ComponentStatus != ComponentProcessStatus.CreateChildren)
                result = result.Add(
                    new Result(4743001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateInspectionStatusCheckKey", "ProcessStateInspectionStatusCheck" })));

            if(ProcessStateStatusCheck != null)
            {
                 childResult = ProcessStateStatusCheck.CheckRequiredIDs();                
            }
            if (ProcessStateStatusCheck == null || ProcessStateStatusCheck.IsNullRec || IsNull("APPLANPROCSTATECHKKEY") || !childResult.IsSuccess )
            {
                    result = result.Add(childResult);
                    result = result.Add(
                    new Result(4743002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateStatusCheck", "ProcessStateInspectionStatusCheck" })));
            }
            return result;
        }

        // Checks  if foreign keys exist (referential integrity)
        protected override Result CheckChildrenInDatabase()
        {
            Result result         = Result.Success;
            Result childResult    = Result.Success;

            //Cycle through the inherited class first
            result = base.CheckChildrenInDatabase();
                

            if (InspectionResult != null)
            {
                childResult = InspectionResult.CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4743004L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InspectionResult" })));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("RESULT") && !InspectionResult.IsEffective && ((IReadOnlyComponent)InspectionResult).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionResult" })));
                }
                else
                {
                        InspectionResult = InspectionResult;
                }
            }


            if (InspectionType != null)
            {
                childResult = InspectionType.CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4743000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InspectionType" })));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APPLANINSPTYPEKEY") && !InspectionType.IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionType" })));
                }
                else
                {
                        InspectionType = InspectionType;
                }
            }


            if(ProcessStateStatusCheck != null)
            {
                childResult = ProcessStateStatusCheck.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4743003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ProcessStateStatusCheck" })));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APPLANPROCSTATECHKKEY") && !ProcessStateStatusCheck.IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ProcessStateStatusCheck" })));
                }
                else
                {
                        ProcessStateStatusCheck = ProcessStateStatusCheck;
                }
            }


            return result;
        }

        /// <summary>
        /// Used to retrieve the column field values.
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <returns>Field value of the column.</returns>        
        public override object GetDataValue(string name)
        {
            object currentValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    currentValue = _processStateInspectionStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    currentValue = _processStateInspectionStatusCheckBaseData.ADDDTTM;
                    break;
                case "APPLANINSPTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    currentValue = _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY;
                    break;
                case "APPLANPROCSTATECHKINSPKEY":
                    currentValue = _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY;
                    break;
                case "APPLANPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    currentValue = _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    currentValue = _processStateInspectionStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    currentValue = _processStateInspectionStatusCheckBaseData.MODDTTM;
                    break;
                case "RESULT":
                    if (CanAutoLoad(name)) LoadByKey();
                    currentValue = _processStateInspectionStatusCheckBaseData.RESULT;
                    break;

                default:
                    currentValue = base.GetDataValue(name);
                    break;
            }

            return currentValue;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKINSP_RESULT1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PLANPROCSTATECHKINSP_RESULT";
                oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKINSP";
                oRelation.FromKey = "RESULT";
                oRelation.ToProdFamAndTable = "CDR.Planning.PLANINSPRESULT";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "ProcessStateInspStatusChecks";
                oFKRelationships.Add("FK_PLANPROCSTATECHKINSP_RESULT1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKINSP_INSTYP1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PLANPROCSTATECHKINSP_INSTYP";
                oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKINSP";
                oRelation.FromKey = "APPLANINSPTYPEKEY";
                oRelation.ToProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
                oRelation.ToKey = "APPLANINSPTYPEKEY";
                oRelation.CommonID = "ProcessStateInspectionStatusChecks";
                oFKRelationships.Add("FK_PLANPROCSTATECHKINSP_INSTYP1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKINSP_CHKKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PLANPROCSTATECHKINSP_CHKKEY";
                oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKINSP";
                oRelation.FromKey = "APPLANPROCSTATECHKKEY";
                oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCSTATECHECK";
                oRelation.ToKey = "APPLANPROCSTATECHKKEY";
                oRelation.CommonID = "ProcessStateInspStatusChecks";
                oFKRelationships.Add("FK_PLANPROCSTATECHKINSP_CHKKEY1", oRelation);
            }
            return result;
        }

        private static object m_SchemaTableSync = new object();

        // Declare the SchemaTable for this component.
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANPROCSTATECHKINSP";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ProcessStateInspectionStatusCheck";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Planning.ProcessStateInspectionStatusCheck";
                        oTable.TableType = Welririx.Core.Data.TableType.Detail;
                        SchemaColumn oColumn = null;
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "RESULT";
                        oColumn.CommonID = "InspectionResult";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANINSPRESULT";
						oColumn.FKeyAsCommonID = "CDR.Planning.InspectionResult";
						oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("RESULT", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APPLANINSPTYPEKEY";
                        oColumn.CommonID = "InspectionType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANINSPTYPE";
						oColumn.FKeyAsCommonID = "CDR.Planning.InspectionType";
						oColumn.FKeyColName = "APPLANINSPTYPEKEY";
                        oTable.Columns.Add("APPLANINSPTYPEKEY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APPLANPROCSTATECHKINSPKEY";
                        oColumn.CommonID = "ProcessStateInspectionStatusCheckKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PLANPROCSTATECHKINSP";
                        oTable.PrimaryKeyColl.Add("APPLANPROCSTATECHKINSPKEY");
                        oTable.Columns.Add("APPLANPROCSTATECHKINSPKEY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APPLANPROCSTATECHKKEY";
                        oColumn.CommonID = "ProcessStateStatusCheck";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANPROCSTATECHECK";
						oColumn.FKeyAsCommonID = "CDR.Planning.ProcessStateStatusCheck";
						oColumn.FKeyColName = "APPLANPROCSTATECHKKEY";
                        oTable.Columns.Add("APPLANPROCSTATECHKKEY", oColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            // always return the object
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
				default:
					return null;
            }

        }// Override the SchemaTable for this component.
       
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable (out oTable);

            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _processStateInspectionStatusCheckBaseData.ADDBY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateInspectionStatusCheckBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _processStateInspectionStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("ADDBY");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _processStateInspectionStatusCheckBaseData.ADDDTTM)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateInspectionStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateInspectionStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "APPLANINSPTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APPLANINSPTYPEKEY");
                            _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APPLANINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("APPLANINSPTYPEKEY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANINSPTYPEKEY");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APPLANPROCSTATECHKINSPKEY":
                    if (value is int)
                    {
                        if ((int)value != _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKINSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKINSPKEY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKINSPKEY");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APPLANPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
                            _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _processStateInspectionStatusCheckBaseData.MODBY)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("MODBY");
                            _processStateInspectionStatusCheckBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _processStateInspectionStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("MODBY");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _processStateInspectionStatusCheckBaseData.MODDTTM)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateInspectionStatusCheckBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _processStateInspectionStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("MODDTTM");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "RESULT":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _processStateInspectionStatusCheckBaseData.RESULT)
                        {
                            _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                            _processStateInspectionStatusCheckBaseData.RESULT = (string)value;
                            InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
                        }
                        else
                        {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                        }

                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets the component internal data store values to database defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            _processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        #endregion //Data Access Methods
    }
}
