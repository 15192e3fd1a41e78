using System;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Resources;
namespace Welririx.CDR.Planning
{
	#region PlanningConditionLogCollectionBase
	/// <summary>
	/// Public Class PlanningConditionLogCollectionBase.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionLogCollectionBase : ComponentCollection, IPlanningConditionLogCollectionBase
	{
        #region Private Data Members
		private PlanningConditionLogBase.PlanningConditionLogBaseData _planningConditionLogBaseData = new PlanningConditionLogBase.PlanningConditionLogBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Public Constructor for PlanningConditionLogCollectionBase.
		/// </summary>
		public PlanningConditionLogCollectionBase() : base()
		{
			m_sTableName = "PLANPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDKEY", "APPLANPLCONDKEY", "PLANPLCOND"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for deserialization of the object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PlanningConditionLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDKEY", "APPLANPLCONDKEY", "PLANPLCOND"));
			SetDefaultValues();
		}
		#endregion

			
		#region Public Properties

        /// <summary>
        /// Gets the type of child the this collection can contain.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Planning.PlanningConditionLog"; }
        }
		#region PlanningCondition
		/// <summary>
		/// The PlanningCondition property can get or set the APPLANPLCONDKEY column in the database.
		/// </summary>
		/// <remarks>
		/// Refer to the help file for appropriate values.
		/// </remarks>
		public virtual int PlanningCondition
		{
			get 
			{
				if (CanAutoLoad("APPLANPLCONDKEY"))
				{
					LoadByKey();
				}
				return _planningConditionLogBaseData.APPLANPLCONDKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANPLCONDKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_planningConditionLogBaseData.APPLANPLCONDKEY != value)
				{
					_planningConditionLogBaseData.SetDirty("APPLANPLCONDKEY");
					isChanged = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionLogBaseData.SetNull("APPLANPLCONDKEY");
                    _planningConditionLogBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionLogBaseData.SetNotNull("APPLANPLCONDKEY");
					_planningConditionLogBaseData.APPLANPLCONDKEY = value;
				}
				if (isChanged)
				{
                    InternalOnPropertyChanged("APPLANPLCONDKEY", _planningConditionLogBaseData.APPLANPLCONDKEY);
				}
			}
		}
		#endregion

		#region PlanningConditionLogKey
		/// <summary>
		/// The PlanningConditionLogKey property can get or set the APPLANPLCONDLOGKEY column in the database.
		/// </summary>
		/// <remarks>
		/// Refer to the help file for appropriate values.
		/// </remarks>
		public virtual int PlanningConditionLogKey
		{
			get { return _planningConditionLogBaseData.APPLANPLCONDLOGKEY; }
			set
			{
				bool isParentChanged = false;
				bool isChanged = false;
				if (_planningConditionLogBaseData.APPLANPLCONDLOGKEY != value)
				{
					_planningConditionLogBaseData.SetDirty("APPLANPLCONDLOGKEY");
					isChanged = true;
					IsValid = false;
					IsLoaded = false;
					isParentChanged = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionLogBaseData.SetNull("APPLANPLCONDLOGKEY");
                    _planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionLogBaseData.SetNotNull("APPLANPLCONDLOGKEY");
                    _planningConditionLogBaseData.APPLANPLCONDLOGKEY = value;
                }
                if (isParentChanged)
				{
					NotifyParent();
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("APPLANPLCONDLOGKEY", _planningConditionLogBaseData.APPLANPLCONDLOGKEY);
				}
			}
		}
		#endregion

		#region Status
		/// <summary>
		/// The Status property can get or set the STATUS column in the database.
		/// </summary>
		/// <remarks>
		/// Refer to the help file for appropriate values.
		/// </remarks>
		public virtual int Status
		{
			get 
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				return _planningConditionLogBaseData.STATUS;
			}
			set
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_planningConditionLogBaseData.STATUS != value)
				{
					_planningConditionLogBaseData.SetDirty("STATUS");
					isChanged = true;
				}
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionLogBaseData.SetNull("STATUS");
                    _planningConditionLogBaseData.STATUS = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionLogBaseData.SetNotNull("STATUS");
					_planningConditionLogBaseData.STATUS = value;
				}
				if (isChanged)
				{
                    InternalOnPropertyChanged("STATUS", _planningConditionLogBaseData.STATUS);
				}
			}
		}
		#endregion

		#region SystemLicense
		/// <summary>
		/// Gets the name of the licence this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}
		#endregion

		#region UnderlyingDataStore
		/// <summary>
		/// Gets the internal data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planningConditionLogBaseData; }
		}
		#endregion

		#endregion
		
		#region Public Methods

        #region GetDataValue
        /// <summary>
        /// Gets values from the internal data store.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object val = null;

            switch ( name.ToUpper() )
            {
				case "APPLANPLCONDKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _planningConditionLogBaseData.APPLANPLCONDKEY;
                    break;

                case "APPLANPLCONDLOGKEY":
                    val = _planningConditionLogBaseData.APPLANPLCONDLOGKEY;
                    break;

				case "STATUS" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _planningConditionLogBaseData.STATUS;
                    break;


                default:
                    val = base.GetDataValue(name);
                    break;
            }

            return val;
        }
        #endregion


        #region SetDataValue
        /// <summary>
        /// Sets values on the internal data store.
        /// </summary>
        /// <param name="name">Name of the column.</param>
        /// <param name="value">Column value.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch ( name.ToUpper() )
            {
				case "APPLANPLCONDKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _planningConditionLogBaseData.APPLANPLCONDKEY)
						{
							_planningConditionLogBaseData.SetDirty("APPLANPLCONDKEY");
							_planningConditionLogBaseData.APPLANPLCONDKEY = (int)value;
							InternalOnPropertyChanged("APPLANPLCONDKEY", _planningConditionLogBaseData.APPLANPLCONDKEY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							_planningConditionLogBaseData.SetNull("APPLANPLCONDKEY");
						} 
						else 
						{
							_planningConditionLogBaseData.SetNotNull("APPLANPLCONDKEY");
						}
						break;
					}
					result = new Result(CdrRes.ResultCode.KEY_GENERAL_ERROR_COMPONENT_ExpectedDataType, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;

                case "APPLANPLCONDLOGKEY" :
					if (value is int)
					{
						if ((int)value != _planningConditionLogBaseData.APPLANPLCONDLOGKEY)
						{
							_planningConditionLogBaseData.SetDirty("APPLANPLCONDLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_planningConditionLogBaseData.APPLANPLCONDLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPLCONDLOGKEY", _planningConditionLogBaseData.APPLANPLCONDLOGKEY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							_planningConditionLogBaseData.SetNull("APPLANPLCONDLOGKEY");
						} 
						else 
						{
							_planningConditionLogBaseData.SetNotNull("APPLANPLCONDLOGKEY");
						}
						break;
					}
					result = new Result(CdrRes.ResultCode.KEY_GENERAL_ERROR_COMPONENT_ExpectedDataType, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;

				case "STATUS" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _planningConditionLogBaseData.STATUS)
						{
							_planningConditionLogBaseData.SetDirty("STATUS");
							_planningConditionLogBaseData.STATUS = (int)value;
							InternalOnPropertyChanged("STATUS", _planningConditionLogBaseData.STATUS);
						}
						if (Component.IsEmptyValue(value)) 
						{
							_planningConditionLogBaseData.SetNull("STATUS");
						} 
						else 
						{
							_planningConditionLogBaseData.SetNotNull("STATUS");
						}
						break;
					}
					result = new Result(CdrRes.ResultCode.KEY_GENERAL_ERROR_COMPONENT_ExpectedDataType, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;


                default :
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }
        #endregion


		#region GetTheSchemaTable
		/// <summary>
		/// This method returns the SchemaTable for this Component.
		/// </summary>
		/// <returns>The SchemaTable for this Component.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

		/// <summary>
		/// This method builds and returns the SchemaTable for this Component.
		/// </summary>
		/// <returns>The SchemaTable for this Component.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionLogBase.GetSchemaTable(out oTable);
		}
		#endregion


        #region SetDefaultValues
        /// <summary>
        /// This method is used to set the default values for the internal data store.
        /// </summary>
        public override void SetDefaultValues()
        {
			_planningConditionLogBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.CHANGEBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.CHANGEDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.CHANGETYPE = 0;
			_planningConditionLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.STATUS = NullDefault.IntDefault;
			base.SetDefaultValues();
        }
        #endregion

		#endregion
	}
	#endregion
}
