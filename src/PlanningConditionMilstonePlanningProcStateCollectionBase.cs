using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class is a representation of a collection of Planning Cond Milstone Plan Process State objects.
	/// </summary>
	/// <remarks>
	/// This class is meant to be extended.  It is highly recommended that modifications and extensions be made to 
	/// the <see cref="PlanningConditionMilstonePlanningProcStateCollection">extension</see>
	/// class and not to this class.
	/// 
	/// This class maps to the table <b>PLANPLCONDMILESTONEPLANPROCSTA</b>.
	/// 
	/// PlanningConditionMilstonePlanningProcStateCollection is an extension of this class.  
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionMilstonePlanningProcStateCollectionBase :  ComponentCollection, IPlanningConditionMilstonePlanningProcStateCollectionBase
	{
		/// <summary>
		/// Underlying data store.
		/// </summary>
		private PlanningConditionMilstonePlanningProcStateBase.PlanningConditionMilstonePlanningProcStateBaseData _planningConditionMilstonePlanningProcStateBaseData = new PlanningConditionMilstonePlanningProcStateBase.PlanningConditionMilstonePlanningProcStateBaseData();
  
		/// <summary>
		/// Default constructor
		/// </summary>	
		public PlanningConditionMilstonePlanningProcStateCollectionBase()
			: base()
		{
			this.m_sTableName = "PLANPLCONDMILESTONEPLANPROCSTA";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "PLANPLCNDMLSTNPLANPROKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			this.SetDefaultValues();
		}


		/// <summary>
		/// A deserializing constructor.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public PlanningConditionMilstonePlanningProcStateCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "PLANPLCONDMILESTONEPLANPROCSTA";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "PLANPLCNDMLSTNPLANPROKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			this.SetDefaultValues();
		}


		/// <summary>
		/// Overridden to provide moniker for children of this collection object.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanningConditionMilstonePlanningProcState";
			}
		}

		/// <summary>
		/// The Key of the Condition Milestone of the Planning Condition.
		/// </summary>
		public virtual int PlanningConditionMilestoneRule
		{
			get
			{
				// Auto Load the internal data on get
				if(this.CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
					this.LoadByKey();
				return _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
			}
			set
			{
				// Auto Load the internal data on set
				if(this.CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
					this.LoadByKey();
				// IsValid flag is used to show if any properties have been changed since the last
				// call of isValid.  If so we need to fire isValid validation rules, and the flag will be
				// set to false during this process
				bool isValidRequired = false;
				
				// Check to see if the value is actually changing.  If it is, then set the dirty flag and fire the change event.
				if(_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY != value)
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
					isValidRequired = true;
	  			}
				

				// If the value is equal to the null value then set the null flag for that item in the data cache.  
				// Used to return the Null value for this type if we return the item from cache.
				if(Component.IsEmptyValue(value))
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = value;
				}
				
				if(isValidRequired)
				{
					// Notify application(s) that a value has been changed
					InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
				}
			}
		}

		/// <summary>
		/// The unique key of the object.
		/// </summary>
		public virtual int PlanningConditionMilstonePlanningProcStateKey
		{
			get
			{
				return _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY;
			}
			set
			{
				// IsValid flag is used to show if any properties have been changed since the last
				// call of isValid.  If so we need to fire isValid validation rules, and the flag will be
				// set to false during this process
				bool isValidRequired = false;
				bool notifyOfKeyChange = false;
				
				// Check to see if the value is actually changing.  If it is, then set the dirty flag and fire the change event.
				if(_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY != value)
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNPLANPROKEY");
					notifyOfKeyChange = true;
					IsValid = false;
					IsLoaded = false;
					isValidRequired = true;
	  			}
				

				// If the value is equal to the null value then set the null flag for that item in the data cache.  
				// Used to return the Null value for this type if we return the item from cache.
				if(Component.IsEmptyValue(value))
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNull("PLANPLCNDMLSTNPLANPROKEY");
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNPLANPROKEY");
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = value;
				}
				
				if(notifyOfKeyChange)
				{
					// Notify parent(s) that a key has been changed
					this.NotifyParent();
				}
				if(isValidRequired)
				{
					// Notify application(s) that a value has been changed
					InternalOnPropertyChanged("PLANPLCNDMLSTNPLANPROKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY);
				}
			}
		}

		/// <summary>
		/// The process state for the child process.
		/// </summary>
		public virtual int ProcessState
		{
			get
			{
				// Auto Load the internal data on get
				if(this.CanAutoLoad("APPLANPROCESSSTATEKEY"))
					this.LoadByKey();
				return _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY;
			}
			set
			{
				// Auto Load the internal data on set
				if(this.CanAutoLoad("APPLANPROCESSSTATEKEY"))
					this.LoadByKey();
				// IsValid flag is used to show if any properties have been changed since the last
				// call of isValid.  If so we need to fire isValid validation rules, and the flag will be
				// set to false during this process
				bool isValidRequired = false;
				
				// Check to see if the value is actually changing.  If it is, then set the dirty flag and fire the change event.
				if(_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY != value)
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					isValidRequired = true;
	  			}
				

				// If the value is equal to the null value then set the null flag for that item in the data cache.  
				// Used to return the Null value for this type if we return the item from cache.
				if(Component.IsEmptyValue(value))
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNull("APPLANPROCESSSTATEKEY");
					_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = value;
				}
				
				if(isValidRequired)
				{
					// Notify application(s) that a value has been changed
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// SystemLicense for PlanningConditionMilstonePlanningProcStateCollectionBase.
		/// </summary>
		/// <remarks>
		/// Used to set the License that controls the visibility for the class.  If this string is empty, 
		/// or if the License is available for the user, then the user will have access to the 
		/// class in the client.
		/// </remarks>
		public override string SystemLicense { get { return "CDR Planning"; } }

		/// <summary>
		/// Underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return this._planningConditionMilstonePlanningProcStateBaseData;}
		}
		#region GetDataValue

		/// <summary>
		/// Given an unqualified column name ("key"), retrieves the value for the the
		/// underlying Component.  This is useful for all kinds of UI databinding, etc.
		/// </summary>
		/// <param name="name">Name of the parameter to retrieve.</param>
		/// <returns>Value retrieved; the column value, or the value the base class returns for other names.</returns>
		public override object GetDataValue(string name)
		{
			object _oReturnValue = null;
			switch(name.ToUpper())
			{
				case "APPLANPROCESSSTATEKEY":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					_oReturnValue = (object)this._planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY;
					break;

				case "PLANPLCNDMLSTNPLANPROKEY":
					_oReturnValue = (object)this._planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY;
					break;

				case "PLANPLCNDMLSTNRULEKEY":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					_oReturnValue = (object)this._planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
					break;

				default:
					_oReturnValue = base.GetDataValue(name);
					break;
			}
			 return _oReturnValue;
		}
		#endregion
		/// <summary>
		/// This method will get the schema table for the class without having
		/// to initialize the class first.
		/// </summary>
		/// <param name="oTable">Table that contains the return values.</param>
		/// <returns>Result status of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionMilstonePlanningProcStateBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// This method will get the schema table for the class without having
		/// to initialize the class first.
		/// </summary>
		/// <param name="oTable">Table that contains the return values.</param>
		/// <returns>Result status of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionMilstonePlanningProcStateBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method will set the value of the field if the field is a parent field
		/// in the component. This can be a field for generic parents such as strings or 
		/// primary parent fields such as keys.
		/// </summary>
		/// <param name="name">Name of the field to set.</param>
		/// <param name="value">Value to set to the field.  Value must be the same type as the field.</param>
		/// <returns><see cref="Welririx.Core.Result">Result</see> status of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APPLANPROCESSSTATEKEY":
					// Check if field is null, if so load since value could be there!
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					// Check data type and do Set if correct
					// Also check to see if the data has changed
					if(value is int)
					{
						if((int)value != _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY);
						}
						if(Component.IsEmptyValue(value))
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("APPLANPROCESSSTATEKEY");
						else
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name,"System.Int32",Convert.ToString(value)}));
					}
					break;

				case "PLANPLCNDMLSTNPLANPROKEY":
					// Check data type and do Set if correct
					// Also check to see if the data has changed and set the IsValid flag to false
					if(value is int)
					{
						if((int)value != _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNPLANPROKEY");
							IsValid = false;
							IsLoaded = false;
							_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANPLCNDMLSTNPLANPROKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY);
						}
						if(Component.IsEmptyValue(value))
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("PLANPLCNDMLSTNPLANPROKEY");
						else
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNPLANPROKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name,"System.Int32",Convert.ToString(value)}));
					}
					break;

				case "PLANPLCNDMLSTNRULEKEY":
					// Check if field is null, if so load since value could be there!
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					// Check data type and do Set if correct
					// Also check to see if the data has changed
					if(value is int)
					{
						if((int)value != _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
							_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = (int)value;
							InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
						}
						if(Component.IsEmptyValue(value))
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
						else
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name,"System.Int32",Convert.ToString(value)}));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// This method sets the default values of the fields of the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._planningConditionMilstonePlanningProcStateBaseData.ADDBY = NullDefault.StringDefault;
			this._planningConditionMilstonePlanningProcStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			this._planningConditionMilstonePlanningProcStateBaseData.MODBY = NullDefault.StringDefault;
			this._planningConditionMilstonePlanningProcStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = NullDefault.IntDefault;
			this._planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
