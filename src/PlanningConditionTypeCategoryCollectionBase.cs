#region Using Directives

using System;
using System.Data.SqlTypes;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


#endregion

#region Namespace AppContext

namespace Welririx.CDR.Planning
{
	#region PlanningConditionTypeCategoryCollectionBase

	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionTypeCategoryCollectionBase :
		ComponentCollection,
		IPlanningConditionTypeCategoryCollectionBase
	{
		#region Private Data Members

		private PlanningConditionTypeCategoryBase.PlanningConditionTypeCategoryBaseData 
			_planningConditionTypeCategoryBaseData = new PlanningConditionTypeCategoryBase.PlanningConditionTypeCategoryBaseData();

		#endregion

		#region Constructors

		public PlanningConditionTypeCategoryCollectionBase()
		{
			m_sTableName = "PLANPLCONDTYPECAT";

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDTYPECATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));			
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT", "APPLANPLCONDTYPECATKEY", "PLANPLCONDTYPECAT"));

			SetDefaultValues();
		}

		public PlanningConditionTypeCategoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANPLCONDTYPECAT";

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDTYPECATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));			
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT", "APPLANPLCONDTYPECATKEY", "PLANPLCONDTYPECAT"));

			SetDefaultValues();
		}

		#endregion

		#region Overridden properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanningConditionTypeCategory";
			}
		}

		#endregion

		#region Public properties

		public virtual int ParentCategory
		{
			get
			{
				if (CanAutoLoad("PARENT"))
					LoadByKey();

				return _planningConditionTypeCategoryBaseData.PARENT;
			}
			set
			{
				if (CanAutoLoad("PARENT"))
					LoadByKey();

				bool fireChanged = false;
				if (_planningConditionTypeCategoryBaseData.PARENT != value)
				{
					_planningConditionTypeCategoryBaseData.SetDirty("PARENT");
					fireChanged = true;
					IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
					PlanningConditionTypeCategoryKey = NullDefault.IntDefault;
					}
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionTypeCategoryBaseData.SetNull("PARENT");
					_planningConditionTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionTypeCategoryBaseData.SetNotNull("PARENT");
					_planningConditionTypeCategoryBaseData.PARENT = value;
				}

				if (fireChanged)
					InternalOnPropertyChanged("PARENT", _planningConditionTypeCategoryBaseData.PARENT);
			}
		}

		public virtual int PlanningConditionTypeCategoryKey
		{
			get
			{
				return _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY;
			}
			set
			{
				bool fireChanged = false;
				bool fireIDChanged = false;
                
				if (_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY != value)
				{
					_planningConditionTypeCategoryBaseData.SetDirty("APPLANPLCONDTYPECATKEY");
					fireIDChanged = true;
					IsValid = false;
					IsLoaded = false;
					fireChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionTypeCategoryBaseData.SetNull("APPLANPLCONDTYPECATKEY");
					_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionTypeCategoryBaseData.SetNotNull("APPLANPLCONDTYPECATKEY");
					_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = value;
				}

				if (fireChanged)
					NotifyParent();

				if (fireIDChanged)
					InternalOnPropertyChanged("APPLANPLCONDTYPECATKEY", _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY);
			}
		}

        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Common)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionTypeCategoryBaseData;
			}
		}
		#endregion

		#region Overridden Methods

		public override object GetDataValue(string name)
		{
			object oGetDataValue = null;

			switch (name.ToUpper())
			{
				case "APPLANPLCONDTYPECATKEY":
					oGetDataValue = _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY;
					break;

				case "PARENT":
					if (CanAutoLoad(name))
						LoadByKey();

					oGetDataValue = _planningConditionTypeCategoryBaseData.PARENT;
					break;

				default:
					oGetDataValue = base.GetDataValue(name);
					break;
			}

			return oGetDataValue;
		}

        public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionTypeCategoryBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionTypeCategoryBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APPLANPLCONDTYPECATKEY":
			        
			        if (value is int)
			        {
                        if ((int)value != (int)_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY)
			            {
			                _planningConditionTypeCategoryBaseData.SetDirty("APPLANPLCONDTYPECATKEY");
			                IsValid = false;
			                IsLoaded = false;
			                _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = (System.Int32)value;
			                NotifyParent();
			                InternalOnPropertyChanged("APPLANPLCONDTYPECATKEY", _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY);
			            }
					
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
			                _planningConditionTypeCategoryBaseData.SetNull("APPLANPLCONDTYPECATKEY");
						else
			                _planningConditionTypeCategoryBaseData.SetNotNull("APPLANPLCONDTYPECATKEY");
			        }
			        else
						result = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;

				case "PARENT":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != (int)_planningConditionTypeCategoryBaseData.PARENT)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_planningConditionTypeCategoryBaseData.PARENT = (System.Int32)value;
							InternalOnPropertyChanged("PARENT", _planningConditionTypeCategoryBaseData.PARENT);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APPLANPLCONDTYPECATKEY", NullDefault.IntDefault);
							}
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_planningConditionTypeCategoryBaseData.SetNull("PARENT");
						else
							_planningConditionTypeCategoryBaseData.SetNotNull("PARENT");
					}
					else
						result = new Result(28011, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		public override void SetDefaultValues()
		{
            _planningConditionTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
            _planningConditionTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = NullDefault.IntDefault;
            _planningConditionTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
            _planningConditionTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
            _planningConditionTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planningConditionTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}

#endregion
