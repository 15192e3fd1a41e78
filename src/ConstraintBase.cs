using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Xml;
using System.Xml.Serialization;






namespace Welririx.CDR.Planning
{
	///<summary>ConstraintBase - Planning Constraint class</summary>	
	
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConstraintBase : Welririx.Core.Business.Component
			, Welririx.CDR.Planning.IConstraintBase
        , Welririx.Core.Business.IComponent
        , Welririx.Core.Business.INonValidateComponent
        , Welririx.Core.Business.IReadOnlyComponent
        , System.IDisposable
        , System.Xml.Serialization.IXmlSerializable
        , Welririx.Core.Business.ITransactable
        , Welririx.Core.Business.IStateManager
 
    {
        private ConstraintBaseData _constraintBaseData = new ConstraintBaseData();
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ConstraintBaseData : Welririx.Core.Business.ComponentData<ConstraintBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APTYPEKEY;
            public int CONSTRAINTCONTROLTYPE;
            public string CONSTRAINTNAME;
            public int MILESTONE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PLANCONSTRAINTSKEY;
            public int SETTING;
            public ConstraintBaseData() : base(10)
			{
			}
			
            public override int GetColumnIndex (string name)
            {
                    		int returnValue = -1;
                    		switch(name.ToUpper())
                    		{
                    			case "ADDBY":
                    				returnValue = 0;
                    				break;
                    			case "ADDDTTM":
                    				returnValue = 1;
                    				break;
                    			case "APTYPEKEY":
                    				returnValue = 2;
                    				break;
                    			case "CONSTRAINTCONTROLTYPE":
                    				returnValue = 3;
                    				break;
                    			case "CONSTRAINTNAME":
                    				returnValue = 4;
                    				break;
                    			case "MILESTONE":
                    				returnValue = 5;
                    				break;
                    			case "MODBY":
                    				returnValue = 6;
                    				break;
                    			case "MODDTTM":
                    				returnValue = 7;
                    				break;
                    			case "PLANCONSTRAINTSKEY":
                    				returnValue = 8;
                    				break;
                    			case "SETTING":
                    				returnValue = 9;
                    				break;
                    		}
                    		return returnValue;
            }
            protected override void Copy (ConstraintBaseData from, ConstraintBaseData to)
            {
                    		to.ADDBY = from.ADDBY;
                    		to.ADDDTTM = from.ADDDTTM;
                    		to.APTYPEKEY = from.APTYPEKEY;
                    		to.CONSTRAINTCONTROLTYPE = from.CONSTRAINTCONTROLTYPE;
                    		to.CONSTRAINTNAME = from.CONSTRAINTNAME;
                    		to.MILESTONE = from.MILESTONE;
                    		to.MODBY = from.MODBY;
                    		to.MODDTTM = from.MODDTTM;
                    		to.PLANCONSTRAINTSKEY = from.PLANCONSTRAINTSKEY;
                    		to.SETTING = from.SETTING;
            }
        }
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#region Constructors




		
		public ConstraintBase () : base()
		{
			m_sTableName = "PLANCONSTRAINTS";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANCONSTRAINTSKEY"));
			ParentLinkages.Add( new DBParentLinkage("APTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			ParentLinkages.Add( new DBParentLinkage("MILESTONE", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
            SetDefaultValues();
		}

		public ConstraintBase ( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info, context)
		{			
			m_sTableName = "PLANCONSTRAINTS";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANCONSTRAINTSKEY"));
			ParentLinkages.Add( new DBParentLinkage("APTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			ParentLinkages.Add( new DBParentLinkage("MILESTONE", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
            SetDefaultValues();
		}

		#endregion

        public virtual IApplicationType ApplicationTypeKey
        {
			get
			{
				if (CanAutoLoad("APTYPEKEY"))
				{
        				LoadByKey();
				}
				Welririx.Core.Result err = null;
				Welririx.Core.Business.IComponent tmpIcmp = null;
				if(_constraintBaseData.APTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_constraintBaseData.APTYPEKEY = 1;
					_constraintBaseData.SetNotNull("APTYPEKEY");
				}
				err = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationTypeKey", ref tmpIcmp, true);
                		if (err[0].Code == 30)
                		{
                    		((IApplicationTypeBase)((IApplicationType)tmpIcmp)).ApplicationTypeKey = _constraintBaseData.APTYPEKEY;
                		}
				else if(tmpIcmp != null)
					{
        						_constraintBaseData.APTYPEKEY = ((IApplicationTypeBase)((IApplicationType)tmpIcmp)).ApplicationTypeKey;
        						InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
				}
				return (IApplicationType)tmpIcmp;
			}
            set
            {
                if (CanAutoLoad("APTYPEKEY"))
                {
                    LoadByKey();
                }
                bool _hasChanges = false;
                if (((value == null && _constraintBaseData.APTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
                	(value != null && _constraintBaseData.APTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)))
                {
                    _constraintBaseData.SetDirty("APTYPEKEY");
                    _hasChanges = true;
                }
                if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationTypeKey");
                    _constraintBaseData.APTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationTypeKey", (Welririx.Core.Business.IComponent)value);
                    _constraintBaseData.APTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
                }
				_constraintBaseData.SetNotNull("APTYPEKEY");
				
                if (_hasChanges)
                {
                    InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
                }
            }
        }
        public virtual CDRConstraintControlEnum ConstraintControlType
        {
			get
			{
				if (CanAutoLoad("CONSTRAINTCONTROLTYPE"))
				{
        				LoadByKey();
				}
                return (CDRConstraintControlEnum)_constraintBaseData.CONSTRAINTCONTROLTYPE;
			}
            set
            {
				bool _hasChanges = false;
				if (CanAutoLoad("CONSTRAINTCONTROLTYPE"))
				{
        				LoadByKey();
				}
				if (_constraintBaseData.CONSTRAINTCONTROLTYPE != (int)value)
				{
					_constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
					_hasChanges = true;
				}
				if (value == CDRConstraintControlEnum._NULL)
				{
                					_constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
								_constraintBaseData.CONSTRAINTCONTROLTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
                else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
			    		_constraintBaseData.CONSTRAINTCONTROLTYPE = (int)value;
				}
				if (_hasChanges)
				{
					InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
				}
            }
        }
        public virtual int ConstraintKey
        {
			get
			{
				return _constraintBaseData.PLANCONSTRAINTSKEY;
			}
            set
            {
				bool _parentChanges = false;
				bool _hasChanges = false;
				if (_constraintBaseData.PLANCONSTRAINTSKEY != value)
				{
					_constraintBaseData.SetDirty("PLANCONSTRAINTSKEY");
					_hasChanges = true;
					IsValid = false;
					IsLoaded = false;
					_parentChanges = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    					_constraintBaseData.SetNull("PLANCONSTRAINTSKEY");
								_constraintBaseData.PLANCONSTRAINTSKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
                else
				{
					_constraintBaseData.SetNotNull("PLANCONSTRAINTSKEY");
			    		_constraintBaseData.PLANCONSTRAINTSKEY = value;
				}
				if (_parentChanges)
				{
					NotifyParent();
				}
				if (_hasChanges)
				{
					InternalOnPropertyChanged("PLANCONSTRAINTSKEY", _constraintBaseData.PLANCONSTRAINTSKEY);
				}
            }
        }
        public virtual string ConstraintName
        {
			get
			{
				if (CanAutoLoad("CONSTRAINTNAME"))
				{
        				LoadByKey();
				}
                return _constraintBaseData.CONSTRAINTNAME;
			}
            set
            {
				if (CanAutoLoad("CONSTRAINTNAME"))
				{
        				LoadByKey();
				}
				bool _hasChanges = false;
				if (_constraintBaseData.CONSTRAINTNAME != value)
				{
					_constraintBaseData.SetDirty("CONSTRAINTNAME");
					_hasChanges = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    					_constraintBaseData.SetNull("CONSTRAINTNAME");
								_constraintBaseData.CONSTRAINTNAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
                else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTNAME");
			    		_constraintBaseData.CONSTRAINTNAME = value;
				}
				if (_hasChanges)
				{
					InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
				}
            }
        }
        public virtual IApplicationProcessState Milestone
        {
			get
			{
				if (CanAutoLoad("MILESTONE"))
				{
        				LoadByKey();
				}
				Welririx.Core.Result err = null;
				Welririx.Core.Business.IComponent tmpIcmp = null;
				if(_constraintBaseData.MILESTONE == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_constraintBaseData.MILESTONE = 1;
					_constraintBaseData.SetNotNull("MILESTONE");
				}
				err = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "Milestone", ref tmpIcmp, true);
                		if (err[0].Code == 30)
                		{
                    		((IApplicationProcessStateBase)((IApplicationProcessState)tmpIcmp)).ProcessStateKey = _constraintBaseData.MILESTONE;
                		}
				else if(tmpIcmp != null)
					{
        						_constraintBaseData.MILESTONE = ((IApplicationProcessStateBase)((IApplicationProcessState)tmpIcmp)).ProcessStateKey;
        						InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
				}
				return (IApplicationProcessState)tmpIcmp;
			}
            set
            {
                if (CanAutoLoad("MILESTONE"))
                {
                    LoadByKey();
                }
                bool _hasChanges = false;
                if (((value == null && _constraintBaseData.MILESTONE != Welririx.Core.Business.NullDefault.IntDefault) ||
                	(value != null && _constraintBaseData.MILESTONE != ((IApplicationProcessStateBase)value).ProcessStateKey)))
                {
                    _constraintBaseData.SetDirty("MILESTONE");
                    _hasChanges = true;
                }
                if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "Milestone");
                    _constraintBaseData.MILESTONE = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ApplicationProcessState", "Milestone", (Welririx.Core.Business.IComponent)value);
                    _constraintBaseData.MILESTONE = ((IApplicationProcessStateBase)value).ProcessStateKey;
                }
				_constraintBaseData.SetNotNull("MILESTONE");
				
                if (_hasChanges)
                {
                    InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
                }
            }
        }
        public virtual CDRConstraintsEnum Setting
        {
			get
			{
				if (CanAutoLoad("SETTING"))
				{
        				LoadByKey();
				}
                return (CDRConstraintsEnum)_constraintBaseData.SETTING;
			}
            set
            {
				bool _hasChanges = false;
				if (CanAutoLoad("SETTING"))
				{
        				LoadByKey();
				}
				if (_constraintBaseData.SETTING != (int)value)
				{
					_constraintBaseData.SetDirty("SETTING");
					_hasChanges = true;
				}
				if (value == CDRConstraintsEnum._NULL)
				{
                					_constraintBaseData.SetNull("SETTING");
								_constraintBaseData.SETTING = Welririx.Core.Business.NullDefault.IntDefault;
				}
                else
				{
					_constraintBaseData.SetNotNull("SETTING");
			    		_constraintBaseData.SETTING = (int)value;
				}
				if (_hasChanges)
				{
					InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
				}
            }
        }        



		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientReadOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _constraintBaseData;
            }
        }
        #region Public Methods


		public static Welririx.Core.Result GetFKRelationships (ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            
			if (!oFKRelationships.ContainsKey("FK_PLANCONSTRAINTS_APTYPE1"))
			{
				Welririx.Core.Data.CRelation Relation0 = new Welririx.Core.Data.CRelation();
				Relation0.Name = "FK_PLANCONSTRAINTS_APTYPE";
				Relation0.FromProdFamAndTable = "CDR.Planning.PLANCONSTRAINTS";
				Relation0.FromKey = "APTYPEKEY";
				Relation0.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				Relation0.ToKey = "APPLANDEFNKEY";
				Relation0.CommonID = "Constraints";				
				oFKRelationships.Add("FK_PLANCONSTRAINTS_APTYPE1", Relation0);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANCONSTRAINTS_MILESTONE1"))
			{
				Welririx.Core.Data.CRelation Relation1 = new Welririx.Core.Data.CRelation();
				Relation1.Name = "FK_PLANCONSTRAINTS_MILESTONE";
				Relation1.FromProdFamAndTable = "CDR.Planning.PLANCONSTRAINTS";
				Relation1.FromKey = "MILESTONE";
				Relation1.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				Relation1.ToKey = "APPLANPROCESSSTATEKEY";
				Relation1.CommonID = "Constraints";				
				oFKRelationships.Add("FK_PLANCONSTRAINTS_MILESTONE1", Relation1);
			}
            return result;
		}

		public override string SystemLicense
		{
			get 
			{ 
				return "CDR Planning" ; 
			}
		}

		#region GetSchemaTable
		
		
		public static Welririx.Core.Result GetSchemaTable (out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
			lock(m_SchemaTableSync)
			{
			if (m_SchemaTable == null)
			{
				oTable = new Welririx.Core.Data.SchemaTable();
			oTable.Name = "PLANCONSTRAINTS";
			oTable.Owner = "CDR_Planning";
			oTable.CommonID = "Constraint";
			oTable.ProductFamily = "CDR.Planning";
			oTable.HasNullRec = true;
			oTable.Moniker = "Welririx.CDR.Planning.Constraint";
			oTable.TableType = Welririx.Core.Data.TableType.Table;
			Welririx.Core.Data.SchemaColumn Column0 = new Welririx.Core.Data.SchemaColumn();
			Column0.Name = "ADDBY";
			Column0.CommonID = "AddedBy" ;
			Column0.DataType = "V";
			Column0.ParentObject = oTable;
			Column0.Length = 30;
			Column0.UseSearchOrder = 0;
			Column0.ShowSearchOrder = 0;
			Column0.DefaultValue = "";
			Column0.HasCheckConstraint = false;
			
			oTable.Columns.Add("ADDBY", Column0);
			Welririx.Core.Data.SchemaColumn Column1 = new Welririx.Core.Data.SchemaColumn();
			Column1.Name = "ADDDTTM";
			Column1.CommonID = "AddedDateTime" ;
			Column1.DataType = "T";
			Column1.ParentObject = oTable;
			Column1.Length = 0;
			Column1.UseSearchOrder = 0;
			Column1.ShowSearchOrder = 0;
			Column1.DefaultValue = "GETDATE()";
			Column1.HasCheckConstraint = false;
			
			oTable.Columns.Add("ADDDTTM", Column1);
			Welririx.Core.Data.SchemaColumn Column2 = new Welririx.Core.Data.SchemaColumn();
			Column2.Name = "APTYPEKEY";
			Column2.CommonID = "ApplicationTypeKey" ;
			Column2.DataType = "I";
			Column2.ParentObject = oTable;
			Column2.Length = 0;
			Column2.UseSearchOrder = 0;
			Column2.ShowSearchOrder = 0;
			Column2.DefaultValue = "1";
			Column2.HasCheckConstraint = false;
			Column2.FKey = "CDR.Planning.PLANAPPLTYPE";
			Column2.FKeyAsCommonID = "CDR.Planning.ApplicationType";
			Column2.FKeyColName = "APPLANDEFNKEY";
			oTable.Columns.Add("APTYPEKEY", Column2);
			Welririx.Core.Data.SchemaColumn Column3 = new Welririx.Core.Data.SchemaColumn();
			Column3.Name = "CONSTRAINTCONTROLTYPE";
			Column3.CommonID = "ConstraintControlType" ;
			Column3.DataType = "I";
			Column3.ParentObject = oTable;
			Column3.Length = 0;
			Column3.UseSearchOrder = 0;
			Column3.ShowSearchOrder = 0;
			Column3.DefaultValue = "";
			Column3.HasCheckConstraint = true;
			
			oTable.Columns.Add("CONSTRAINTCONTROLTYPE", Column3);
			Welririx.Core.Data.SchemaColumn Column4 = new Welririx.Core.Data.SchemaColumn();
			Column4.Name = "PLANCONSTRAINTSKEY";
			Column4.CommonID = "ConstraintKey" ;
			Column4.DataType = "I";
			Column4.ParentObject = oTable;
			Column4.Length = 0;
			Column4.UseSearchOrder = 0;
			Column4.ShowSearchOrder = 0;
			Column4.DefaultValue = "";
			Column4.HasCheckConstraint = false;
			Column4.Key = "PRIMARY";
			Column4.RefTable = "ZEQ_PLANCONSTRAINTS";
			oTable.PrimaryKeyColl.Add("PLANCONSTRAINTSKEY");
			oTable.Columns.Add("PLANCONSTRAINTSKEY", Column4);
			Welririx.Core.Data.SchemaColumn Column5 = new Welririx.Core.Data.SchemaColumn();
			Column5.Name = "CONSTRAINTNAME";
			Column5.CommonID = "ConstraintName" ;
			Column5.DataType = "V";
			Column5.ParentObject = oTable;
			Column5.Length = 45;
			Column5.UseSearchOrder = 0;
			Column5.ShowSearchOrder = 0;
			Column5.DefaultValue = "";
			Column5.HasCheckConstraint = false;
			
			oTable.Columns.Add("CONSTRAINTNAME", Column5);
			Welririx.Core.Data.SchemaColumn Column6 = new Welririx.Core.Data.SchemaColumn();
			Column6.Name = "MODBY";
			Column6.CommonID = "LastModifiedBy" ;
			Column6.DataType = "V";
			Column6.ParentObject = oTable;
			Column6.Length = 30;
			Column6.UseSearchOrder = 0;
			Column6.ShowSearchOrder = 0;
			Column6.DefaultValue = "";
			Column6.HasCheckConstraint = false;
			
			oTable.Columns.Add("MODBY", Column6);
			Welririx.Core.Data.SchemaColumn Column7 = new Welririx.Core.Data.SchemaColumn();
			Column7.Name = "MODDTTM";
			Column7.CommonID = "LastModifiedDateTime" ;
			Column7.DataType = "T";
			Column7.ParentObject = oTable;
			Column7.Length = 0;
			Column7.UseSearchOrder = 0;
			Column7.ShowSearchOrder = 0;
			Column7.DefaultValue = "";
			Column7.HasCheckConstraint = false;
			
			oTable.Columns.Add("MODDTTM", Column7);
			Welririx.Core.Data.SchemaColumn Column8 = new Welririx.Core.Data.SchemaColumn();
			Column8.Name = "MILESTONE";
			Column8.CommonID = "Milestone" ;
			Column8.DataType = "I";
			Column8.ParentObject = oTable;
			Column8.Length = 0;
			Column8.UseSearchOrder = 0;
			Column8.ShowSearchOrder = 0;
			Column8.DefaultValue = "1";
			Column8.HasCheckConstraint = false;
			Column8.FKey = "CDR.Planning.PLANPROCESSSTATE";
			Column8.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
			Column8.FKeyColName = "APPLANPROCESSSTATEKEY";
			oTable.Columns.Add("MILESTONE", Column8);
			Welririx.Core.Data.SchemaColumn Column9 = new Welririx.Core.Data.SchemaColumn();
			Column9.Name = "SETTING";
			Column9.CommonID = "Setting" ;
			Column9.DataType = "I";
			Column9.ParentObject = oTable;
			Column9.Length = 0;
			Column9.UseSearchOrder = 0;
			Column9.ShowSearchOrder = 0;
			Column9.DefaultValue = "1";
			Column9.HasCheckConstraint = true;
			
			oTable.Columns.Add("SETTING", Column9);
			m_SchemaTable = oTable;
			}
			}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		#endregion GetSchemaTable

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion


		protected override Welririx.Core.Result GetTheSchemaTable (out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

        
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result theResult = Welririx.Core.Result.Success;
            Welririx.Core.Result isComponentInDatabase = Welririx.Core.Result.Success;
            
            theResult = base.CheckChildrenInDatabase();
            
            if (ApplicationTypeKey != null)
            {
            	isComponentInDatabase = ((Welririx.Core.Business.IComponent) ApplicationTypeKey).CheckInDatabase();
            	
            	if (!isComponentInDatabase.IsSuccess)
            		{
            			theResult = theResult.Add(new Welririx.Core.Result((long)7434000 , ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationTypeKey"} ) ));
					theResult = theResult.Add(isComponentInDatabase);
            		}
            else if (IsDirty("APTYPEKEY") && !((Welririx.Core.Business.IComponent) ApplicationTypeKey).IsEffective && ((IReadOnlyComponent) ApplicationTypeKey).IsLoaded)
				{
					theResult = theResult.Add(new Welririx.Core.Result((long) 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationTypeKey"})));
				}
  				else
  				{
  					ApplicationTypeKey = ApplicationTypeKey;
            	}
            }
            
            if (Milestone != null)
            {
            	isComponentInDatabase = ((Welririx.Core.Business.IComponent) Milestone).CheckInDatabase();
            	
            	if (!isComponentInDatabase.IsSuccess)
            		{
            			theResult = theResult.Add(new Welririx.Core.Result((long)7434001 , ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Milestone"} ) ));
					theResult = theResult.Add(isComponentInDatabase);
            		}
            else if (IsDirty("MILESTONE") && !((Welririx.Core.Business.IComponent) Milestone).IsEffective && ((IReadOnlyComponent) Milestone).IsLoaded)
				{
					theResult = theResult.Add(new Welririx.Core.Result((long) 2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"Milestone"})));
				}
  				else
  				{
  					Milestone = Milestone;
            	}
            }
            
            return theResult;
        }


#region Resources



#region Resource Methods

#endregion



#endregion

        #region SetDataValue Methods
        
        public override Welririx.Core.Result SetDataValue (string name, object value)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                
                case "ADDBY" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is string)
					{
						if ((string)value != _constraintBaseData.ADDBY)
						{
							_constraintBaseData.SetDirty("ADDBY");
							_constraintBaseData.ADDBY = (string) value;
        						InternalOnPropertyChanged("ADDBY", _constraintBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("ADDBY");
						}
		                else
						{
							_constraintBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
                	break;
                
                case "ADDDTTM" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _constraintBaseData.ADDDTTM)
						{
							_constraintBaseData.SetDirty("ADDDTTM");
							_constraintBaseData.ADDDTTM = (System.DateTime) value;
        						InternalOnPropertyChanged("ADDDTTM", _constraintBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("ADDDTTM");
						}
		                else
						{
							_constraintBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
                	break;
                
                case "APTYPEKEY" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is int)
					{
						if ((int)value != _constraintBaseData.APTYPEKEY)
						{
							_constraintBaseData.SetDirty("APTYPEKEY");
							_constraintBaseData.APTYPEKEY = (int) value;
        						InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("APTYPEKEY");
						}
		                else
						{
							_constraintBaseData.SetNotNull("APTYPEKEY");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
                	break;
                
                case "CONSTRAINTCONTROLTYPE" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is CDRConstraintControlEnum)
					{
						SetProperty("ConstraintControlType", value);
					}
					else
					{
						if (value is int)
						{
							if ((int)value != _constraintBaseData.CONSTRAINTCONTROLTYPE)
							{
								_constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
								_constraintBaseData.CONSTRAINTCONTROLTYPE = (int) value;
        							InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
                                								_constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
							}
		                	else
							{
								_constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
							}
						}
						else
						{
                    		res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
                	break;
                
                case "CONSTRAINTNAME" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is string)
					{
						if ((string)value != _constraintBaseData.CONSTRAINTNAME)
						{
							_constraintBaseData.SetDirty("CONSTRAINTNAME");
							_constraintBaseData.CONSTRAINTNAME = (string) value;
        						InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("CONSTRAINTNAME");
						}
		                else
						{
							_constraintBaseData.SetNotNull("CONSTRAINTNAME");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
                	break;
                
                case "MILESTONE" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is int)
					{
						if ((int)value != _constraintBaseData.MILESTONE)
						{
							_constraintBaseData.SetDirty("MILESTONE");
							_constraintBaseData.MILESTONE = (int) value;
        						InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("MILESTONE");
						}
		                else
						{
							_constraintBaseData.SetNotNull("MILESTONE");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
                	break;
                
                case "MODBY" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is string)
					{
						if ((string)value != _constraintBaseData.MODBY)
						{
							_constraintBaseData.SetDirty("MODBY");
							_constraintBaseData.MODBY = (string) value;
        						InternalOnPropertyChanged("MODBY", _constraintBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("MODBY");
						}
		                else
						{
							_constraintBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
                	break;
                
                case "MODDTTM" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _constraintBaseData.MODDTTM)
						{
							_constraintBaseData.SetDirty("MODDTTM");
							_constraintBaseData.MODDTTM = (System.DateTime) value;
        						InternalOnPropertyChanged("MODDTTM", _constraintBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("MODDTTM");
						}
		                else
						{
							_constraintBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
                	break;
                
                case "PLANCONSTRAINTSKEY" :
					if (value is int)
					{
						if ((int)value != _constraintBaseData.PLANCONSTRAINTSKEY)
						{
							_constraintBaseData.SetDirty("PLANCONSTRAINTSKEY");
							IsValid = false;
							IsLoaded = false;
							_constraintBaseData.PLANCONSTRAINTSKEY = (int) value;
							NotifyParent();
        						InternalOnPropertyChanged("PLANCONSTRAINTSKEY", _constraintBaseData.PLANCONSTRAINTSKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
                            							_constraintBaseData.SetNull("PLANCONSTRAINTSKEY");
						}
		                else
						{
							_constraintBaseData.SetNotNull("PLANCONSTRAINTSKEY");
						}
					}
					else
					{
                    	res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
                	break;
                
                case "SETTING" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
					if (value is CDRConstraintsEnum)
					{
						SetProperty("Setting", value);
					}
					else
					{
						if (value is int)
						{
							if ((int)value != _constraintBaseData.SETTING)
							{
								_constraintBaseData.SetDirty("SETTING");
								_constraintBaseData.SETTING = (int) value;
        							InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
							}
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
                                								_constraintBaseData.SetNull("SETTING");
							}
		                	else
							{
								_constraintBaseData.SetNotNull("SETTING");
							}
						}
						else
						{
                    		res = new Welririx.Core.Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
                	break;
                
                    default:
                    {
                        res = base.SetDataValue(name, value);
                        break;
                    }
            }// switch
            return res;
        }
        
        #endregion SetDataValue Methods

        #region GetDataValue Methods
        
        public override object GetDataValue (string name)
        {
            object res = null;
            switch (name.ToUpper())
            {
                
                case "ADDBY" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.ADDBY;
                	break;
                
                case "ADDDTTM" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.ADDDTTM;
                	break;
                
                case "APTYPEKEY" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.APTYPEKEY;
                	break;
                
                case "CONSTRAINTCONTROLTYPE" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.CONSTRAINTCONTROLTYPE;
                	break;
                
                case "CONSTRAINTNAME" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.CONSTRAINTNAME;
                	break;
                
                case "MILESTONE" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.MILESTONE;
                	break;
                
                case "MODBY" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.MODBY;
                	break;
                
                case "MODDTTM" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.MODDTTM;
                	break;
                
                case "PLANCONSTRAINTSKEY" :
                	res = _constraintBaseData.PLANCONSTRAINTSKEY;
                	break;
                
                case "SETTING" :
                	if (CanAutoLoad(name))
                	{
                		LoadByKey();
                	}
                	res = _constraintBaseData.SETTING;
                	break;
                
                    default:
                    {
                        res = base.GetDataValue(name);
                        break;
                    }
            }// switch
            return res;
        }

        #endregion GetDataValue Methods
        
        public override void SetDefaultValues()
        {
			
			_constraintBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_constraintBaseData.APTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTCONTROLTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.MILESTONE = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_constraintBaseData.PLANCONSTRAINTSKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.SETTING = 1;
            base.SetDefaultValues();
        }
        //All requried checks should happen in this method
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result;
            Welririx.Core.Result theResult = Welririx.Core.Result.Success;
            result = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            return result;
            }
    }
}
