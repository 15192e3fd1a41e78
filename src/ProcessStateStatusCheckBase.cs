using System;
using System.Diagnostics;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
    ///<summary>
    ///The PlanningProcessStateStatusCheck component contains definition information of a specific checking process used within the planning and zoning module.
    /// </summary>
    ///<remarks>
    ///<para>
    /// Version: 8.4.0.1510
    /// Release: 8.4.0
    /// </para>
    ///</remarks>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateStatusCheckBase 
        : Component, IProcessStateStatusCheckBase
    {
        #region Private instance fields

        private ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBaseData();                                                                                    
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateStatusCheckBaseData : ComponentData<ProcessStateStatusCheckBaseData>
        {
            public string           ADDBY;
            public DateTime		ADDDTTM;
            public int              APPLANPROCESSSTATEKEY;
            public int		APPLANPROCSTATECHKKEY;
            public int              CHECKFRMLA;
            public string           CHECKTITLE;
            public int              CHECKTYPE;
            public string           DPDESC;
            public DateTime		EFFDATE;
            public DateTime		EXPDATE;
            public string           INTERNALONLYFLAG;
            public string           MODBY;
            public DateTime		MODDTTM;
            public string           STDOPPROC;
            public string           STDOPPROC_SEARCH;
            /// <summary>Initializes a new instance with default values</summary>
            [DebuggerNonUserCode]
            public ProcessStateStatusCheckBaseData () : base (15) {}

            /// <summary>Gets the index of the column whose name is <paramref name="name"/>
            /// within the underlying data store.</summary>
            /// <param name="name">The name of the database column.</param>
            /// <returns>The index of the column, or -1 if <paramref name="name"/> is not a column
            /// of this data store.</returns>
            [DebuggerNonUserCode]
            public override int GetColumnIndex(string name)
            {
                int idx = -1;
                switch (name.ToUpper())
                {
                    default: break;
                    case "ADDBY": idx = 0; break;
                    case "ADDDTTM": idx = 1; break;
                    case "APPLANPROCESSSTATEKEY": idx = 2; break;
                    case "APPLANPROCSTATECHKKEY": idx = 3; break;
                    case "CHECKFRMLA": idx = 4; break;
                    case "CHECKTITLE": idx = 5; break;
                    case "CHECKTYPE": idx = 6; break;
                    case "DPDESC": idx = 7; break;
                    case "EFFDATE": idx = 8; break;
                    case "EXPDATE": idx = 9; break;
                    case "INTERNALONLYFLAG": idx = 10; break;
                    case "MODBY": idx = 11; break;
                    case "MODDTTM": idx = 12; break;
                    case "STDOPPROC": idx = 13; break;
                    case "STDOPPROC_SEARCH": idx = 14; break;
                }            
                return idx;
            }

            protected override void Copy(ProcessStateStatusCheckBaseData from, ProcessStateStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
                to.APPLANPROCSTATECHKKEY = from.APPLANPROCSTATECHKKEY;
                to.CHECKFRMLA = from.CHECKFRMLA;
                to.CHECKTITLE = from.CHECKTITLE;
                to.CHECKTYPE = from.CHECKTYPE;
                to.DPDESC = from.DPDESC;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STDOPPROC = from.STDOPPROC;
                to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
            }
        }
        #endregion

        #region Constructors

        /// <summary>Initializes a new instance with default values</summary>
        public ProcessStateStatusCheckBase()
        {
            m_sTableName = "PLANPROCSTATECHECK";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCSTATECHKKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
            SetDefaultValues();
        }

        /// <summary>Initializes a new instance from serialized data</summary>
        public ProcessStateStatusCheckBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANPROCSTATECHECK";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCSTATECHKKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
            SetDefaultValues();
        }

        #endregion

        #region SchemaTable

        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        /// <summary>Generate a schema table of what columns can be populated
        /// by this component class</summary>
        /// <exclude/>
        public static Result GetSchemaTable( out SchemaTable oTable )
        {
            Result res = Result.Success;
            if ( m_SchemaTable == null )
            {
                lock( m_SchemaTableSync )
                {
                    if ( m_SchemaTable == null )
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANPROCSTATECHECK";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ProcessStateStatusCheck";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true; 
                        oTable.Moniker = "Welririx.CDR.Planning.ProcessStateStatusCheck";
                        oTable.TableType = (Welririx.Core.Data.TableType) 84;
                        #region Column definitions
						SchemaColumn scaddby;
						scaddby = new SchemaColumn();
						scaddby.Name = "ADDBY";
						scaddby.CommonID = "AddedBy";
						scaddby.DataType = "V";
						scaddby.ParentObject = oTable;
						scaddby.Length = 30;
						scaddby.UseSearchOrder = 0;
						scaddby.ShowSearchOrder = 0;
						scaddby.DefaultValue = "";
						scaddby.HasCheckConstraint = false;
						oTable.Columns.Add ("ADDBY", scaddby);
						SchemaColumn scadddttm;
						scadddttm = new SchemaColumn();
						scadddttm.Name = "ADDDTTM";
						scadddttm.CommonID = "AddedDateTime";
						scadddttm.DataType = "T";
						scadddttm.ParentObject = oTable;
						scadddttm.Length = 0;
						scadddttm.UseSearchOrder = 0;
						scadddttm.ShowSearchOrder = 0;
						scadddttm.DefaultValue = "GETDATE()";
						scadddttm.HasCheckConstraint = false;
						oTable.Columns.Add ("ADDDTTM", scadddttm);
						SchemaColumn sccheckfrmla;
						sccheckfrmla = new SchemaColumn();
						sccheckfrmla.Name = "CHECKFRMLA";
						sccheckfrmla.CommonID = "CheckFormula";
						sccheckfrmla.DataType = "I";
						sccheckfrmla.ParentObject = oTable;
						sccheckfrmla.Length = 0;
						sccheckfrmla.UseSearchOrder = 0;
						sccheckfrmla.ShowSearchOrder = 0;
						sccheckfrmla.DefaultValue = "1";
						sccheckfrmla.HasCheckConstraint = false;
						sccheckfrmla.FKey = "Core.EVENTHANDLER";
						sccheckfrmla.FKeyAsCommonID = "Core.EventHandler";
						sccheckfrmla.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add ("CHECKFRMLA", sccheckfrmla);
						SchemaColumn scchecktitle;
						scchecktitle = new SchemaColumn();
						scchecktitle.Name = "CHECKTITLE";
						scchecktitle.CommonID = "CheckTitle";
						scchecktitle.DataType = "V";
						scchecktitle.ParentObject = oTable;
						scchecktitle.Length = 300;
						scchecktitle.UseSearchOrder = 0;
						scchecktitle.ShowSearchOrder = 0;
						scchecktitle.DefaultValue = "";
						scchecktitle.HasCheckConstraint = false;
						oTable.Columns.Add ("CHECKTITLE", scchecktitle);
						SchemaColumn sccheacktype;
						sccheacktype = new SchemaColumn();
						sccheacktype.Name = "CHECKTYPE";
						sccheacktype.CommonID = "CheckType";
						sccheacktype.DataType = "I";
						sccheacktype.ParentObject = oTable;
						sccheacktype.Length = 0;
						sccheacktype.UseSearchOrder = 0;
						sccheacktype.ShowSearchOrder = 0;
						sccheacktype.DefaultValue = "";
						sccheacktype.HasCheckConstraint = true;
						oTable.Columns.Add ("CHECKTYPE", sccheacktype);
						SchemaColumn scdpdesc;
						scdpdesc = new SchemaColumn();
						scdpdesc.Name = "DPDESC";
						scdpdesc.CommonID = "DPDescription";
						scdpdesc.DataType = "V";
						scdpdesc.ParentObject = oTable;
						scdpdesc.Length = 300;
						scdpdesc.UseSearchOrder = 0;
						scdpdesc.ShowSearchOrder = 0;
						scdpdesc.DefaultValue = "";
						scdpdesc.HasCheckConstraint = false;
						oTable.Columns.Add ("DPDESC", scdpdesc);
						SchemaColumn sceffdate;
						sceffdate = new SchemaColumn();
						sceffdate.Name = "EFFDATE";
						sceffdate.CommonID = "EffectiveDate";
						sceffdate.DataType = "T";
						sceffdate.ParentObject = oTable;
						sceffdate.Length = 0;
						sceffdate.UseSearchOrder = 0;
						sceffdate.ShowSearchOrder = 0;
						sceffdate.DefaultValue = "";
						sceffdate.HasCheckConstraint = false;
						oTable.Columns.Add ("EFFDATE", sceffdate);
						SchemaColumn scexpdate;
						scexpdate = new SchemaColumn();
						scexpdate.Name = "EXPDATE";
						scexpdate.CommonID = "ExpireDate";
						scexpdate.DataType = "T";
						scexpdate.ParentObject = oTable;
						scexpdate.Length = 0;
						scexpdate.UseSearchOrder = 0;
						scexpdate.ShowSearchOrder = 0;
						scexpdate.DefaultValue = "";
						scexpdate.HasCheckConstraint = false;
						oTable.Columns.Add ("EXPDATE", scexpdate);
						SchemaColumn scinternalonlyflag;
						scinternalonlyflag = new SchemaColumn();
						scinternalonlyflag.Name = "INTERNALONLYFLAG";
						scinternalonlyflag.CommonID = "IsInternalOnly";
						scinternalonlyflag.DataType = "V";
						scinternalonlyflag.ParentObject = oTable;
						scinternalonlyflag.Length = 1;
						scinternalonlyflag.UseSearchOrder = 0;
						scinternalonlyflag.ShowSearchOrder = 0;
						scinternalonlyflag.DefaultValue = "";
						scinternalonlyflag.HasCheckConstraint = true;
						oTable.Columns.Add ("INTERNALONLYFLAG", scinternalonlyflag);
						SchemaColumn scmodby;
						scmodby = new SchemaColumn();
						scmodby.Name = "MODBY";
						scmodby.CommonID = "LastModifiedBy";
						scmodby.DataType = "V";
						scmodby.ParentObject = oTable;
						scmodby.Length = 30;
						scmodby.UseSearchOrder = 0;
						scmodby.ShowSearchOrder = 0;
						scmodby.DefaultValue = "";
						scmodby.HasCheckConstraint = false;
						oTable.Columns.Add ("MODBY", scmodby);
						SchemaColumn scmoddttm;
						scmoddttm = new SchemaColumn();
						scmoddttm.Name = "MODDTTM";
						scmoddttm.CommonID = "LastModifiedDateTime";
						scmoddttm.DataType = "T";
						scmoddttm.ParentObject = oTable;
						scmoddttm.Length = 0;
						scmoddttm.UseSearchOrder = 0;
						scmoddttm.ShowSearchOrder = 0;
						scmoddttm.DefaultValue = "";
						scmoddttm.HasCheckConstraint = false;
						oTable.Columns.Add ("MODDTTM", scmoddttm);
						SchemaColumn scplanprocesskey;
						scplanprocesskey = new SchemaColumn();
						scplanprocesskey.Name = "APPLANPROCESSSTATEKEY";
						scplanprocesskey.CommonID = "ProcessState";
						scplanprocesskey.DataType = "I";
						scplanprocesskey.ParentObject = oTable;
						scplanprocesskey.Length = 0;
						scplanprocesskey.UseSearchOrder = 0;
						scplanprocesskey.ShowSearchOrder = 0;
						scplanprocesskey.DefaultValue = "1";
						scplanprocesskey.HasCheckConstraint = false;
						scplanprocesskey.FKey = "CDR.Planning.PLANPROCESSSTATE";
						scplanprocesskey.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
						scplanprocesskey.FKeyColName = "APPLANPROCESSSTATEKEY";
						oTable.Columns.Add ("APPLANPROCESSSTATEKEY", scplanprocesskey);
						SchemaColumn scapplanprocstatechkkey;
						scapplanprocstatechkkey = new SchemaColumn();
						scapplanprocstatechkkey.Name = "APPLANPROCSTATECHKKEY";
						scapplanprocstatechkkey.CommonID = "ProcessStateStatusCheckKey";
						scapplanprocstatechkkey.DataType = "I";
						scapplanprocstatechkkey.ParentObject = oTable;
						scapplanprocstatechkkey.Length = 0;
						scapplanprocstatechkkey.UseSearchOrder = 0;
						scapplanprocstatechkkey.ShowSearchOrder = 0;
						scapplanprocstatechkkey.DefaultValue = "";
						scapplanprocstatechkkey.HasCheckConstraint = false;
						scapplanprocstatechkkey.Key = "PRIMARY";
						scapplanprocstatechkkey.RefTable = "ZEQ_PLANPROCSTATECHECK";
						oTable.PrimaryKeyColl.Add ("APPLANPROCSTATECHKKEY");
						oTable.Columns.Add ("APPLANPROCSTATECHKKEY", scapplanprocstatechkkey);
						SchemaColumn scstdopproc;
						scstdopproc = new SchemaColumn();
						scstdopproc.Name = "STDOPPROC";
						scstdopproc.CommonID = "StandardOperatingProcedure";
						scstdopproc.DataType = "L";
						scstdopproc.ParentObject = oTable;
						scstdopproc.Length = 0;
						scstdopproc.UseSearchOrder = 0;
						scstdopproc.ShowSearchOrder = 0;
						scstdopproc.DefaultValue = "";
						scstdopproc.HasCheckConstraint = false;
						oTable.Columns.Add ("STDOPPROC", scstdopproc);
						SchemaColumn scstdopproc_search;
						scstdopproc_search = new SchemaColumn();
						scstdopproc_search.Name = "STDOPPROC_SEARCH";
						scstdopproc_search.CommonID = "";
						scstdopproc_search.DataType = "V";
						scstdopproc_search.ParentObject = oTable;
						scstdopproc_search.Length = 2000;
						scstdopproc_search.UseSearchOrder = 0;
						scstdopproc_search.ShowSearchOrder = 0;
						scstdopproc_search.DefaultValue = "";
						scstdopproc_search.HasCheckConstraint = false;
						oTable.Columns.Add ("STDOPPROC_SEARCH", scstdopproc_search);
                        #endregion

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
           
            return res;
        }

        
        /// <summary>Returns the name of the table for the child collection with the given name,
        /// or null if the name is not a child collection of this component.</summary>
        /// <exclude/>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ProcessStateCaseStatusChecks") == 0)
            {
                return "CDR.Planning.ProcessStateCaseStatusCheck";
            }
            else     
            if (sFKCommonID.CompareTo("ProcessStateConditionStatusChecks") == 0)
            {
                return "CDR.Planning.ProcessStateConditionStatusCheck";
            }
            else     
            if (sFKCommonID.CompareTo("ProcessStateFeeStatusChecks") == 0)
            {
                return "CDR.Planning.ProcessStateFeeStatusCheck";
            }
            else     
            if (sFKCommonID.CompareTo("ProcessStateHearingStatusChecks") == 0)
            {
                return "CDR.Planning.ProcessStateHearingStatusCheck";
            }
            else     
            if (sFKCommonID.CompareTo("ProcessStateInspStatusChecks") == 0)
            {
                return "CDR.Planning.ProcessStateInspectionStatusCheck";
            }
            else     
            if (sFKCommonID.CompareTo("ProcessStateReviewStatusChecks") == 0)
            {
                return "CDR.Planning.ProcessStateReviewStatusCheck";
            }
            else
            {
                return null;
            }
        }

        
        /// <exclude/>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            oTable = null;
            res = GetSchemaTable(out oTable);
            if ( res.IsSuccess )
            {
                res = AppendParentClassColumnsToSchema(ref oTable);
            }
            return res;
        }

        #endregion

        #region RelationTable

        /// <summary>Generate the relationship collection of foreign key
        /// relationships that this component class has with other component classes.</summary>
        /// <exclude/>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result res = Result.Success;

            #region Relationship definitions
	if(!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHECK_CHKFRMLA1"))
	{
            CRelation fkplanprocstatecheckchkfrml = new CRelation();
            fkplanprocstatecheckchkfrml.Name="FK_PLANPROCSTATECHECK_CHKFRMLA";
            fkplanprocstatecheckchkfrml.FromProdFamAndTable="CDR.Planning.PLANPROCSTATECHECK";
            fkplanprocstatecheckchkfrml.FromKey="CHECKFRMLA";
            fkplanprocstatecheckchkfrml.ToProdFamAndTable="Core.EVENTHANDLER";
            fkplanprocstatecheckchkfrml.ToKey="HANDLERKEY";
            fkplanprocstatecheckchkfrml.CommonID = "ProcessStateStatusCheck";
            oFKRelationships.Add("FK_PLANPROCSTATECHECK_CHKFRMLA1",fkplanprocstatecheckchkfrml);
	}

	if(!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHK_PRCSTATEKY1"))
	{
            CRelation fkplanprocstatechkprcstateky = new CRelation();
            fkplanprocstatechkprcstateky.Name="FK_PLANPROCSTATECHK_PRCSTATEKY";
            fkplanprocstatechkprcstateky.FromProdFamAndTable="CDR.Planning.PLANPROCSTATECHECK";
            fkplanprocstatechkprcstateky.FromKey="APPLANPROCESSSTATEKEY";
            fkplanprocstatechkprcstateky.ToProdFamAndTable="CDR.Planning.PLANPROCESSSTATE";
            fkplanprocstatechkprcstateky.ToKey="APPLANPROCESSSTATEKEY";
            fkplanprocstatechkprcstateky.CommonID = "ProcessStateStatusChecks";
            oFKRelationships.Add("FK_PLANPROCSTATECHK_PRCSTATEKY1",fkplanprocstatechkprcstateky);
	}

            #endregion

            return res;
        }

        #endregion

        #region Properties

        /// <summary>The formula that is run for this check</summary>
        /// <value>The event handler that evaluates the check.</value>
        public virtual IEventHandler CheckFormula
        {
            [DebuggerStepThrough]
            get
            {
                if (CanAutoLoad("CHECKFRMLA")) { LoadByKey(); }
                Result res = null;
                IComponent oComp = null;
                if (_processStateStatusCheckBaseData.CHECKFRMLA == NullDefault.IntDefault)
                {
                    _processStateStatusCheckBaseData.CHECKFRMLA = 1;
                    _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                }
                res = GetChild("Welririx.Core.EventHandler", "CheckFormula", ref oComp, true);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IEventHandlerBase)oComp).HandlerKey = _processStateStatusCheckBaseData.CHECKFRMLA;
                }
                else if (oComp != null)
                {
                    _processStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)oComp).HandlerKey;
                    InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
                }
                return (IEventHandler)oComp;
                
            }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("CHECKFRMLA")) { LoadByKey(); }
                bool bChange = false;
                if ((value == null && _processStateStatusCheckBaseData.CHECKFRMLA != NullDefault.IntDefault) ||
                    (value != null && _processStateStatusCheckBaseData.CHECKFRMLA != ((IEventHandlerBase)value).HandlerKey))
                {
                    _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                    bChange = true;
                }
            
                if ( value == null || ((IEventHandlerBase)value).HandlerKey == 0 )
                {
                    RemoveChild("Welririx.Core.EventHandler", "CheckFormula");
                    _processStateStatusCheckBaseData.CHECKFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "CheckFormula", value);
                    _processStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                if (bChange)
                {
                    InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
                }
                
            }
        }

        /// <summary>The title of the check</summary>
        /// <value>A readable description of the nature of the check.</value>
        public virtual string CheckTitle
        {
            [DebuggerStepThrough]
            get { if (CanAutoLoad("CHECKTITLE")) { LoadByKey(); } return _processStateStatusCheckBaseData.CHECKTITLE; }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("CHECKTITLE")) { LoadByKey(); }
                bool bChange = false;
                if (_processStateStatusCheckBaseData.CHECKTITLE != value)
                {
                    _processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
                    bChange = true;
                }
                if(IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("CHECKTITLE");
                    _processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
                    _processStateStatusCheckBaseData.CHECKTITLE = value;
                }
                if (bChange)
                {
                    InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
                }
                
            }
        }

        /// <summary>The type of the check</summary>
        public virtual PlanningProcessStateCheckType CheckType
        {
            [DebuggerStepThrough]
            get { if (CanAutoLoad("CHECKTYPE")) { LoadByKey(); } return (PlanningProcessStateCheckType)_processStateStatusCheckBaseData.CHECKTYPE; }
            [DebuggerStepThrough]
            set
            {
                bool bChange = false;
                if (CanAutoLoad("CHECKTYPE")) { LoadByKey(); }
                if (_processStateStatusCheckBaseData.CHECKTYPE != (int) value)
                {
                    _processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
                    bChange = true;
                }
                if(value ==  (PlanningProcessStateCheckType)0)
                {
                    _processStateStatusCheckBaseData.SetNull("CHECKTYPE");
                    _processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
                    _processStateStatusCheckBaseData.CHECKTYPE = (int)value;
                }
                if (bChange)
                {
                    InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
                }
                
            }
        }

        /// <summary>The detailed description of the check</summary>
        /// <value>A more detailed explanation of the nature of the check</value>
        public virtual string DPDescription
        {
            [DebuggerStepThrough]
            get { if (CanAutoLoad("DPDESC")) { LoadByKey(); } return _processStateStatusCheckBaseData.DPDESC; }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("DPDESC")) { LoadByKey(); }
                bool bChange = false;
                if (_processStateStatusCheckBaseData.DPDESC != value)
                {
                    _processStateStatusCheckBaseData.SetDirty("DPDESC");
                    bChange = true;
                }
                if(IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("DPDESC");
                    _processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("DPDESC");
                    _processStateStatusCheckBaseData.DPDESC = value;
                }
                if (bChange)
                {
                    InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
                }
                
            }
        }

        /// <summary>The date the check becomes effective</summary>
        /// <value>The date that this check will become effective.</value>
        public virtual DateTime EffectiveDate
        {
            [DebuggerStepThrough]
            get { if (CanAutoLoad("EFFDATE")) { LoadByKey(); } return _processStateStatusCheckBaseData.EFFDATE; }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
                bool bChange = false;
                if (_processStateStatusCheckBaseData.EFFDATE != value)
                {
                    _processStateStatusCheckBaseData.SetDirty("EFFDATE");
                    bChange = true;
                }
                if(IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("EFFDATE");
                    _processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("EFFDATE");
                    _processStateStatusCheckBaseData.EFFDATE = value;
                }
                if (bChange)
                {
                    InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
                }
                
            }
        }

        /// <summary>How long is the check valid for</summary>
        /// <value>The date when this check will expire and no longer be valid.</value>
        public virtual DateTime ExpireDate
        {
            [DebuggerStepThrough]
            get { if (CanAutoLoad("EXPDATE")) { LoadByKey(); } return _processStateStatusCheckBaseData.EXPDATE; }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
                bool bChange = false;
                if (_processStateStatusCheckBaseData.EXPDATE != value)
                {
                    _processStateStatusCheckBaseData.SetDirty("EXPDATE");
                    bChange = true;
                }
                if(IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("EXPDATE");
                    _processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("EXPDATE");
                    _processStateStatusCheckBaseData.EXPDATE = value;
                }
                if (bChange)
                {
                    InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
                }
                
            }
        }

        /// <summary>Indicates whether the check is for internal use only.</summary>
        /// <value>True if the check is internal only, stored as Y; otherwise false, stored as N.</value>
        public virtual bool IsInternalOnly
        {
            [DebuggerStepThrough]
            get { if (CanAutoLoad("INTERNALONLYFLAG")) { LoadByKey(); } return _processStateStatusCheckBaseData.INTERNALONLYFLAG == "Y";  }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("INTERNALONLYFLAG")) { LoadByKey(); }
                bool bChange = false;
                if (_processStateStatusCheckBaseData.INTERNALONLYFLAG != (value? "Y": "N") )
                {
                    _processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
                    bChange = true;
                }
                if(IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
                    _processStateStatusCheckBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
                    _processStateStatusCheckBaseData.INTERNALONLYFLAG = (value? "Y": "N");
                }
                if (bChange)
                {
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
                }
                
            }
        }
        
        /// <summary>The processing state of planning and zoning application processing</summary>
        public virtual IApplicationProcessState ProcessState
        {
            [DebuggerStepThrough]
            get
            {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }
                Result res = null;
                IComponent oComp = null;
                if (_processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = 1;
                    _processStateStatusCheckBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                }
                res = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", ref oComp, true);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IApplicationProcessStateBase)oComp).ProcessStateKey = _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY;
                }
                else if (oComp != null)
                {
                    _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase)oComp).ProcessStateKey;
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY);
                }
                return (IApplicationProcessState)oComp;
                
            }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }
                bool bChange = false;
                if ((value == null && _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY != NullDefault.IntDefault) ||
                    (value != null && _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
                {
                    _processStateStatusCheckBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                    bChange = true;
                }
            
                if ( value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState");
                    _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", value);
                    _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
                }
                _processStateStatusCheckBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                if (bChange)
                {
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY);
                }
                
            }
        }
        
        /// <summary>Collection of ProcessStateCaseStatusCheck components</summary>
        public virtual IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks
        {
            [DebuggerStepThrough]
            get
            {
                IComponent oComp;
                Result res = GetChild("Welririx.CDR.Planning.ProcessStateCaseStatusCheckCollection", "ProcessStateCaseStatusChecks", out oComp);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IProcessStateCaseStatusCheckCollectionBase)oComp).ProcessStateStatusCheckKey = _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                }
                return (IProcessStateCaseStatusCheckCollection)oComp;
            }
        }

        /// <summary>Collection of ProcessStateConditionStatusCheck components</summary>
        public virtual IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks
        {
            [DebuggerStepThrough]
            get
            {
                IComponent oComp;
                Result res = GetChild("Welririx.CDR.Planning.ProcessStateConditionStatusCheckCollection", "ProcessStateConditionStatusChecks", out oComp);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IProcessStateConditionStatusCheckCollectionBase)oComp).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                }
                return (IProcessStateConditionStatusCheckCollection)oComp;
            }
        }

        /// <summary>Collection of ProcessStateFeeStatusCheck components</summary>
        public virtual IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks
        {
            [DebuggerStepThrough]
            get
            {
                IComponent oComp;
                Result res = GetChild("Welririx.CDR.Planning.ProcessStateFeeStatusCheckCollection", "ProcessStateFeeStatusChecks", out oComp);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IProcessStateFeeStatusCheckCollectionBase)oComp).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                }
                return (IProcessStateFeeStatusCheckCollection)oComp;
            }
        }

        /// <summary>Collection of ProcessStateHearingStatusCheck components</summary>
        public virtual IProcessStateHearingStatusCheckCollection ProcessStateHearingStatusChecks
        {
            [DebuggerStepThrough]
            get
            {
                IComponent oComp;
                Result res = GetChild("Welririx.CDR.Planning.ProcessStateHearingStatusCheckCollection", "ProcessStateHearingStatusChecks", out oComp);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IProcessStateHearingStatusCheckCollectionBase)oComp).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                }
                return (IProcessStateHearingStatusCheckCollection)oComp;
            }
        }

        /// <summary>Collection of ProcessStateInspectionStatusCheck components</summary>
        public virtual IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks
        {
            [DebuggerStepThrough]
            get
            {
                IComponent oComp;
                Result res = GetChild("Welririx.CDR.Planning.ProcessStateInspectionStatusCheckCollection", "ProcessStateInspStatusChecks", out oComp);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IProcessStateInspectionStatusCheckCollectionBase)oComp).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                }
                return (IProcessStateInspectionStatusCheckCollection)oComp;
            }
        }

        /// <summary>Collection of ProcessStateReviewStatusCheck components</summary>
        public virtual IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks
        {
            [DebuggerStepThrough]
            get
            {
                IComponent oComp;
                Result res = GetChild("Welririx.CDR.Planning.ProcessStateReviewStatusCheckCollection", "ProcessStateReviewStatusChecks", out oComp);
                if (res[0].Code == (long)Welririx.Core.Result.ResultCode.ROWREQUIRED)
                {
                    ((IProcessStateReviewStatusCheckCollectionBase)oComp).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                }
                return (IProcessStateReviewStatusCheckCollection)oComp;
            }
        }
        
        /// <summary>Unique identifier</summary>
        /// <value>The primary key value for the component.</value>
		public virtual int ProcessStateStatusCheckKey
		{
			[DebuggerStepThrough]
			get {return _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;}
			[DebuggerStepThrough]
			set
			{
				bool bChange = false;
				bool bPKChange = false;
				if (_processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY != value)
				{
					_processStateStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
					bPKChange = true;
					IsValid = false;
					IsLoaded = false;
					bChange = true;
				}
				if ( IsEmptyValue(value) )
				{
					_processStateStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = value;
				}
				if (bPKChange)
				{
					NotifyParent();
				}
				if (bChange)
				{
					InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
				
			}
		}

        /// <summary>Operating procedure to be followed when executing this check</summary>
        /// <value>Details on any standard operating procedures to be followed when executing the check.</value>
        public virtual string StandardOperatingProcedure
        {
            [DebuggerStepThrough]
            get { if (CanAutoLoad("STDOPPROC")) { LoadByKey(); } return _processStateStatusCheckBaseData.STDOPPROC; }
            [DebuggerStepThrough]
            set
            {
                if (CanAutoLoad("STDOPPROC")) { LoadByKey(); }
                bool bChange = false;
                if (_processStateStatusCheckBaseData.STDOPPROC != value)
                {
                    _processStateStatusCheckBaseData.SetDirty("STDOPPROC");
                    bChange = true;
                }
                if(IsEmptyValue(value))
                {
                    _processStateStatusCheckBaseData.SetNull("STDOPPROC");
                    _processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
                    _processStateStatusCheckBaseData.STDOPPROC = value;
                }
                if (bChange)
                {
                    InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
                }
                
            }
        }
        #endregion

        #region Component interface

        /// <summary>Returns false if the component is expired (<see cref="ExpireDate"/> 
        /// is less than the current date) else returns true if the component is effective 
        /// (<see cref="EffectiveDate"/> is less than or equal to the current date), or both 
        /// those dates are null.</summary>
        /// <value>Returns true if the component is effective.</value>
        public override bool IsEffective
        {
            [DebuggerStepThrough]
            get
            {
                return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) &&  
                       (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date);
            }
        }

        /// <summary>Returns the the CDR system license code applicable to this component.</summary>
        /// <value>The string value CDR Planning</value>
        public override string SystemLicense
        {
            [DebuggerStepThrough]
            get { return "CDR Planning";}
        }
        
        /// <summary>This property returns a reference to a data store that is mapped to this Component</summary>
        /// <value>A <see cref="IComponentData"/> instance that is mapped to this Component instance.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            [DebuggerStepThrough]
            get { return _processStateStatusCheckBaseData; }
        }

        /// <summary>Check that each attribute that requires a value has one, if required.</summary>
        /// <returns>Result of checking required attributes and relationships.  If all values are properly set
        /// then Success will be returned, otherwise a result containing
        /// a list of all required attributes and relationships in error.</returns>
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;
            Result childRes = Result.Success;
            res = base.CheckAllRequired();

            if (IsNull("CHECKTITLE")) res = res.Add(new Result(3570004, Welririx.Core.ResultSeverity.Stop, LoadLocalString("Component_ErrorRequired", new String[] { "CheckTitle", "ProcessStateStatusCheck" })));

            if (ProcessState != null)
            {
                childRes = ProcessState.CheckRequiredIDs();
            }
            if ( ProcessState == null || ProcessState.IsNullRec || IsNull("APPLANPROCESSSTATEKEY") || !childRes.IsSuccess)
            {
                res = res.Add(childRes);
                res = res.Add(new Result(3570000, Welririx.Core.ResultSeverity.Stop, LoadLocalString("Component_ErrorRequired", new String[] { "ProcessState", "ProcessStateStatusCheck" })));
            }
            
            if (IsNull("APPLANPROCSTATECHKKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Inserting) res = res.Add(new Result(3570002, Welririx.Core.ResultSeverity.Stop, LoadLocalString("Component_ErrorRequired", new String[] {"ProcessStateStatusCheckKey" ,"ProcessStateStatusCheck"})));

            return res;
        }

        #endregion

        #region Methods
        
        /// <summary>Checks that the children exist within the database.</summary>
        /// <returns>Result of checking that the children exist within the database. The
        /// method will return Success if all children are found within the database
        /// or if no required children exist.  If any required children are not found within the 
        /// database, a result containing all the objects
        /// that failed the test will be returned.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result childRes = Result.Success;
            res = base.CheckChildrenInDatabase();
            if (CheckFormula != null)
            {
                childRes = CheckFormula.CheckInDatabase();
                if (!childRes.IsSuccess)
                {
                    res = res.Add(new Result(3570003, Welririx.Core.ResultSeverity.Stop, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "CheckFormula" })));
                    res = res.Add(childRes);
                }
                else if (IsDirty("CHECKFRMLA") && 
                    !CheckFormula.IsEffective && 
                    ((IReadOnlyComponent)CheckFormula).IsLoaded)
                {
                    res = res.Add(new Result(2029, Welririx.Core.ResultSeverity.Stop, LoadLocalString("Component_ErrorNotEffective", new String[] { "CheckFormula" })));
                }
                else
                CheckFormula = CheckFormula;
            }
            if (ProcessState != null)
            {
                childRes = ProcessState.CheckInDatabase();
                if (!childRes.IsSuccess)
                {
                    res = res.Add(new Result(3570001, Welririx.Core.ResultSeverity.Stop, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ProcessState" })));
                    res = res.Add(childRes);
                }
                else if (IsDirty("APPLANPROCESSSTATEKEY") && 
                    !ProcessState.IsEffective && 
                    ((IReadOnlyComponent)ProcessState).IsLoaded)
                {
                    res = res.Add(new Result(2029, Welririx.Core.ResultSeverity.Stop, LoadLocalString("Component_ErrorNotEffective", new String[] { "ProcessState" })));
                }
                else
                ProcessState = ProcessState;
            }
            return res;
        }

        /// <summary>Gets a component attribute based on its name.(This is a front-end to a switch
        /// statement.) Names that are not columns of this component are passed to the base class.</summary>
        /// <param name="name">The name of the database column to retrieve.</param>
        /// <returns>The data value of the database column.</returns>
        public override Object GetDataValue(string name) 
        {
            Object value = null;

            switch (name.ToUpper())
            {
            default:
                value = base.GetDataValue(name);
                break;
            case "ADDBY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.ADDDTTM;
                break;
            case "APPLANPROCESSSTATEKEY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY;
                break;
            case "APPLANPROCSTATECHKKEY":
                value = _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                break;
            case "CHECKFRMLA":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.CHECKFRMLA;
                break;
            case "CHECKTITLE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.CHECKTITLE;
                break;
            case "CHECKTYPE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.CHECKTYPE;
                break;
            case "DPDESC":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.DPDESC;
                break;
            case "EFFDATE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.EFFDATE;
                break;
            case "EXPDATE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.EXPDATE;
                break;
            case "INTERNALONLYFLAG":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.INTERNALONLYFLAG;
                break;
            case "MODBY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.MODBY;
                break;
            case "MODDTTM":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.MODDTTM;
                break;
            case "STDOPPROC":
                if (CanAutoLoad(name)) { LoadByKey(); }
                value = _processStateStatusCheckBaseData.STDOPPROC;
                break;
            case "STDOPPROC_SEARCH":
                value = _processStateStatusCheckBaseData.STDOPPROC_SEARCH;
                break;
            }
            

            return value;
        }


        /// <summary>Sets a component's attribute value based on that attribute's name.
        /// (This is a front-end to a switch statement.)  Names that are not columns of this
        /// component are passed to the base class.</summary>
        /// <param name="name">The name of the database column to set.</param>
        /// <param name="value">The new value.</param>
        /// <returns>Success indicates the value was updated, an error indicates the element
        /// was not found or the value was badly formed.</returns>
        public override Result SetDataValue(string name, Object value) 
        {
            Result res = Result.Success;

            switch (name.ToUpper())
            {
            default:
                res = base.SetDataValue(name, value);
                break;
            case "ADDBY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is string)
                {
                    if ((string)value != _processStateStatusCheckBaseData.ADDBY)
                    {
                        _processStateStatusCheckBaseData.SetDirty("ADDBY");
                        _processStateStatusCheckBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _processStateStatusCheckBaseData.ADDBY);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is DateTime)
                {
                    if ((DateTime)value != _processStateStatusCheckBaseData.ADDDTTM)
                    {
                        _processStateStatusCheckBaseData.SetDirty("ADDDTTM");
                        _processStateStatusCheckBaseData.ADDDTTM = (DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _processStateStatusCheckBaseData.ADDDTTM);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            case "APPLANPROCESSSTATEKEY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is System.Int32)
                {
                    if ((int)value != _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY)
                    {
                        _processStateStatusCheckBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                        _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = (int)value;
                        InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("APPLANPROCESSSTATEKEY");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "APPLANPROCSTATECHKKEY":
                if (value is System.Int32)
                {
                    if ((int)value != _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY)
                    {
                        _processStateStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "CHECKFRMLA":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is System.Int32)
                {
                    if ((int)value != _processStateStatusCheckBaseData.CHECKFRMLA)
                    {
                        _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                        _processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
                        InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "CHECKTITLE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is string)
                {
                    if ((string)value != _processStateStatusCheckBaseData.CHECKTITLE)
                    {
                        _processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
                        _processStateStatusCheckBaseData.CHECKTITLE = (string)value;
                        InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("CHECKTITLE");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "CHECKTYPE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is PlanningProcessStateCheckType)
                {
                    SetProperty("CheckType", value);
                    break;
                }
                if (value is System.Int32)
                {
                    if ((int)value != _processStateStatusCheckBaseData.CHECKTYPE)
                    {
                        _processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
                        _processStateStatusCheckBaseData.CHECKTYPE = (int)value;
                        InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("CHECKTYPE");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                }
                break;
            case "DPDESC":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is string)
                {
                    if ((string)value != _processStateStatusCheckBaseData.DPDESC)
                    {
                        _processStateStatusCheckBaseData.SetDirty("DPDESC");
                        _processStateStatusCheckBaseData.DPDESC = (string)value;
                        InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("DPDESC");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("DPDESC");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "EFFDATE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is DateTime)
                {
                    if ((DateTime)value != _processStateStatusCheckBaseData.EFFDATE)
                    {
                        _processStateStatusCheckBaseData.SetDirty("EFFDATE");
                        _processStateStatusCheckBaseData.EFFDATE = (DateTime)value;
                        InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("EFFDATE");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("EFFDATE");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            case "EXPDATE":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is DateTime)
                {
                    if ((DateTime)value != _processStateStatusCheckBaseData.EXPDATE)
                    {
                        _processStateStatusCheckBaseData.SetDirty("EXPDATE");
                        _processStateStatusCheckBaseData.EXPDATE = (DateTime)value;
                        InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("EXPDATE");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("EXPDATE");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            case "INTERNALONLYFLAG":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is string)
                {
                    if ((string)value != _processStateStatusCheckBaseData.INTERNALONLYFLAG)
                    {
                        _processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
                        _processStateStatusCheckBaseData.INTERNALONLYFLAG = (string)value;
                        InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "MODBY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is string)
                {
                    if ((string)value != _processStateStatusCheckBaseData.MODBY)
                    {
                        _processStateStatusCheckBaseData.SetDirty("MODBY");
                        _processStateStatusCheckBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _processStateStatusCheckBaseData.MODBY);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "MODDTTM":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is DateTime)
                {
                    if ((DateTime)value != _processStateStatusCheckBaseData.MODDTTM)
                    {
                        _processStateStatusCheckBaseData.SetDirty("MODDTTM");
                        _processStateStatusCheckBaseData.MODDTTM = (DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _processStateStatusCheckBaseData.MODDTTM);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                }
                break;
            case "STDOPPROC":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is string)
                {
                    if ((string)value != _processStateStatusCheckBaseData.STDOPPROC)
                    {
                        _processStateStatusCheckBaseData.SetDirty("STDOPPROC");
                        _processStateStatusCheckBaseData.STDOPPROC = (string)value;
                        InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("STDOPPROC");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            case "STDOPPROC_SEARCH":
                if (value is string)
                {
                    if ((string)value != _processStateStatusCheckBaseData.STDOPPROC_SEARCH)
                    {
                        _processStateStatusCheckBaseData.SetDirty("STDOPPROC_SEARCH");
                        _processStateStatusCheckBaseData.STDOPPROC_SEARCH = (string)value;
                        InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
                    }
                    if(IsEmptyValue(value))
                    {
                        _processStateStatusCheckBaseData.SetNull("STDOPPROC_SEARCH");
                    }
                    else
                    {
                        _processStateStatusCheckBaseData.SetNotNull("STDOPPROC_SEARCH");
                    }
                }
                else
                {
                    res = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                }
                break;
            }
            

            return res;
        }

        /// <summary>Sets the default values that are applicable to this component.</summary>
        public override void SetDefaultValues() 
        {
            _processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

	#endregion
    }
}
