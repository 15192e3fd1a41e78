using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// An object representation of a collection of PlanningConditionStatusOrder objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionStatusOrderCollectionBase : LinkComponentCollection, IPlanningConditionStatusOrderCollectionBase
	{
		private PlanningConditionStatusOrderBase.PlanningConditionStatusOrderBaseData _planningConditionStatusOrderBaseData = new PlanningConditionStatusOrderBase.PlanningConditionStatusOrderBaseData();

		public PlanningConditionStatusOrderCollectionBase()
		{
			this.m_sTableName = "PLANPLCONDSTATUSORDER";

			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANPLCONDSTATUSORDERKEY"));

			this.IDColumns.Add(new DBRef(this.m_sTableName, "NEXTSTATUSKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APPLANCONDSTATUSKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APPLANCONDSTATUSKEY", "APPLANPLCONDSTATUSKEY", "PLANPLCONDSTATUS"));

			SetDefaultValues();
		}

		public PlanningConditionStatusOrderCollectionBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			this.m_sTableName = "PLANPLCONDSTATUSORDER";

			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANPLCONDSTATUSORDERKEY"));

			this.IDColumns.Add(new DBRef(this.m_sTableName, "NEXTSTATUSKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "APPLANCONDSTATUSKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APPLANCONDSTATUSKEY", "APPLANPLCONDSTATUSKEY", "PLANPLCONDSTATUS"));

			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.PlanningConditionStatusOrder"; }
		}
	

		/// <summary>
		/// Represents the NEXTSTATUSKEY field in the underlying table.
		/// </summary>
		public virtual int NextPlanningConditionStatus
		{
			get
			{
				if (CanAutoLoad("NEXTSTATUSKEY"))
				{
					LoadByKey();
				}

				return _planningConditionStatusOrderBaseData.NEXTSTATUSKEY;
			}
			set
			{
				if (CanAutoLoad("NEXTSTATUSKEY"))
				{
					LoadByKey();
				}

				bool bFireEvent = false;

				if (_planningConditionStatusOrderBaseData.NEXTSTATUSKEY != value)
				{
					_planningConditionStatusOrderBaseData.SetDirty("NEXTSTATUSKEY");

					bFireEvent = true;

					this.IsValid = false;

					if (Component.IsEmptyValue(value))
					{
						this.PlanningConditionStatusOrderKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_planningConditionStatusOrderBaseData.SetNull("NEXTSTATUSKEY");
					_planningConditionStatusOrderBaseData.NEXTSTATUSKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionStatusOrderBaseData.SetNotNull("NEXTSTATUSKEY");
					_planningConditionStatusOrderBaseData.NEXTSTATUSKEY = value;
				}

				if (bFireEvent)
				{
					this.InternalOnPropertyChanged("NEXTSTATUSKEY", _planningConditionStatusOrderBaseData.NEXTSTATUSKEY);
				}
			}
		}

		/// <summary>
		/// Represents the APPLANCONDSTATUSKEY field in the underlying table.
		/// </summary>
		public virtual int PlanningConditionStatus
		{
			get
			{
				if (CanAutoLoad("APPLANCONDSTATUSKEY"))
				{
					LoadByKey();
				}

				return _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANCONDSTATUSKEY"))
				{
					LoadByKey();
				}

				bool bFireEvent = false;

				if (_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY != value)
				{
					_planningConditionStatusOrderBaseData.SetDirty("APPLANCONDSTATUSKEY");

					bFireEvent = true;
					this.IsValid = false;

					if (Component.IsEmptyValue(value))
					{
						this.PlanningConditionStatusOrderKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_planningConditionStatusOrderBaseData.SetNull("APPLANCONDSTATUSKEY");
					_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionStatusOrderBaseData.SetNotNull("APPLANCONDSTATUSKEY");
					_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = value;
				}

				if (bFireEvent)
				{
					this.InternalOnPropertyChanged("APPLANCONDSTATUSKEY", _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY);
				}
			}
		}

		/// <summary>
		/// Represents the APPLANPLCONDSTATUSORDERKEY field in the underlying table.
		/// </summary>
		public virtual int PlanningConditionStatusOrderKey
		{
			get
			{
				return _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY;
			}
			set
			{
				bool bFireEvent = false;
				bool bFireModified = false;

				if (_planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY != value)
				{
					_planningConditionStatusOrderBaseData.SetDirty("APPLANPLCONDSTATUSORDERKEY");

					bFireModified = true;
					this.IsValid = false;
					IsLoaded = false;
					bFireEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningConditionStatusOrderBaseData.SetNull("APPLANPLCONDSTATUSORDERKEY");
					_planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionStatusOrderBaseData.SetNotNull("APPLANPLCONDSTATUSORDERKEY");
					_planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = value;
				}

				if (bFireEvent)
				{
					NotifyParent();
				}

				if (bFireModified)
				{
					this.InternalOnPropertyChanged("APPLANPLCONDSTATUSORDERKEY", _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY);
				}
			}
		}
	
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.NonVisual)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planningConditionStatusOrderBaseData;
            }
        }

		/// <summary>
		/// This gets one of the underlying data properties.  Data
		/// properties are the fields/columns defined in the table/rowset
		/// that this component represents.
		/// </summary>
		/// <param name="name">The database field name.
		/// Name is not case sensitive.</param>
		/// <returns>The value of the database field.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "APPLANCONDSTATUSKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY;
					break;
				case "APPLANPLCONDSTATUSORDERKEY":

					value = _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY;
					break;
				case "NEXTSTATUSKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _planningConditionStatusOrderBaseData.NEXTSTATUSKEY;
					break;
				default:

					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		/// <summary>
		/// Returns a SchemaTable that contains the definitions of the PlanningConditionStatusOrder
		/// table.  This includes an ordered list of columns that match up with the DataTable
		/// returned by Load().  Additional columns are: IsKey, IsRequired,
		/// MaxLength, DataType and Label.
		/// 
		/// ***Note IsReference is set to True for ID columns.  ID column display values
		/// are represented by Reference business objects.***
		/// ***Note Labels are in the standard system language.***
		/// </summary>
		/// <param name="oTable">A SchemaTable that defines the PlanningConditionStatusOrder columns.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionStatusOrderBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return PlanningConditionStatusOrderBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This sets one of the underlying data properties.  Data
		/// properties are the fields/columns defined in the table/rowset
		/// that this component represents.
		/// </summary>
		/// <param name="name">The database field name.
		/// Name is not case sensitive.</param>
		/// <param name="value">The new data value for the field.  Cannot be null.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APPLANCONDSTATUSKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY)
						{
							_planningConditionStatusOrderBaseData.SetDirty("APPLANCONDSTATUSKEY");
							this.IsValid = false;
							_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = (int)value;

							this.InternalOnPropertyChanged("APPLANCONDSTATUSKEY", _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPLANPLCONDSTATUSORDERKEY", NullDefault.IntDefault);
							}
						}

						if (Component.IsEmptyValue(value))
						{
							_planningConditionStatusOrderBaseData.SetNull("APPLANCONDSTATUSKEY");
						}
						else
						{
							_planningConditionStatusOrderBaseData.SetNotNull("APPLANCONDSTATUSKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APPLANPLCONDSTATUSORDERKEY":

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY)
						{
							_planningConditionStatusOrderBaseData.SetDirty("APPLANPLCONDSTATUSORDERKEY");
							this.IsValid = false;
							IsLoaded = false;
							_planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = (int)value;
							NotifyParent();

							this.InternalOnPropertyChanged("APPLANPLCONDSTATUSORDERKEY", _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_planningConditionStatusOrderBaseData.SetNull("APPLANPLCONDSTATUSORDERKEY");
						}
						else
						{
							_planningConditionStatusOrderBaseData.SetNotNull("APPLANPLCONDSTATUSORDERKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "NEXTSTATUSKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionStatusOrderBaseData.NEXTSTATUSKEY)
						{
							_planningConditionStatusOrderBaseData.SetDirty("NEXTSTATUSKEY");
							this.IsValid = false;
							_planningConditionStatusOrderBaseData.NEXTSTATUSKEY = (int)value;

							this.InternalOnPropertyChanged("NEXTSTATUSKEY", _planningConditionStatusOrderBaseData.NEXTSTATUSKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPLANPLCONDSTATUSORDERKEY", NullDefault.IntDefault);
							}
						}

						if (Component.IsEmptyValue(value))
						{
							_planningConditionStatusOrderBaseData.SetNull("NEXTSTATUSKEY");
						}
						else
						{
							_planningConditionStatusOrderBaseData.SetNotNull("NEXTSTATUSKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:

					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// SetDefaultValues is similar to OnNew, but doesn't make the database call.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionStatusOrderBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionStatusOrderBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = NullDefault.IntDefault;
			_planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = NullDefault.IntDefault;
			_planningConditionStatusOrderBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionStatusOrderBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionStatusOrderBaseData.NEXTSTATUSKEY = NullDefault.IntDefault;
            
			base.SetDefaultValues();
		}
	}
}
