using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Planning
{
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]

	public abstract class ReviewDetailTypeBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.IReviewDetailTypeBase 
	{
		protected new static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();

		private ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBaseData();

		#region Constructors
		public ReviewDetailTypeBase()
		{
			m_sTableName = "PLANREVIEWDETAILTYPE";
			// Define the primary key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVDTLTYPEKEY"));
			// Define the parent linkages.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));
// Set the default values for all the variables.
			SetDefaultValues();
		}

		public ReviewDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			m_sTableName = "PLANREVIEWDETAILTYPE";
			// Define the primary key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVDTLTYPEKEY"));

			// Define the parent linkages.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));

// Set the default values for all the variables.
			SetDefaultValues();
		}
		#endregion

		#region Default Values
		public override void SetDefaultValues()
		{
			_reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Properties

		public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
		{
			get
			{
				if(CanAutoLoad("ACCESSID"))
					LoadByKey();
				Welririx.Core.Result result = null;		
				IComponent child = null;
				if(_reviewDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ACCESSID = 1;
					_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref child, true);
				if(result[0].Code == 30)
				{
					((Welririx.Core.AccessControl.IAccessItemBase)child).AccessId = _reviewDetailTypeBaseData.ACCESSID;
				}
				else if(child != null)
				{
					_reviewDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItemBase)child).AccessId;
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
				}
				return (Welririx.Core.AccessControl.IAccessItem)child;
			}
			set
			{
				if(CanAutoLoad("ACCESSID"))
					LoadByKey();
				bool bSendEvent = false;
				if((value == null && _reviewDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) ||			
					(value != null && _reviewDetailTypeBaseData.ACCESSID != value.AccessId))
				{
				_reviewDetailTypeBaseData.SetDirty("ACCESSID");
				bSendEvent = true;
				}
				if(value == null || value.AccessId == 0) 
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_reviewDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
					_reviewDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItemBase)value).AccessId;
				}
				_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
				}
			}
		}


		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if(CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				Welririx.Core.Result result = null;		
				IComponent child = null;
				if(_reviewDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
					_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref child, true);
				if(result[0].Code == 30)
				{
					((Welririx.Core.IEventHandlerBase)child).HandlerKey = _reviewDetailTypeBaseData.ADDCONDFRMLA;
				}
				else if(child != null)
				{
					_reviewDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)child).HandlerKey;
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
				}
				return (Welririx.Core.IEventHandler)child;
			}
			set
			{
				if(CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				bool bSendEvent = false;
				if((value == null && _reviewDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||			
					(value != null && _reviewDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
				_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
				bSendEvent = true;
				}
				if(value == null || value.HandlerKey == 0) 
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_reviewDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}
				_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}


		public virtual String ClassName
		{
			get
			{
				if(CanAutoLoad("CLASSNAME"))
					LoadByKey();
				return _reviewDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if(CanAutoLoad("CLASSNAME"))
					LoadByKey();
				bool bSendEvent = false;
				if(_reviewDetailTypeBaseData.CLASSNAME != value)
				{
					_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
					bSendEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = value;
				}
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
				}
			}
		}


		public virtual String Description
		{
			get
			{
				if(CanAutoLoad("DESCRIPT"))
					LoadByKey();
				return _reviewDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				if(CanAutoLoad("DESCRIPT"))
					LoadByKey();
				bool bSendEvent = false;
				if(_reviewDetailTypeBaseData.DESCRIPT != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
					bSendEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = value;
				}
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
				}
			}
		}


		public virtual Int32 DisplayOrder
		{
			get
			{
				if(CanAutoLoad("DISPLAYORDER"))
					LoadByKey();
				return _reviewDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				if(CanAutoLoad("DISPLAYORDER"))
					LoadByKey();
				bool bSendEvent = false;
				if(_reviewDetailTypeBaseData.DISPLAYORDER != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
					bSendEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = value;
				}
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}


		public virtual DateTime EffectiveDate
		{
			get
			{
				if(CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _reviewDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if(CanAutoLoad("EFFDATE"))
					LoadByKey();
				bool bSendEvent = false;
				if(_reviewDetailTypeBaseData.EFFDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EFFDATE");
					bSendEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = value;
				}
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
				}
			}
		}


		public virtual DateTime ExpireDate
		{
			get
			{
				if(CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _reviewDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if(CanAutoLoad("EXPDATE"))
					LoadByKey();
				bool bSendEvent = false;
				if(_reviewDetailTypeBaseData.EXPDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EXPDATE");
					bSendEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = value;
				}
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
				}
			}
		}


		public virtual String PagePath
		{
			get
			{
				if(CanAutoLoad("PAGEPATH"))
					LoadByKey();
				return _reviewDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				if(CanAutoLoad("PAGEPATH"))
					LoadByKey();
				bool bSendEvent = false;
				if(_reviewDetailTypeBaseData.PAGEPATH != value)
				{
					_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
					bSendEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = value;
				}
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
				}
			}
		}


		public virtual Welririx.CDR.Planning.IReviewDetailCollection ReviewDetailType
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Planning.ReviewDetailCollection", "ReviewDetailType", out child);
				if(result[0].Code == 30)
				{
					((IReviewDetailCollectionBase)child).ReviewDetailType = _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY;
				}
				return (IReviewDetailCollection)child;
			}
		}

		public virtual Int32 ReviewDetailTypeKey
		{
			get
			{
				return _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY;
			}
			set
			{
				bool bSendParentEvent = false;
				bool bSendEvent = false;
				if(_reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APPLANREVDTLTYPEKEY");
					bSendEvent = true;
					// Setting the primary key.
					IsValid = false;
					IsLoaded = false;
					bSendParentEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("APPLANREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APPLANREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = value;
				}
				if(bSendParentEvent == true)
				{
					NotifyParent();
				}
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("APPLANREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY);
				}
			}
		}


		public virtual Welririx.CDR.Planning.IReviewType ReviewType
		{
			get
			{
				if(CanAutoLoad("APPLANREVIEWTYPEKEY"))
					LoadByKey();
				Welririx.Core.Result result = null;		
				IComponent child = null;
				if(_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = 1;
					_reviewDetailTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
				}
				result = GetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", ref child, true);
				if(result[0].Code == 30)
				{
					((IReviewTypeBase)child).ReviewTypeKey = _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY;
				}
				else if(child != null)
				{
					_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = ((IReviewTypeBase)child).ReviewTypeKey;
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY);
				}
				return (IReviewType)child;
			}
			set
			{
				if(CanAutoLoad("APPLANREVIEWTYPEKEY"))
					LoadByKey();
				bool bSendEvent = false;
				if((value == null && _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY != NullDefault.IntDefault) ||			
					(value != null && _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY != value.ReviewTypeKey))
				{
				_reviewDetailTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
				bSendEvent = true;
				}
				if(value == null || value.ReviewTypeKey == 0) 
				{
					RemoveChild("Welririx.CDR.Planning.ReviewType", "ReviewType");
					_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", value);
					_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				_reviewDetailTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
				if(bSendEvent == true)
				{
					// Let the correct parent classes know that a property value has changed.
					InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY);
				}
			}
		}

		public override bool IsEffective
		{
			get 
			{ 
				if(ExpireDate != NullDefault.DateTimeDefault 
					&& ExpireDate.Date < DateTime.Now.Date
					)
				{
					return false;
				}
				if(EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		public override String SystemLicense
		{
			get 
			{ 
				return "CDR Planning";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Invisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailTypeBaseData;
			}
		}
		#endregion

		#region Other Methods
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tblResult = Result.Success;
			result = base.CheckAllRequired();
			if(IsNull("APPLANREVDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.Delete)
			{
				result = result.Add(new Result(3958002, ResultSeverity.FatalError, LoadLocalString("Component_ErrorRequired", "ReviewDetailTypeKey", "ReviewDetailType")));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tblResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if(AccessItem != null)
			{
				tblResult = AccessItem.CheckInDatabase();
				if(!tblResult.IsSuccess)
				{
					result = result.Add(new Result(3958000, ResultSeverity.FatalError, LoadLocalString( "Component_ErrorInvalidRecord", "AccessItem" )));
					result = result.Add(tblResult);
				}
				else if(IsDirty("ACCESSID") && !AccessItem.IsEffective && AccessItem.IsLoaded == true)
				{
					result = result.Add(new Result(2029, ResultSeverity.FatalError, LoadLocalString( "Component_ErrorNotEffective", "AccessItem" )));
				}
				else
				{
					AccessItem = AccessItem;
				}
			}
			if(AddOnConditionFormula != null)
			{
				tblResult = AddOnConditionFormula.CheckInDatabase();
				if(!tblResult.IsSuccess)
				{
					result = result.Add(new Result(3958001, ResultSeverity.FatalError, LoadLocalString( "Component_ErrorInvalidRecord", "AddOnConditionFormula" )));
					result = result.Add(tblResult);
				}
				else if(IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded == true)
				{
					result = result.Add(new Result(2029, ResultSeverity.FatalError, LoadLocalString( "Component_ErrorNotEffective", "AddOnConditionFormula" )));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			if(ReviewType != null)
			{
				tblResult = ReviewType.CheckInDatabase();
				if(!tblResult.IsSuccess)
				{
					result = result.Add(new Result(3958003, ResultSeverity.FatalError, LoadLocalString( "Component_ErrorInvalidRecord", "ReviewType" )));
					result = result.Add(tblResult);
				}
				else if(IsDirty("APPLANREVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded == true)
				{
					result = result.Add(new Result(2029, ResultSeverity.FatalError, LoadLocalString( "Component_ErrorNotEffective", "ReviewType" )));
				}
				else
				{
					ReviewType = ReviewType;
				}
			}
			return result;
		}

		public override Object GetDataValue(String name)
		{
		    Object oValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.ACCESSID;
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.ADDDTTM;
					break;
				case "APPLANREVDTLTYPEKEY":
					oValue = _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY; 
					break;
				case "APPLANREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY;
					break;
				case "CLASSNAME":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.CLASSNAME;
					break;
				case "DESCRIPT":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.DESCRIPT;
					break;
				case "DISPLAYORDER":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.DISPLAYORDER;
					break;
				case "EFFDATE":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.MODDTTM;
					break;
				case "PAGEPATH":
					if(CanAutoLoad(name))
						LoadByKey();
					oValue = _reviewDetailTypeBaseData.PAGEPATH;
					break;
					default:
					oValue = base.GetDataValue(name);
					break;
			} 
			return oValue;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Result.Success;
			if(false == oFKRelationships.ContainsKey("FK_PLANREVIEWDETAIL_ACCESSID1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANREVIEWDETAIL_ACCESSID";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANREVIEWDETAILTYPE";
				oRel.FromKey = "ACCESSID";
				oRel.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				oRel.ToKey = "ACCESSID";
				oRel.CommonID = "ReviewDetailType";
				oFKRelationships.Add("FK_PLANREVIEWDETAIL_ACCESSID1",oRel);
			
			}
			if(false == oFKRelationships.ContainsKey("FK_LANREVIEWDETAILTYPE_36277_11"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_LANREVIEWDETAILTYPE_36277_1";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANREVIEWDETAILTYPE";
				oRel.FromKey = "ADDCONDFRMLA";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_LANREVIEWDETAILTYPE_36277_11",oRel);
			
			}
			if(false == oFKRelationships.ContainsKey("FK_LANREVIEWDETAILTYPE_36275_11"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_LANREVIEWDETAILTYPE_36275_1";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANREVIEWDETAILTYPE";
				oRel.FromKey = "APPLANREVIEWTYPEKEY";
				oRel.ToProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
				oRel.ToKey = "APPLANREVIEWTYPEKEY";
				oRel.CommonID = "ReviewDetailTypes";
				oFKRelationships.Add("FK_LANREVIEWDETAILTYPE_36275_11",oRel);
			
			}
			return result;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "PLANREVIEWDETAILTYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "ReviewDetailType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.ReviewDetailType";
						oTable.TableType = TableType.Table;
						SchemaColumn oColumn_ACCESSID;
						oColumn_ACCESSID = new SchemaColumn();
						oColumn_ACCESSID.Name = "ACCESSID";
						oColumn_ACCESSID.CommonID = "AccessItem";
						oColumn_ACCESSID.DataType = "I";
						oColumn_ACCESSID.ParentObject = oTable;
						oColumn_ACCESSID.Length = 0;
						oColumn_ACCESSID.UseSearchOrder = 0;
						oColumn_ACCESSID.ShowSearchOrder = 0;
						oColumn_ACCESSID.DefaultValue = "1";
						oColumn_ACCESSID.HasCheckConstraint = false;
						oColumn_ACCESSID.FKey = "Core.AccessControl.ACCESSITEMS";
						oColumn_ACCESSID.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						oColumn_ACCESSID.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", oColumn_ACCESSID);
						SchemaColumn oColumn_ADDBY;
						oColumn_ADDBY = new SchemaColumn();
						oColumn_ADDBY.Name = "ADDBY";
						oColumn_ADDBY.CommonID = "AddedBy";
						oColumn_ADDBY.DataType = "V";
						oColumn_ADDBY.ParentObject = oTable;
						oColumn_ADDBY.Length = 30;
						oColumn_ADDBY.UseSearchOrder = 0;
						oColumn_ADDBY.ShowSearchOrder = 0;
						oColumn_ADDBY.DefaultValue = "";
						oColumn_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn_ADDBY);
						SchemaColumn oColumn_ADDDTTM;
						oColumn_ADDDTTM = new SchemaColumn();
						oColumn_ADDDTTM.Name = "ADDDTTM";
						oColumn_ADDDTTM.CommonID = "AddedDateTime";
						oColumn_ADDDTTM.DataType = "T";
						oColumn_ADDDTTM.ParentObject = oTable;
						oColumn_ADDDTTM.Length = 0;
						oColumn_ADDDTTM.UseSearchOrder = 0;
						oColumn_ADDDTTM.ShowSearchOrder = 0;
						oColumn_ADDDTTM.DefaultValue = "GETDATE()";
						oColumn_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn_ADDDTTM);
						SchemaColumn oColumn_ADDCONDFRMLA;
						oColumn_ADDCONDFRMLA = new SchemaColumn();
						oColumn_ADDCONDFRMLA.Name = "ADDCONDFRMLA";
						oColumn_ADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						oColumn_ADDCONDFRMLA.DataType = "I";
						oColumn_ADDCONDFRMLA.ParentObject = oTable;
						oColumn_ADDCONDFRMLA.Length = 0;
						oColumn_ADDCONDFRMLA.UseSearchOrder = 0;
						oColumn_ADDCONDFRMLA.ShowSearchOrder = 0;
						oColumn_ADDCONDFRMLA.DefaultValue = "1";
						oColumn_ADDCONDFRMLA.HasCheckConstraint = false;
						oColumn_ADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						oColumn_ADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						oColumn_ADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", oColumn_ADDCONDFRMLA);
						SchemaColumn oColumn_CLASSNAME;
						oColumn_CLASSNAME = new SchemaColumn();
						oColumn_CLASSNAME.Name = "CLASSNAME";
						oColumn_CLASSNAME.CommonID = "ClassName";
						oColumn_CLASSNAME.DataType = "V";
						oColumn_CLASSNAME.ParentObject = oTable;
						oColumn_CLASSNAME.Length = 100;
						oColumn_CLASSNAME.UseSearchOrder = 0;
						oColumn_CLASSNAME.ShowSearchOrder = 0;
						oColumn_CLASSNAME.DefaultValue = "";
						oColumn_CLASSNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", oColumn_CLASSNAME);
						SchemaColumn oColumn_DESCRIPT;
						oColumn_DESCRIPT = new SchemaColumn();
						oColumn_DESCRIPT.Name = "DESCRIPT";
						oColumn_DESCRIPT.CommonID = "Description";
						oColumn_DESCRIPT.DataType = "V";
						oColumn_DESCRIPT.ParentObject = oTable;
						oColumn_DESCRIPT.Length = 300;
						oColumn_DESCRIPT.UseSearchOrder = 0;
						oColumn_DESCRIPT.ShowSearchOrder = 0;
						oColumn_DESCRIPT.DefaultValue = "";
						oColumn_DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oColumn_DESCRIPT);
						SchemaColumn oColumn_DISPLAYORDER;
						oColumn_DISPLAYORDER = new SchemaColumn();
						oColumn_DISPLAYORDER.Name = "DISPLAYORDER";
						oColumn_DISPLAYORDER.CommonID = "DisplayOrder";
						oColumn_DISPLAYORDER.DataType = "I";
						oColumn_DISPLAYORDER.ParentObject = oTable;
						oColumn_DISPLAYORDER.Length = 0;
						oColumn_DISPLAYORDER.UseSearchOrder = 0;
						oColumn_DISPLAYORDER.ShowSearchOrder = 0;
						oColumn_DISPLAYORDER.DefaultValue = "";
						oColumn_DISPLAYORDER.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", oColumn_DISPLAYORDER);
						SchemaColumn oColumn_EFFDATE;
						oColumn_EFFDATE = new SchemaColumn();
						oColumn_EFFDATE.Name = "EFFDATE";
						oColumn_EFFDATE.CommonID = "EffectiveDate";
						oColumn_EFFDATE.DataType = "T";
						oColumn_EFFDATE.ParentObject = oTable;
						oColumn_EFFDATE.Length = 0;
						oColumn_EFFDATE.UseSearchOrder = 0;
						oColumn_EFFDATE.ShowSearchOrder = 0;
						oColumn_EFFDATE.DefaultValue = "";
						oColumn_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColumn_EFFDATE);
						SchemaColumn oColumn_EXPDATE;
						oColumn_EXPDATE = new SchemaColumn();
						oColumn_EXPDATE.Name = "EXPDATE";
						oColumn_EXPDATE.CommonID = "ExpireDate";
						oColumn_EXPDATE.DataType = "T";
						oColumn_EXPDATE.ParentObject = oTable;
						oColumn_EXPDATE.Length = 0;
						oColumn_EXPDATE.UseSearchOrder = 0;
						oColumn_EXPDATE.ShowSearchOrder = 0;
						oColumn_EXPDATE.DefaultValue = "";
						oColumn_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColumn_EXPDATE);
						SchemaColumn oColumn_MODBY;
						oColumn_MODBY = new SchemaColumn();
						oColumn_MODBY.Name = "MODBY";
						oColumn_MODBY.CommonID = "LastModifiedBy";
						oColumn_MODBY.DataType = "V";
						oColumn_MODBY.ParentObject = oTable;
						oColumn_MODBY.Length = 30;
						oColumn_MODBY.UseSearchOrder = 0;
						oColumn_MODBY.ShowSearchOrder = 0;
						oColumn_MODBY.DefaultValue = "";
						oColumn_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn_MODBY);
						SchemaColumn oColumn_MODDTTM;
						oColumn_MODDTTM = new SchemaColumn();
						oColumn_MODDTTM.Name = "MODDTTM";
						oColumn_MODDTTM.CommonID = "LastModifiedDateTime";
						oColumn_MODDTTM.DataType = "T";
						oColumn_MODDTTM.ParentObject = oTable;
						oColumn_MODDTTM.Length = 0;
						oColumn_MODDTTM.UseSearchOrder = 0;
						oColumn_MODDTTM.ShowSearchOrder = 0;
						oColumn_MODDTTM.DefaultValue = "";
						oColumn_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn_MODDTTM);
						SchemaColumn oColumn_PAGEPATH;
						oColumn_PAGEPATH = new SchemaColumn();
						oColumn_PAGEPATH.Name = "PAGEPATH";
						oColumn_PAGEPATH.CommonID = "PagePath";
						oColumn_PAGEPATH.DataType = "V";
						oColumn_PAGEPATH.ParentObject = oTable;
						oColumn_PAGEPATH.Length = 300;
						oColumn_PAGEPATH.UseSearchOrder = 0;
						oColumn_PAGEPATH.ShowSearchOrder = 0;
						oColumn_PAGEPATH.DefaultValue = "";
						oColumn_PAGEPATH.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH", oColumn_PAGEPATH);
						SchemaColumn oColumn_APPLANREVDTLTYPEKEY;
						oColumn_APPLANREVDTLTYPEKEY = new SchemaColumn();
						oColumn_APPLANREVDTLTYPEKEY.Name = "APPLANREVDTLTYPEKEY";
						oColumn_APPLANREVDTLTYPEKEY.CommonID = "ReviewDetailTypeKey";
						oColumn_APPLANREVDTLTYPEKEY.DataType = "I";
						oColumn_APPLANREVDTLTYPEKEY.ParentObject = oTable;
						oColumn_APPLANREVDTLTYPEKEY.Length = 0;
						oColumn_APPLANREVDTLTYPEKEY.UseSearchOrder = 0;
						oColumn_APPLANREVDTLTYPEKEY.ShowSearchOrder = 0;
						oColumn_APPLANREVDTLTYPEKEY.DefaultValue = "";
						oColumn_APPLANREVDTLTYPEKEY.HasCheckConstraint = false;
						oColumn_APPLANREVDTLTYPEKEY.Key = "PRIMARY";
						oColumn_APPLANREVDTLTYPEKEY.RefTable = "ZEQ_PLANREVIEWDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APPLANREVDTLTYPEKEY");
						oTable.Columns.Add("APPLANREVDTLTYPEKEY", oColumn_APPLANREVDTLTYPEKEY);
						SchemaColumn oColumn_APPLANREVIEWTYPEKEY;
						oColumn_APPLANREVIEWTYPEKEY = new SchemaColumn();
						oColumn_APPLANREVIEWTYPEKEY.Name = "APPLANREVIEWTYPEKEY";
						oColumn_APPLANREVIEWTYPEKEY.CommonID = "ReviewType";
						oColumn_APPLANREVIEWTYPEKEY.DataType = "I";
						oColumn_APPLANREVIEWTYPEKEY.ParentObject = oTable;
						oColumn_APPLANREVIEWTYPEKEY.Length = 0;
						oColumn_APPLANREVIEWTYPEKEY.UseSearchOrder = 0;
						oColumn_APPLANREVIEWTYPEKEY.ShowSearchOrder = 0;
						oColumn_APPLANREVIEWTYPEKEY.DefaultValue = "1";
						oColumn_APPLANREVIEWTYPEKEY.HasCheckConstraint = false;
						oColumn_APPLANREVIEWTYPEKEY.FKey = "CDR.Planning.PLANREVIEWTYPE";
						oColumn_APPLANREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Planning.ReviewType";
						oColumn_APPLANREVIEWTYPEKEY.FKeyColName = "APPLANREVIEWTYPEKEY";
						oTable.Columns.Add("APPLANREVIEWTYPEKEY", oColumn_APPLANREVIEWTYPEKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			if(sFKCommonID.CompareTo("ReviewDetailType") == 0)
			{
				return "CDR.Planning.ReviewDetail";
			}
			return null;
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result=Result.Success;
			oTable=null;
			result=GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result=AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(String name, Object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.ACCESSID)
						{
							_reviewDetailTypeBaseData.SetDirty("ACCESSID");
							_reviewDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.ADDBY)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDBY");
							_reviewDetailTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewDetailTypeBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDCONDFRMLA":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.ADDCONDFRMLA)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewDetailTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.ADDDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDDTTM");
							_reviewDetailTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewDetailTypeBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "APPLANREVDTLTYPEKEY":
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APPLANREVDTLTYPEKEY");
							// Setting the primary key.
							IsValid = false;
							IsLoaded = false;
							_reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("APPLANREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APPLANREVDTLTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APPLANREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
							_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("APPLANREVIEWTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CLASSNAME":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.CLASSNAME)
						{
							_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
							_reviewDetailTypeBaseData.CLASSNAME = (string)value;
							InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.DESCRIPT)
						{
							_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
							_reviewDetailTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "DISPLAYORDER":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.DISPLAYORDER)
						{
							_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_reviewDetailTypeBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.EFFDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EFFDATE");
							_reviewDetailTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.EXPDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EXPDATE");
							_reviewDetailTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.MODBY)
						{
							_reviewDetailTypeBaseData.SetDirty("MODBY");
							_reviewDetailTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewDetailTypeBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.MODDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("MODDTTM");
							_reviewDetailTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewDetailTypeBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "PAGEPATH":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.PAGEPATH)
						{
							_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
							_reviewDetailTypeBaseData.PAGEPATH = (string)value;
							InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
						}
						if(IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("PAGEPATH");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
					default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		#endregion
		#region Nested Classes

		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailTypeBaseData : Welririx.Core.Business.ComponentData<ReviewDetailTypeBaseData>
		{
			// Local class fields hold persistent values for each property.
			public Int32 ACCESSID; 		// Property
			public String ADDBY; 		// Property
			public Int32 ADDCONDFRMLA; 		// Property
			public DateTime ADDDTTM; 		// Property
			public Int32 APPLANREVDTLTYPEKEY; 		// Property
			public Int32 APPLANREVIEWTYPEKEY; 		// Property
			public String CLASSNAME; 		// Property
			public String DESCRIPT; 		// Property
			public Int32 DISPLAYORDER; 		// Property
			public DateTime EFFDATE; 		// Property
			public DateTime EXPDATE; 		// Property
			public String MODBY; 		// Property
			public DateTime MODDTTM; 		// Property
			public String PAGEPATH; 		// Property

			public ReviewDetailTypeBaseData() : base(14)
			{
			}
			public override Int32 GetColumnIndex(String name)
			{
				Int32 columnIndex = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
						columnIndex = 0;
						break;
					case "ADDBY":
						columnIndex = 1;
						break;
					case "ADDCONDFRMLA":
						columnIndex = 2;
						break;
					case "ADDDTTM":
						columnIndex = 3;
						break;
					case "APPLANREVDTLTYPEKEY":
						columnIndex = 4;
						break;
					case "APPLANREVIEWTYPEKEY":
						columnIndex = 5;
						break;
					case "CLASSNAME":
						columnIndex = 6;
						break;
					case "DESCRIPT":
						columnIndex = 7;
						break;
					case "DISPLAYORDER":
						columnIndex = 8;
						break;
					case "EFFDATE":
						columnIndex = 9;
						break;
					case "EXPDATE":
						columnIndex = 10;
						break;
					case "MODBY":
						columnIndex = 11;
						break;
					case "MODDTTM":
						columnIndex = 12;
						break;
					case "PAGEPATH":
						columnIndex = 13;
						break;
				}
				return columnIndex;
			}
			protected override void Copy(ReviewDetailTypeBaseData from, ReviewDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANREVDTLTYPEKEY = from.APPLANREVDTLTYPEKEY;
				to.APPLANREVIEWTYPEKEY = from.APPLANREVIEWTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
			}
		}
		#endregion
	}
}
