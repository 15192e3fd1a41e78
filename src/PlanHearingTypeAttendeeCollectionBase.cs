using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Code generated component <see cref="PlanHearingTypeAttendeeCollectionBase" />
	/// </summary>

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanHearingTypeAttendeeCollectionBase : ComponentCollection, IPlanHearingTypeAttendeeCollectionBase
	{
		private PlanHearingTypeAttendeeBase.PlanHearingTypeAttendeeBaseData _planHearingTypeAttendeeBaseData = new PlanHearingTypeAttendeeBase.PlanHearingTypeAttendeeBaseData();
		#region Constructors
        
		public PlanHearingTypeAttendeeCollectionBase()
		{
			m_sTableName = "PLANHEARINGTYPEATTND";
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEATTKEY"));
			ParentLinkages.Add(new DBParentLinkage("HEARINGTYPEKEY", "HEARINGTYPEKEY", "PLANHEARINGTYPE"));
			SetDefaultValues();
		}

		public PlanHearingTypeAttendeeCollectionBase(
        SerializationInfo info,
        StreamingContext context)
        : base(info, context)
		{
			m_sTableName = "PLANHEARINGTYPEATTND";
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEATTKEY"));
			ParentLinkages.Add(new DBParentLinkage("HEARINGTYPEKEY", "HEARINGTYPEKEY", "PLANHEARINGTYPE"));
			SetDefaultValues();
		}
		#endregion
		#region Properties
		protected override string ChildMoniker
		{   
			get
            {
                    return "Welririx.CDR.Planning.PlanHearingTypeAttendee";
            }
		}
		///<summary>
        /// A <see cref="System.Int32"/> representing the value of the underlying <see cref="PlanHearingTypeAttendee.HEARINGTYPEKEY">HEARINGTYPEKEY</see> column.
        ///</summary>
        
        public virtual int HearingType
        {
            get
			{
            	if (CanAutoLoad("HEARINGTYPEKEY"))
				{
					LoadByKey();
				}
				return _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY;
			}
            set 
			{
            	if (CanAutoLoad("HEARINGTYPEKEY"))
				{
					LoadByKey();
                }

				bool bValueChanged = false;
				if (_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEKEY");
					bValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("HEARINGTYPEKEY");
					_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("HEARINGTYPEKEY");
					_planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = value;
				}
                if (bValueChanged)
                {
					InternalOnPropertyChanged("HEARINGTYPEKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY);
				}
            }            
		}

		/// <summary>
        /// A <see cref="System.Int32"/> representing the value of the underlying <see cref="PlanHearingTypeAttendee.HEARINGTYPEATTKEY">HEARINGTYPEATTKEY</see> column.
        /// The underlying column is the primary key of the component
        /// </summary>
        
        public virtual int HearingTypeAttendeeKey
        {
            get
			{
				return _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY;
			}
            set 
			{
				bool bValueChanged = false;
				bool bValueChangedKeyMember = false;
				if (_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY != value)
				{
					_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEATTKEY");
					bValueChangedKeyMember = true;
					IsValid = false;
					IsLoaded = false;
					bValueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeAttendeeBaseData.SetNull("HEARINGTYPEATTKEY");
					_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingTypeAttendeeBaseData.SetNotNull("HEARINGTYPEATTKEY");
					_planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY = value;
				}
                if (bValueChanged)
                {
					NotifyParent();
				}
                if (bValueChangedKeyMember)
                {
					InternalOnPropertyChanged("HEARINGTYPEATTKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY);
				}
            }            
		}

		public override string SystemLicense
		{   
			get
            {
                    return "CDR Planning";
            }
		}
		#endregion
		
		#region IComponentCollection Properties
		/// <summary>
		/// Underlying collection data store
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Data)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planHearingTypeAttendeeBaseData; }
		}
		#endregion
		#region IComponentCollection Methods
		
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "HEARINGTYPEKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY;
				break;
				case "HEARINGTYPEATTKEY":
				oValue = _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY;
				break;
				default:
				oValue = base.GetDataValue(name);
				break;
			}
			
			return oValue;

		}
		#endregion
		#region  Methods
		///<summary>
		/// Returns the <see cref="Welririx.Core.Data.SchemaTable">table schema</see> representing the physical table <see langword="PLANHEARINGTYPEATTND" />
        ///</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanHearingTypeAttendeeBase.GetSchemaTable(out oTable);
		}
		
		///<summary>
		/// Returns the <see cref="Welririx.Core.Data.SchemaTable">table schema</see>
		/// representing the physical table <see langword="PLANHEARINGTYPEATTND" />.
		///</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanHearingTypeAttendeeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "HEARINGTYPEKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is System.Int32)
				{
					if ((int) value != _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY)
					{
						_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEKEY");
					    _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY = (int) value;
					    InternalOnPropertyChanged("HEARINGTYPEKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEKEY);
					}
					if (Component.IsEmptyValue(value))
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
				result = new Result(ComponentCollection.ResultCode.ErrorInvalidValue, Severity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
				case "HEARINGTYPEATTKEY":
				if(value is System.Int32)
				{
					if ((int) value != _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY)
					{
						_planHearingTypeAttendeeBaseData.SetDirty("HEARINGTYPEATTKEY");
						IsValid = false;
						IsLoaded = false;
					    _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY = (int) value;
						NotifyParent();
					    InternalOnPropertyChanged("HEARINGTYPEATTKEY", _planHearingTypeAttendeeBaseData.HEARINGTYPEATTKEY);
					}
					if (Component.IsEmptyValue(value))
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
				result = new Result(ComponentCollection.ResultCode.ErrorInvalidValue, Severity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
				default:
				result = base.SetDataValue(name, value);
				break;
			}
			
			return result;
		}
		
		/// <summary>
		/// Sets the default value for a single instance of a <see cref="Welririx.CDR.Planning.PlanHearingTypeAttendee">PlanHearingTypeAttendee</see> 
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
}
