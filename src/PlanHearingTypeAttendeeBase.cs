using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	#region Base Class Implementation
	/**************************************************
	 * Do not modify the class below. 
	 * If you wish to modify the behavior of this 
	 * class, you can do this by modifying the
	 * PlanHearingTypeAttendee class.
	 */

	/// <summary>
	/// Base class for PlanHearingTypeAttendeeBase.
	/// You should never directly use this base class.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanHearingTypeAttendeeBase : Welririx.Core.Business.Component, IPlanHearingTypeAttendeeBase
	{
		/// <summary>
		/// Structure for the PlanHearingTypeAttendeeBase's all data points.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanHearingTypeAttendeeBaseData : Welririx.Core.Business.ComponentData<PlanHearingTypeAttendeeBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public int HEARINGTYPEATTKEY;
			public int HEARINGTYPEKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string NAME;
			public string TITLE;

			/// <summary>
			/// Public constructor of PlanHearingTypeAttendeeBaseData class.
			/// </summary>
			public PlanHearingTypeAttendeeBaseData() : base(12)
			{	
			}

			/// <summary>
			/// Method to get a index in the data array based on the name.
			/// </summary>
			/// <param name="name">Name of the property to get the index for</param>
			/// <returns>The index where this property is stored in the underlying array</returns>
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
					case "COMMENTS":
						iIndex = 2;
						break;
					case "COMMENTS_SEARCH":
						iIndex = 3;
						break;
					case "EFFDATE":
						iIndex = 4;
						break;
					case "EXPDATE":
						iIndex = 5;
						break;
					case "HEARINGTYPEATTKEY":
						iIndex = 6;
						break;
					case "HEARINGTYPEKEY":
						iIndex = 7;
						break;
					case "MODBY":
						iIndex = 8;
						break;
					case "MODDTTM":
						iIndex = 9;
						break;
					case "NAME":
						iIndex = 10;
						break;
					case "TITLE":
						iIndex = 11;
						break;
				}
				return iIndex;
			}
			
			/// <summary>
			/// Method to copy from one data structure to another.
			/// </summary>
			/// <param name="from">Structure to copy from</param>
			/// <param name="to">Structure to copy to</param>
			protected override void Copy(PlanHearingTypeAttendeeBaseData from, PlanHearingTypeAttendeeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.HEARINGTYPEATTKEY = from.HEARINGTYPEATTKEY;
				to.HEARINGTYPEKEY = from.HEARINGTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.TITLE = from.TITLE;
			}
		
		}

		#region Private Data Members
		/// <summary>
		/// The schema definition for this table
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Synchronization object for building the schema definition
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The underlying data structure. 
		/// </summary>
		private PlanHearingTypeAttendeeBaseData _planHearingTypeAttendeeBaseData = new PlanHearingTypeAttendeeBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Public constructor of PlanHearingTypeAttendeeBase class.
		/// </summary>
		public PlanHearingTypeAttendeeBase()
		{
			m_sTableName = "PLANHEARINGTYPEATTND";
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEATTKEY"));
			ParentLinkages.Add(new DBParentLinkage("HEARINGTYPEKEY", "HEARINGTYPEKEY", "PLANHEARINGTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor of PlanHearingTypeAttendeeBase class.
		/// </summary>
		public PlanHearingTypeAttendeeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANHEARINGTYPEATTND";
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEATTKEY"));
			ParentLinkages.Add(new DBParentLinkage("HEARINGTYPEKEY", "HEARINGTYPEKEY", "PLANHEARINGTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region Properties
		

		/// <summary>
		/// Gets or sets the Comments property.
		/// </summary>
		/// <value>
		/// The value of this Comments property
		/// is stored in the underlying database as "COMMENTS"
		/// </value>
		public virtual string Comments
		{ 
			get 
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _planHearingTypeAttendeeBaseData.COMMENTS; 
			}
			set 
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_planHearingTypeAttendeeBaseData.COMMENTS != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("COMMENTS");
					_planHearingTypeAttendeeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("COMMENTS");
					_planHearingTypeAttendeeBaseData.COMMENTS = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("COMMENTS", _planHearingTypeAttendeeBaseData.COMMENTS);
				}				
			}
		}
		

		/// <summary>
		/// Gets or sets the EffectiveDate property.
		/// </summary>
		/// <value>
		/// The value of this EffectiveDate property
		/// is stored in the underlying database as "EFFDATE"
		/// </value>
		public virtual System.DateTime EffectiveDate
		{ 
			get 
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _planHearingTypeAttendeeBaseData.EFFDATE; 
			}
			set 
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_planHearingTypeAttendeeBaseData.EFFDATE != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("EFFDATE");
					_planHearingTypeAttendeeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("EFFDATE");
					_planHearingTypeAttendeeBaseData.EFFDATE = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("EFFDATE", _planHearingTypeAttendeeBaseData.EFFDATE);
				}				
			}
		}
		

		/// <summary>
		/// Gets or sets the ExpireDate property.
		/// </summary>
		/// <value>
		/// The value of this ExpireDate property
		/// is stored in the underlying database as "EXPDATE"
		/// </value>
		public virtual System.DateTime ExpireDate
		{ 
			get 
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _planHearingTypeAttendeeBaseData.EXPDATE; 
			}
			set 
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_planHearingTypeAttendeeBaseData.EXPDATE != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("EXPDATE");
					_planHearingTypeAttendeeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("EXPDATE");
					_planHearingTypeAttendeeBaseData.EXPDATE = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("EXPDATE", _planHearingTypeAttendeeBaseData.EXPDATE);
				}				
			}
		}
		
		/// <summary>
		/// Gets or sets the HearingType property.
		/// </summary>
		/// <value>
		/// This HearingType property is a reference to the value of
		/// the component unique ID (HearingTypeKey) 
		/// on the PlanHearingType class
		/// </value>
		public virtual IPlanHearingType HearingType
		{ 
			get 
			{
				if (CanAutoLoad("HEARINGTYPEKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oRelatedComponent = null;

				if (_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY == NullDefault.IntDefault)
				{
					_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = 1;
					_planHearingTypeAttendeeBaseData.SetNotNull("HEARINGTYPEKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.PlanHearingType", "HearingType", ref oRelatedComponent, true);

				if (oResult[0].Code == 30L)
				{
					((IPlanHearingTypeBase)((IPlanHearingType)oRelatedComponent)).HearingTypeKey = _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY;
				}
				else if (oRelatedComponent != null)
				{
					_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = ((IPlanHearingTypeBase)((IPlanHearingType)oRelatedComponent)).HearingTypeKey;
					this.InternalOnPropertyChanged("HEARINGTYPEKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY);
				}
				return (IPlanHearingType)oRelatedComponent;
			}
			set 
			{
				if (CanAutoLoad("HEARINGTYPEKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if ((value == null && _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY != NullDefault.IntDefault) || (value != null &&	_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY != ((IPlanHearingTypeBase)value).HearingTypeKey))                    
				{
					_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEKEY");
					bChanged = true;
				}
				if ((value == null || ((IPlanHearingTypeBase)value).HearingTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.Planning.PlanHearingType", "HearingType");
					_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanHearingType", "HearingType", (IComponent)value);
					_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = ((IPlanHearingTypeBase)value).HearingTypeKey; 
				}	
				_planHearingTypeAttendeeBaseData.SetNotNull("HEARINGTYPEKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("HEARINGTYPEKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY);
				}				
			}
		}
		

		/// <summary>
		/// Gets or sets the HearingTypeAttendeeKey property.
		/// </summary>
		/// <value>
		/// The value of this HearingTypeAttendeeKey property
		/// is stored in the underlying database as "HEARINGTYPEATTKEY"
		/// </value>
		public virtual int HearingTypeAttendeeKey
		{ 
			get 
			{
				return _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY;
			}
			set 
			{
				bool keyValuesChanged = false;
				bool bChanged = false;
				if (_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEATTKEY");		
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;					
					keyValuesChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("HEARINGTYPEATTKEY");
					_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("HEARINGTYPEATTKEY");
					_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY = value;
				}
				if (keyValuesChanged)
				{					
					this.NotifyParent();
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("HEARINGTYPEATTKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY);
				}				
			}
		}
		

		/// <summary>
		/// Gets or sets the Name property.
		/// </summary>
		/// <value>
		/// The value of this Name property
		/// is stored in the underlying database as "NAME"
		/// </value>
		public virtual string Name
		{ 
			get 
			{
				if (CanAutoLoad("NAME"))
				{
					LoadByKey();
				}
				return _planHearingTypeAttendeeBaseData.NAME; 
			}
			set 
			{
				if (CanAutoLoad("NAME"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_planHearingTypeAttendeeBaseData.NAME != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("NAME");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("NAME");
					_planHearingTypeAttendeeBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("NAME");
					_planHearingTypeAttendeeBaseData.NAME = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("NAME", _planHearingTypeAttendeeBaseData.NAME);
				}				
			}
		}
		

		/// <summary>
		/// Gets or sets the Title property.
		/// </summary>
		/// <value>
		/// The value of this Title property
		/// is stored in the underlying database as "TITLE"
		/// </value>
		public virtual string Title
		{ 
			get 
			{
				if (CanAutoLoad("TITLE"))
				{
					LoadByKey();
				}
				return _planHearingTypeAttendeeBaseData.TITLE; 
			}
			set 
			{
				if (CanAutoLoad("TITLE"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_planHearingTypeAttendeeBaseData.TITLE != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("TITLE");
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("TITLE");
					_planHearingTypeAttendeeBaseData.TITLE = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("TITLE");
					_planHearingTypeAttendeeBaseData.TITLE = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("TITLE", _planHearingTypeAttendeeBaseData.TITLE);
				}				
			}
		}

		/// <summary>
		/// Base implementation of IsEffective.
		/// </summary>
		/// <value>
		/// True if the current date is within the range of EffectiveDate to ExpireDate.
		/// An unset EffectiveDate or ExpireDate does not limit the range.
		/// </value>
		/// <remarks>
		/// Override this property to implement additional rules for specific business purposes.
		/// </remarks>
		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date)
				{
					if (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date)
					{
						return true;
					}
				}
                return false;
            }
		}
		
		/// <summary>
		/// Gets the system license to which this component belongs.
		/// </summary>
		/// <value>
		/// The system license to which this component belongs.
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		
		/// <summary>
		/// The underlying data object for this business object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planHearingTypeAttendeeBaseData;
			}
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// This method checks required relationships and data.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{	
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckAllRequired();
			if (this.HearingType != null)
			{
				oChildResult = this.HearingType.CheckRequiredIDs();
			}
			if (this.HearingType == null || this.HearingType.IsNullRec || this.IsNull("HEARINGTYPEKEY") || !oChildResult.IsSuccess)
			{
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(4075001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] { "HearingType", "PlanHearingTypeAttendee"})));
			}
		
			if (this.IsNull("HEARINGTYPEATTKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.New)
			{
				oResult = oResult.Add(new Result(4075000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] { "HearingTypeAttendeeKey", "PlanHearingTypeAttendee" })));
			}
		
			if (this.IsNull("NAME"))
			{
				oResult = oResult.Add(new Result(4075003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] { "Name", "PlanHearingTypeAttendee"})));
			}
					
			return oResult;			
		}
		
		/// <summary>
		/// This method checks that child objects exists in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (this.HearingType != null)
			{
				oChildResult = this.HearingType.CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4075002L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "HearingType" })));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("HEARINGTYPEKEY") && !this.HearingType.IsEffective && this.HearingType.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "HearingType" })));
				}
				else
				{
					this.HearingType = this.HearingType;
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Gets a named property value.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.ADDBY;
					break; 
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.ADDDTTM;
					break; 
				case "COMMENTS":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.COMMENTS;
					break; 
				case "COMMENTS_SEARCH":
					oValue = _planHearingTypeAttendeeBaseData.COMMENTS_SEARCH;
					break; 
				case "EFFDATE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.EFFDATE;
					break; 
				case "EXPDATE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.EXPDATE;
					break; 
				case "HEARINGTYPEATTKEY":
					oValue = _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY;
					break; 
				case "HEARINGTYPEKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY;
					break; 
				case "MODBY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.MODBY;
					break; 
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.MODDTTM;
					break; 
				case "NAME":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.NAME;
					break; 
				case "TITLE":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _planHearingTypeAttendeeBaseData.TITLE;
					break; 
			default :
				oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

        /// <summary>
        /// This method relates the foreign key information of this component to its related components.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_LANHEARINGTYPEATTND_11370_11")){
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_LANHEARINGTYPEATTND_11370_1";
				oCRelation.FromProdFamAndTable = "CDR.Planning.PLANHEARINGTYPEATTND";
				oCRelation.FromKey = "HEARINGTYPEKEY";
				oCRelation.ToProdFamAndTable = "CDR.Planning.PLANHEARINGTYPE";
				oCRelation.ToKey = "HEARINGTYPEKEY";
				oCRelation.CommonID = "HearingTypeAttendees";
				oFKRelationships.Add("FK_LANHEARINGTYPEATTND_11370_11", oCRelation);
			}
            return oResult;
        }
        
        /// <summary>
        /// This method gets the SchemaTable.
		/// The SchemaTable contains all database details.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANHEARINGTYPEATTND";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanHearingTypeAttendee";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanHearingTypeAttendee";
						oTable.TableType = TableType.Table;
						SchemaColumn col = new SchemaColumn();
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
						col = new SchemaColumn();
						col.Name = "COMMENTS";
						col.CommonID = "Comments";
						col.DataType = "L";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", col);
						col = new SchemaColumn();
						col.Name = "COMMENTS_SEARCH";
						col.CommonID = "";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 2000;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", col);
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
						col = new SchemaColumn();
						col.Name = "HEARINGTYPEKEY";
						col.CommonID = "HearingType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANHEARINGTYPE";
						col.FKeyAsCommonID = "CDR.Planning.PlanHearingType";
						col.FKeyColName = "HEARINGTYPEKEY";
						oTable.Columns.Add("HEARINGTYPEKEY", col);
						col = new SchemaColumn();
						col.Name = "HEARINGTYPEATTKEY";
						col.CommonID = "HearingTypeAttendeeKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_PLANHEARINGTYPEATTND";
						oTable.PrimaryKeyColl.Add("HEARINGTYPEATTKEY");
						oTable.Columns.Add("HEARINGTYPEATTKEY", col);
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
						col = new SchemaColumn();
						col.Name = "NAME";
						col.CommonID = "Name";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 50;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", col);
						col = new SchemaColumn();
						col.Name = "TITLE";
						col.CommonID = "Title";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("TITLE", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Gets the name of the corresponding table in the database.
        /// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
        /// This method gets the SchemaTable.
		/// The SchemaTable contains all database details.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
			Result oResult = Result.Success;
			oTable = null;
            oResult = PlanHearingTypeAttendeeBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
            return oResult;
        }

		/// <summary>
		/// Sets a named property value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planHearingTypeAttendeeBaseData.ADDBY)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("ADDBY");
							_planHearingTypeAttendeeBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _planHearingTypeAttendeeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("ADDBY");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planHearingTypeAttendeeBaseData.ADDDTTM)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("ADDDTTM");
							_planHearingTypeAttendeeBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _planHearingTypeAttendeeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planHearingTypeAttendeeBaseData.COMMENTS)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("COMMENTS");
							_planHearingTypeAttendeeBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _planHearingTypeAttendeeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("COMMENTS");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _planHearingTypeAttendeeBaseData.COMMENTS_SEARCH)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("COMMENTS_SEARCH");
							_planHearingTypeAttendeeBaseData.COMMENTS_SEARCH = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _planHearingTypeAttendeeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planHearingTypeAttendeeBaseData.EFFDATE)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("EFFDATE");
							_planHearingTypeAttendeeBaseData.EFFDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EFFDATE", _planHearingTypeAttendeeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planHearingTypeAttendeeBaseData.EXPDATE)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("EXPDATE");
							_planHearingTypeAttendeeBaseData.EXPDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", _planHearingTypeAttendeeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "HEARINGTYPEATTKEY":
					if (value is int)
					{
						if ((int)value != _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEATTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("HEARINGTYPEATTKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("HEARINGTYPEATTKEY");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("HEARINGTYPEATTKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "HEARINGTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEKEY");
							_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("HEARINGTYPEKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("HEARINGTYPEKEY");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("HEARINGTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planHearingTypeAttendeeBaseData.MODBY)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("MODBY");
							_planHearingTypeAttendeeBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _planHearingTypeAttendeeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("MODBY");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planHearingTypeAttendeeBaseData.MODDTTM)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("MODDTTM");
							_planHearingTypeAttendeeBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _planHearingTypeAttendeeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "NAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planHearingTypeAttendeeBaseData.NAME)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("NAME");
							_planHearingTypeAttendeeBaseData.NAME = (string)value;
							this.InternalOnPropertyChanged("NAME", _planHearingTypeAttendeeBaseData.NAME);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("NAME");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "TITLE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planHearingTypeAttendeeBaseData.TITLE)
						{
							_planHearingTypeAttendeeBaseData.SetDirty("TITLE");
							_planHearingTypeAttendeeBaseData.TITLE = (string)value;
							this.InternalOnPropertyChanged("TITLE", _planHearingTypeAttendeeBaseData.TITLE);
						}
						if (IsEmptyValue(value))
						{
							_planHearingTypeAttendeeBaseData.SetNull("TITLE");
						}
						else
						{
							_planHearingTypeAttendeeBaseData.SetNotNull("TITLE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
        /// This methods sets all properties to initial values.
		/// In the Create event, you can overwrite these default values.
        /// </summary>
		public override void SetDefaultValues()
		{
			_planHearingTypeAttendeeBaseData.ADDBY = NullDefault.StringDefault;
			_planHearingTypeAttendeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planHearingTypeAttendeeBaseData.COMMENTS = NullDefault.StringDefault;
			_planHearingTypeAttendeeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planHearingTypeAttendeeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY = NullDefault.IntDefault;
			_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
			_planHearingTypeAttendeeBaseData.MODBY = NullDefault.StringDefault;
			_planHearingTypeAttendeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planHearingTypeAttendeeBaseData.NAME = NullDefault.StringDefault;
			_planHearingTypeAttendeeBaseData.TITLE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
