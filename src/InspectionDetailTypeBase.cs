using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Planning
{
	#region InspectionDetailTypeBase class


	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailTypeBase : Welririx.Core.Business.Component,  IInspectionDetailTypeBase
	{
		#region member variables
		protected static SchemaTable m_SchemaTable;
		private InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBaseData();
		private static object m_SchemaTableSync = new object();
		#endregion

		#region non-virtual properties

		

		public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
		{
			get
			{
				if( CanAutoLoad("ACCESSID") ) LoadByKey();
				Result res = Result.Success;
			
				Welririx.Core.Business.IComponent retChild = null;
				if ( _inspectionDetailTypeBaseData.ACCESSID == NullDefault.IntDefault) 
				{
						_inspectionDetailTypeBaseData.ACCESSID = 1;
						_inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				res = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref retChild, true);
				if (res[0].Code == 30 && retChild != null)
				{
					((Welririx.Core.AccessControl.IAccessItem)retChild).AccessId = _inspectionDetailTypeBaseData.ACCESSID;
				} 
				else if (retChild != null) 
				{
						_inspectionDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItem)retChild).AccessId;
						InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
				}
				return (Welririx.Core.AccessControl.IAccessItem)retChild;
			}
			set
			{
				if( CanAutoLoad("ACCESSID") ) LoadByKey();
				bool bValueChanged = false;
			
				if(( value == null && _inspectionDetailTypeBaseData.ACCESSID != NullDefault.IntDefault)  || 
						(value != null && _inspectionDetailTypeBaseData.ACCESSID != value.AccessId))
				{
					_inspectionDetailTypeBaseData.SetDirty("ACCESSID");
					bValueChanged = true;
				}
				if (value == null || value.AccessId == 0)
				{
						RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
						_inspectionDetailTypeBaseData.ACCESSID = 1;
				} 
				else 
				{
						SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
						_inspectionDetailTypeBaseData.ACCESSID = value.AccessId;
				}
					_inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
				if (bValueChanged) InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
		   }
		}


		

		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if( CanAutoLoad("ADDCONDFRMLA") ) LoadByKey();
				Result res = Result.Success;
			
				Welririx.Core.Business.IComponent retChild = null;
				if ( _inspectionDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) 
				{
						_inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
						_inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				res = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref retChild, true);
				if (res[0].Code == 30 && retChild != null)
				{
					((Welririx.Core.IEventHandler)retChild).HandlerKey = _inspectionDetailTypeBaseData.ADDCONDFRMLA;
				} 
				else if (retChild != null) 
				{
						_inspectionDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)retChild).HandlerKey;
						InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
				}
				return (Welririx.Core.IEventHandler)retChild;
			}
			set
			{
				if( CanAutoLoad("ADDCONDFRMLA") ) LoadByKey();
				bool bValueChanged = false;
			
				if(( value == null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault)  || 
						(value != null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
					_inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					bValueChanged = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
						RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
						_inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
				} 
				else 
				{
						SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
						_inspectionDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
					_inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (bValueChanged) InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
		   }
		}






		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if( CanAutoLoad("PROCESSSTATEKEY") ) LoadByKey();
				Result res = Result.Success;
			
				Welririx.Core.Business.IComponent retChild = null;
				if ( _inspectionDetailTypeBaseData.PROCESSSTATEKEY == NullDefault.IntDefault) 
				{
						_inspectionDetailTypeBaseData.PROCESSSTATEKEY = 1;
						_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
				}
				res = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", ref retChild, true);
				if (res[0].Code == 30 && retChild != null)
				{
					((IApplicationProcessState)retChild).ProcessStateKey = _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
				} 
				else if (retChild != null) 
				{
						_inspectionDetailTypeBaseData.PROCESSSTATEKEY = ((IApplicationProcessState)retChild).ProcessStateKey;
						InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
				}
				return (IApplicationProcessState)retChild;
			}
			set
			{
				if( CanAutoLoad("PROCESSSTATEKEY") ) LoadByKey();
				bool bValueChanged = false;
			
				if(( value == null && _inspectionDetailTypeBaseData.PROCESSSTATEKEY != NullDefault.IntDefault)  || 
						(value != null && _inspectionDetailTypeBaseData.PROCESSSTATEKEY != value.ProcessStateKey))
				{
					_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
					bValueChanged = true;
				}
				if (value == null || value.ProcessStateKey == 0)
				{
						RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState");
						_inspectionDetailTypeBaseData.PROCESSSTATEKEY = 1;
				} 
				else 
				{
						SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", value);
						_inspectionDetailTypeBaseData.PROCESSSTATEKEY = value.ProcessStateKey;
				}
					_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
				if (bValueChanged) InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
		   }
		}


		public virtual string ClassName
		{
			get
			{
				if( CanAutoLoad("CLASSNAME") ) LoadByKey();
				return (string) _inspectionDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if( CanAutoLoad("CLASSNAME") ) LoadByKey();
				bool bValueChanged = false;

				if(_inspectionDetailTypeBaseData.CLASSNAME != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("CLASSNAME");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionDetailTypeBaseData.SetNull("CLASSNAME");
						_inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				} 
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
					_inspectionDetailTypeBaseData.CLASSNAME = value;
				}
				if (bValueChanged) InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
			}
		}

		public virtual string Description
		{
			get
			{
				if( CanAutoLoad("DESCRIPT") ) LoadByKey();
				return (string) _inspectionDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				if( CanAutoLoad("DESCRIPT") ) LoadByKey();
				bool bValueChanged = false;

				if(_inspectionDetailTypeBaseData.DESCRIPT != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("DESCRIPT");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionDetailTypeBaseData.SetNull("DESCRIPT");
						_inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				} 
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
					_inspectionDetailTypeBaseData.DESCRIPT = value;
				}
				if (bValueChanged) InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
			}
		}

		public virtual int DisplayOrder
		{
			get
			{
				if( CanAutoLoad("DISPLAYORDER") ) LoadByKey();
				return (int) _inspectionDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				if( CanAutoLoad("DISPLAYORDER") ) LoadByKey();
				bool bValueChanged = false;

				if(_inspectionDetailTypeBaseData.DISPLAYORDER != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionDetailTypeBaseData.SetNull("DISPLAYORDER");
						_inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				} 
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_inspectionDetailTypeBaseData.DISPLAYORDER = value;
				}
				if (bValueChanged) InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
			}
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if( CanAutoLoad("EFFDATE") ) LoadByKey();
				return (DateTime) _inspectionDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if( CanAutoLoad("EFFDATE") ) LoadByKey();
				bool bValueChanged = false;

				if(_inspectionDetailTypeBaseData.EFFDATE != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("EFFDATE");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionDetailTypeBaseData.SetNull("EFFDATE");
						_inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				} 
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
					_inspectionDetailTypeBaseData.EFFDATE = value;
				}
				if (bValueChanged) InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
			}
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if( CanAutoLoad("EXPDATE") ) LoadByKey();
				return (DateTime) _inspectionDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if( CanAutoLoad("EXPDATE") ) LoadByKey();
				bool bValueChanged = false;

				if(_inspectionDetailTypeBaseData.EXPDATE != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("EXPDATE");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionDetailTypeBaseData.SetNull("EXPDATE");
						_inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				} 
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
					_inspectionDetailTypeBaseData.EXPDATE = value;
				}
				if (bValueChanged) InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
			}
		}


		

		public virtual Welririx.CDR.Planning.IInspectionDetailCollection InspectionDetailType
		{
			get
			{
				Welririx.Core.Business.IComponent retChild = null;
				Result res = GetChild("Welririx.CDR.Planning.InspectionDetailCollection", "InspectionDetailType", out retChild);
				if (res[0].Code == 30)
				{
					((Welririx.CDR.Planning.IInspectionDetailCollection)retChild).InspectionDetailType = _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY;
				}
				return (Welririx.CDR.Planning.IInspectionDetailCollection)retChild;
			}
		}
		public virtual int InspectionDetailTypeKey
		{
			get
			{
				return (int) _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY;
			}
			set
			{
				bool bValueChanged = false;
				bool bKeyChanged = false;
				if (_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("APPLANINSPDTLTYPEKEY");
					bKeyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionDetailTypeBaseData.SetNull("APPLANINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = NullDefault.IntDefault;
				} 
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = value;
				}
				if (bValueChanged) NotifyParent();
				if (bKeyChanged) InternalOnPropertyChanged("APPLANINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY);
			}
		}
		public virtual IInspectionType InspectionType
		{
			get
			{
				if( CanAutoLoad("APPLANINSPTYPEKEY") ) LoadByKey();
				Result res = Result.Success;
			
				Welririx.Core.Business.IComponent retChild = null;
				if ( _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY == NullDefault.IntDefault) 
				{
						_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = 1;
						_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
				}
				res = GetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", ref retChild, true);
				if (res[0].Code == 30 && retChild != null)
				{
					((IInspectionType)retChild).InspectionTypeKey = _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY;
				} 
				else if (retChild != null) 
				{
						_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = ((IInspectionType)retChild).InspectionTypeKey;
						InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY);
				}
				return (IInspectionType)retChild;
			}
			set
			{
				if( CanAutoLoad("APPLANINSPTYPEKEY") ) LoadByKey();
				bool bValueChanged = false;
			
				if(( value == null && _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY != NullDefault.IntDefault)  || 
						(value != null && _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY != value.InspectionTypeKey))
				{
					_inspectionDetailTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
					bValueChanged = true;
				}
				if (value == null || value.InspectionTypeKey == 0)
				{
						RemoveChild("Welririx.CDR.Planning.InspectionType", "InspectionType");
						_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = 1;
				} 
				else 
				{
						SetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", value);
						_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = value.InspectionTypeKey;
				}
					_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
				if (bValueChanged) InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY);
		   }
		}


		public virtual string PagePath
		{
			get
			{
				if( CanAutoLoad("PAGEPATH") ) LoadByKey();
				return (string) _inspectionDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				if( CanAutoLoad("PAGEPATH") ) LoadByKey();
				bool bValueChanged = false;

				if(_inspectionDetailTypeBaseData.PAGEPATH != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("PAGEPATH");
					bValueChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_inspectionDetailTypeBaseData.SetNull("PAGEPATH");
						_inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				} 
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
					_inspectionDetailTypeBaseData.PAGEPATH = value;
				}
				if (bValueChanged) InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
			}
		}


		public override  Boolean IsEffective
		{
			get
			{
				if (this.ExpireDate!=NullDefault.DateTimeDefault && this.ExpireDate.Date < System.DateTime.Now.Date)
					return false;
				if (this.EffectiveDate!=NullDefault.DateTimeDefault)
					return this.EffectiveDate.Date <= System.DateTime.Now.Date;
				else
					return true;
			}
		}

		public override  string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		#endregion

		#region virtual properties

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibleToGeneratedCodeOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionDetailTypeBaseData; 
			}
		}


		#endregion

		#region overridden methods

		#region CheckAllRequired
		protected override  Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result check = Result.Success;

			retVal = base.CheckAllRequired();
			if (IsNull("APPLANINSPDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.Deleted)
			{
				retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_EMPTYREQUIREDDATAMEMBER, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"InspectionDetailTypeKey", "InspectionDetailType"})));
			}
			return retVal;
		}
		#endregion

		

		#region CheckChildrenInDatabase
		protected override  Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result check = Result.Success;
			retVal =  base.CheckChildrenInDatabase();
			// Check prospective AccessItem for event errors.
			if (AccessItem!=null)
			{
				check = ((Welririx.Core.Business.IComponent)AccessItem).CheckInDatabase();
				if (!check.IsSuccess) 
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INVALIDCOMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AccessItem"})));
					retVal = retVal.Add(check);
				}
				// Added to ensure that this is effective during new record creation.
				else if (IsDirty("ACCESSID") && !(AccessItem).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.AccessItem).IsLoaded)
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INEFFECTIVE_COMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AccessItem"})));
				}
				else AccessItem = AccessItem;
			}
			// Check prospective AddOnConditionFormula for event errors.
			if (AddOnConditionFormula!=null)
			{
				check = ((Welririx.Core.Business.IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!check.IsSuccess) 
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INVALIDCOMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));
					retVal = retVal.Add(check);
				}
				// Added to ensure that this is effective during new record creation.
				else if (IsDirty("ADDCONDFRMLA") && !(AddOnConditionFormula).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.AddOnConditionFormula).IsLoaded)
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INEFFECTIVE_COMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula"})));
				}
				else AddOnConditionFormula = AddOnConditionFormula;
			}
			// Check prospective AddOnProcessState for event errors.
			if (AddOnProcessState!=null)
			{
				check = ((Welririx.Core.Business.IComponent)AddOnProcessState).CheckInDatabase();
				if (!check.IsSuccess) 
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INVALIDCOMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnProcessState"})));
					retVal = retVal.Add(check);
				}
				// Added to ensure that this is effective during new record creation.
				else if (IsDirty("PROCESSSTATEKEY") && !(AddOnProcessState).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.AddOnProcessState).IsLoaded)
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INEFFECTIVE_COMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnProcessState"})));
				}
				else AddOnProcessState = AddOnProcessState;
			}
			// Check prospective InspectionType for event errors.
			if (InspectionType!=null)
			{
				check = ((Welririx.Core.Business.IComponent)InspectionType).CheckInDatabase();
				if (!check.IsSuccess) 
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INVALIDCOMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
					retVal = retVal.Add(check);
				}
				// Added to ensure that this is effective during new record creation.
				else if (IsDirty("APPLANINSPTYPEKEY") && !(InspectionType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.InspectionType).IsLoaded)
				{
					retVal = retVal.Add(new Result(ResultIDs.Errors.ERRORS_INEFFECTIVE_COMPONENT, System.Diagnostics.TraceLevel.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType"})));
				}
				else InspectionType = InspectionType;
			}
			return retVal;
		}
		#endregion

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "ACCESSID":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.ACCESSID;
					break;
				case "ADDBY":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.ADDDTTM;
					break;
				case "APPLANINSPDTLTYPEKEY":
					result = _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY;
					break;
				case "APPLANINSPTYPEKEY":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY;
					break;
				case "CLASSNAME":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.CLASSNAME;
					break;
				case "DESCRIPT":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.DESCRIPT;
					break;
				case "DISPLAYORDER":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.DISPLAYORDER;
					break;
				case "EFFDATE":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.MODDTTM;
					break;
				case "PAGEPATH":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.PAGEPATH;
					break;
				case "PROCESSSTATEKEY":
					if( CanAutoLoad(name) ) LoadByKey();
					result = _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		#endregion

		#region FKRelations.
		public static Result  GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_PLANINSPDETAILTYPE_ACCESS1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PLANINSPDETAILTYPE_ACCESS";
				relation.FromProdFamAndTable = "CDR.Planning.PLANINSPDETAILTYPE";
				relation.FromKey = "ACCESSID";
				relation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				relation.ToKey = "ACCESSID";
				relation.CommonID = "AccessItem";
				oFKRelationships.Add("FK_PLANINSPDETAILTYPE_ACCESS1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANINSPDETAILTYPE_36277_11"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PLANINSPDETAILTYPE_36277_1";
				relation.FromProdFamAndTable = "CDR.Planning.PLANINSPDETAILTYPE";
				relation.FromKey = "ADDCONDFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_PLANINSPDETAILTYPE_36277_11", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANINSPDETAILTYPE_1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PLANINSPDETAILTYPE_1";
				relation.FromProdFamAndTable = "CDR.Planning.PLANINSPDETAILTYPE";
				relation.FromKey = "PROCESSSTATEKEY";
				relation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				relation.ToKey = "APPLANPROCESSSTATEKEY";
				relation.CommonID = "InspectionDetailType";
				oFKRelationships.Add("FK_PLANINSPDETAILTYPE_1", relation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANINSPDETAILTYPE_36275_11"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_PLANINSPDETAILTYPE_36275_1";
				relation.FromProdFamAndTable = "CDR.Planning.PLANINSPDETAILTYPE";
				relation.FromKey = "APPLANINSPTYPEKEY";
				relation.ToProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				relation.ToKey = "APPLANINSPTYPEKEY";
				relation.CommonID = "InspectionDetailTypes";
				oFKRelationships.Add("FK_PLANINSPDETAILTYPE_36275_11", relation);
			}
			return retVal;
		}
		#endregion

		#region GetSchemaTable
		// Object that know how to persist itself uses this to interogate this type
		public static  Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaColumn col;
						oTable = new SchemaTable();
						oTable.Name = "PLANINSPDETAILTYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "InspectionDetailType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.InspectionDetailType";
						oTable.TableType = TableType.StandardReference;
				{
					col = new SchemaColumn();
					col.Name = "ACCESSID";
					col.CommonID = "AccessItem";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "1";
					col.HasCheckConstraint = false;
						col.FKey = "Core.AccessControl.ACCESSITEMS";
						col.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						col.FKeyColName = "ACCESSID";
					oTable.Columns.Add("ACCESSID", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "ADDBY";
					col.CommonID = "AddedBy";
					col.DataType = "V";
					col.ParentObject = oTable;
					col.Length = 30;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "ADDDTTM";
					col.CommonID = "AddedDateTime";
					col.DataType = "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "GETDATE()";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "ADDCONDFRMLA";
					col.CommonID = "AddOnConditionFormula";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "1";
					col.HasCheckConstraint = false;
						col.FKey = "Core.EVENTHANDLER";
						col.FKeyAsCommonID = "Core.EventHandler";
						col.FKeyColName = "HANDLERKEY";
					oTable.Columns.Add("ADDCONDFRMLA", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "PROCESSSTATEKEY";
					col.CommonID = "AddOnProcessState";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "1";
					col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANPROCESSSTATE";
						col.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
						col.FKeyColName = "APPLANPROCESSSTATEKEY";
					oTable.Columns.Add("PROCESSSTATEKEY", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "CLASSNAME";
					col.CommonID = "ClassName";
					col.DataType = "V";
					col.ParentObject = oTable;
					col.Length = 100;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("CLASSNAME", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "DESCRIPT";
					col.CommonID = "Description";
					col.DataType = "V";
					col.ParentObject = oTable;
					col.Length = 300;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("DESCRIPT", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "DISPLAYORDER";
					col.CommonID = "DisplayOrder";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("DISPLAYORDER", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "EFFDATE";
					col.CommonID = "EffectiveDate";
					col.DataType = "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("EFFDATE", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "EXPDATE";
					col.CommonID = "ExpireDate";
					col.DataType = "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "APPLANINSPDTLTYPEKEY";
					col.CommonID = "InspectionDetailTypeKey";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					col.Key = "PRIMARY";
					col.RefTable = "ZEQ_PLANINSPDETAILTYPE";
					oTable.PrimaryKeyColl.Add("APPLANINSPDTLTYPEKEY");
					oTable.Columns.Add("APPLANINSPDTLTYPEKEY", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "APPLANINSPTYPEKEY";
					col.CommonID = "InspectionType";
					col.DataType = "I";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "1";
					col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANINSPTYPE";
						col.FKeyAsCommonID = "CDR.Planning.InspectionType";
						col.FKeyColName = "APPLANINSPTYPEKEY";
					oTable.Columns.Add("APPLANINSPTYPEKEY", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "MODBY";
					col.CommonID = "LastModifiedBy";
					col.DataType = "V";
					col.ParentObject = oTable;
					col.Length = 30;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "MODDTTM";
					col.CommonID = "LastModifiedDateTime";
					col.DataType = "T";
					col.ParentObject = oTable;
					col.Length = 0;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", col);
				}
				{
					col = new SchemaColumn();
					col.Name = "PAGEPATH";
					col.CommonID = "PagePath";
					col.DataType = "V";
					col.ParentObject = oTable;
					col.Length = 300;
					col.UseSearchOrder = 0;
					col.ShowSearchOrder = 0;
					col.DefaultValue = "";
					col.HasCheckConstraint = false;
					oTable.Columns.Add("PAGEPATH", col);
				}
						// Publish the table only once it is fully built.
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		protected override Result  GetTheSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;

			oTable = null;
			retVal =  GetSchemaTable(out oTable);
			if (retVal.IsSuccess)
			{
				retVal = AppendParentClassColumnsToSchema(ref oTable);
			}
			return retVal;
		}
		#endregion

				public static string GetTableNameOfChildCollection(string sFKCommonID)
				{
					if (sFKCommonID.CompareTo("InspectionDetailType") == 0) return  "CDR.Planning.InspectionDetail";
					return null;
				}
		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result retVal = Result.Success;
			switch(name.ToUpper())
			{
				case "ACCESSID":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is Int32)
					{
						if ((int) value != _inspectionDetailTypeBaseData.ACCESSID)
						{
							_inspectionDetailTypeBaseData.SetDirty("ACCESSID");
							_inspectionDetailTypeBaseData.ACCESSID = (int) value;
							InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("ACCESSID");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ADDBY":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _inspectionDetailTypeBaseData.ADDBY)
						{
							_inspectionDetailTypeBaseData.SetDirty("ADDBY");
							_inspectionDetailTypeBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _inspectionDetailTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("ADDBY");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDCONDFRMLA":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is Int32)
					{
						if ((int) value != _inspectionDetailTypeBaseData.ADDCONDFRMLA)
						{
							_inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_inspectionDetailTypeBaseData.ADDCONDFRMLA = (int) value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _inspectionDetailTypeBaseData.ADDDTTM)
						{
							_inspectionDetailTypeBaseData.SetDirty("ADDDTTM");
							_inspectionDetailTypeBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionDetailTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("ADDDTTM");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APPLANINSPDTLTYPEKEY":
					if (value is Int32)
					{
						if ((int) value != _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("APPLANINSPDTLTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("APPLANINSPDTLTYPEKEY");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPLANINSPTYPEKEY":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is Int32)
					{
						if ((int) value != _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
							_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = (int) value;
							InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("APPLANINSPTYPEKEY");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "CLASSNAME":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _inspectionDetailTypeBaseData.CLASSNAME)
						{
							_inspectionDetailTypeBaseData.SetDirty("CLASSNAME");
							_inspectionDetailTypeBaseData.CLASSNAME = (string) value;
							InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("CLASSNAME");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPT":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _inspectionDetailTypeBaseData.DESCRIPT)
						{
							_inspectionDetailTypeBaseData.SetDirty("DESCRIPT");
							_inspectionDetailTypeBaseData.DESCRIPT = (string) value;
							InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("DESCRIPT");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DISPLAYORDER":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is Int32)
					{
						if ((int) value != _inspectionDetailTypeBaseData.DISPLAYORDER)
						{
							_inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_inspectionDetailTypeBaseData.DISPLAYORDER = (int) value;
							InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("DISPLAYORDER");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _inspectionDetailTypeBaseData.EFFDATE)
						{
							_inspectionDetailTypeBaseData.SetDirty("EFFDATE");
							_inspectionDetailTypeBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("EFFDATE");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _inspectionDetailTypeBaseData.EXPDATE)
						{
							_inspectionDetailTypeBaseData.SetDirty("EXPDATE");
							_inspectionDetailTypeBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("EXPDATE");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _inspectionDetailTypeBaseData.MODBY)
						{
							_inspectionDetailTypeBaseData.SetDirty("MODBY");
							_inspectionDetailTypeBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _inspectionDetailTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("MODBY");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _inspectionDetailTypeBaseData.MODDTTM)
						{
							_inspectionDetailTypeBaseData.SetDirty("MODDTTM");
							_inspectionDetailTypeBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _inspectionDetailTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("MODDTTM");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PAGEPATH":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is System.String)
					{
						if ((string) value != _inspectionDetailTypeBaseData.PAGEPATH)
						{
							_inspectionDetailTypeBaseData.SetDirty("PAGEPATH");
							_inspectionDetailTypeBaseData.PAGEPATH = (string) value;
							InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("PAGEPATH");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "PROCESSSTATEKEY":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is Int32)
					{
						if ((int) value != _inspectionDetailTypeBaseData.PROCESSSTATEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
							_inspectionDetailTypeBaseData.PROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
						}
						if (IsEmptyValue(value)) 
						{
							_inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
						} 
						else 
						{
							_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
						}
					}
					else
					{
						retVal = new Result(ResultIDs.Errors.ERRORS_SETDATAVALUE_INVALIDFORMAT, TraceLevel.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					retVal = base.SetDataValue(name, value);
					break;
			}
			return retVal;
		}
		#endregion

		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			_inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

		#endregion

		#region Constructors

		public InspectionDetailTypeBase() : base()
		{
			m_sTableName = "PLANINSPDETAILTYPE";
			//KeyColumns.
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANINSPTYPEKEY", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));
			SetDefaultValues();
		}

		public InspectionDetailTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANINSPDETAILTYPE";
			//KeyColumns.
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANINSPTYPEKEY", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region Class InspectionDetailTypeBaseData
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionDetailTypeBaseData : ComponentData<InspectionDetailTypeBaseData>
		{
			#region public data members
			public int ACCESSID;
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APPLANINSPDTLTYPEKEY;
			public int APPLANINSPTYPEKEY;
			public string CLASSNAME;
			public string DESCRIPT;
			public int DISPLAYORDER;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string PAGEPATH;
			public int PROCESSSTATEKEY;
			#endregion
			#region Constructor
			public InspectionDetailTypeBaseData() : base(15)
			{
			}
			#endregion
			#region GetColumnIndex
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch(name.ToUpper())
				{
					case "ACCESSID":
						result = 0;
						break;
					case "ADDBY":
						result = 1;
						break;
					case "ADDCONDFRMLA":
						result = 2;
						break;
					case "ADDDTTM":
						result = 3;
						break;
					case "APPLANINSPDTLTYPEKEY":
						result = 4;
						break;
					case "APPLANINSPTYPEKEY":
						result = 5;
						break;
					case "CLASSNAME":
						result = 6;
						break;
					case "DESCRIPT":
						result = 7;
						break;
					case "DISPLAYORDER":
						result = 8;
						break;
					case "EFFDATE":
						result = 9;
						break;
					case "EXPDATE":
						result = 10;
						break;
					case "MODBY":
						result = 11;
						break;
					case "MODDTTM":
						result = 12;
						break;
					case "PAGEPATH":
						result = 13;
						break;
					case "PROCESSSTATEKEY":
						result = 14;
						break;
				
				}
				return result;
			}
			#endregion
		
			#region Copy
			protected override void Copy(InspectionDetailTypeBaseData from, InspectionDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANINSPDTLTYPEKEY = from.APPLANINSPDTLTYPEKEY;
				to.APPLANINSPTYPEKEY = from.APPLANINSPTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
				to.PROCESSSTATEKEY = from.PROCESSSTATEKEY;
			}
			#endregion

		}
		#endregion
	
	}
	#endregion
}
