using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Business Component Layer for the <i>PlanningConditionInheritancePlanningApplType</i> table. 
	/// </summary>
	[Serializable]
	public class PlanningConditionInheritancePlanningApplType : PlanningConditionInheritancePlanningApplTypeBase, IPlanningConditionInheritancePlanningApplType
	{
		/// <summary>
		/// Constructor for deserialization, if subclasses require any custom deserialization, they should
		/// hook into this constructor to avoid having the object mistakenly considered "dirty" immediately
		/// after deserialization.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data</param>
		/// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization</param>
		public PlanningConditionInheritancePlanningApplType(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Constructor used to instantiate new PlanningConditionInheritancePlanningApplType components.
		/// </summary>
		public PlanningConditionInheritancePlanningApplType() {}

		#region Public Instance Properties

		/// <summary>
		/// Provides the ProcessPublish CDRKeyGrid with the correct key for this pending record.
		/// The prefix used is PLAN.
		/// </summary>
		public string GridPropKey {
			get {return "PLAN" + PlanningConditionInheritancePlanningApplicationKey;}
		}

		/// <summary>
		/// Provides the ProcessPublish CDRKeyGrid with the correct Application Type for this pending record.
		/// </summary>
		public string GridPropAppType {
			get {
				return this.ApplicationType.ApplicationType;
			}
        }

        /// <summary>
        /// Provides the ProcessPublish CDRKeyGrid with the CDR Type for this pending record,
        /// which is always Planning.
        /// </summary>
        public string GridCDRType {
            get {
                return "Planning";
            }
        }


		#endregion


		#region Public Instance Methods

		/// <summary>
        /// Tries to add a PlanningConditionInheritancePlanningApplType to the database.
		/// </summary>
        /// <returns>Returns a Result, which will be successful if the PlanningConditionInheritancePlanningApplType was
        /// successfully added; unsuccessful otherwise.</returns>
        public override Result Add() {
            Result result = Result.Success;

            result = BeginTransaction("AddPlanCondInhPlanApTp");

            if (result.IsSuccess) {
                try {
                    result = AddInternal();

                    if (result.IsSuccess) {
                        result = CommitTransaction("AddPlanCondInhPlanApTp");
                    }
                    else {
                        result += RollBackTransaction("AddPlanCondInhPlanApTp");
                    }
                }
                catch (Exception e) {
                    result += RollBackTransaction("AddPlanCondInhPlanApTp");
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }

			return result;
		}

		/// <summary>
        /// Tries to update a PlanningConditionInheritancePlanningApplType in the database.
		/// </summary>
        /// <returns>Returns a Result, which will be successful if the PlanningConditionInheritancePlanningApplType was 
        /// successfully updated; unsuccessful otherwise.</returns>
        public override Result Update() {
            Result result = Result.Success;

            result = BeginTransaction("UpdatePlanCondInhPlanApTp");

            if (result.IsSuccess) {
                try {
                    result = UpdateInternal();

                    if (result.IsSuccess) {
                        result = CommitTransaction("UpdatePlanCondInhPlanApTp");
                    }
                    else {
                        result += RollBackTransaction("UpdatePlanCondInhPlanApTp");
                    }
                }
                catch (Exception e) {
                    result += RollBackTransaction("UpdatePlanCondInhPlanApTp");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }

			return result;
		}

		/// <summary>
        /// Attempts to remove a PlanningConditionInheritancePlanningApplType from the database.
		/// </summary>
        /// <returns>Returns a Result, which will be successful if the PlanningConditionInheritancePlanningApplType was 
        /// successfully removed; unsuccessful otherwise.</returns>
        public override Result Delete() {
            Result result = Result.Success;

            result = BeginTransaction("DeletePlanCondInhPlanApTp");

            if (result.IsSuccess) {
                try {
                    result = DeleteInternal();

                    if (result.IsSuccess) {
                        result = CommitTransaction("DeletePlanCondInhPlanApTp");
                    }
                    else {
                        result += RollBackTransaction("DeletePlanCondInhPlanApTp");
                    }
                }
                catch (Exception e) {
                    result += RollBackTransaction("DeletePlanCondInhPlanApTp");
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }

			return result;
		}
		#endregion
	}


	/// <summary>
	/// Collection class Business Component Layer for the <i>PlanningConditionInheritancePlanningApplType</i> table. 
	/// This class is meant to be the base for the <see cref="PlanningConditionInheritancePlanningApplTypeCollection"/>
	/// class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor Suite Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionInheritancePlanningApplTypeCollectionBase : LinkComponentCollection, IPlanningConditionInheritancePlanningApplTypeCollectionBase
	{
		/// <summary>
		/// A PlanningConditionInheritancePlanningApplTypeBaseData object that represents a template record for the table.
		/// </summary>
		private PlanningConditionInheritancePlanningApplTypeBase.PlanningConditionInheritancePlanningApplTypeBaseData _planningConditionInheritancePlanningApplTypeBaseData = new PlanningConditionInheritancePlanningApplTypeBase.PlanningConditionInheritancePlanningApplTypeBaseData();


		/// <summary>
		/// Constructs an empty collection.
		/// </summary>
		public PlanningConditionInheritancePlanningApplTypeCollectionBase() 
		{
			m_sTableName = "PLANPLCONDINHERITPLANAPPLTYPE";
			this.KeyColumns.Add( new DBRef( m_sTableName, "PLANPLCNDINHRTPLANAPPLKEY" ) );

			this.ParentLinkages.Add( new DBParentLinkage( "APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE" ) );
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for deserialization, if subclasses require any custom deserialization, they should
		/// hook into this constructor to avoid having the object mistakenly considered "dirty" immediately
		/// after deserialization.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data</param>
		/// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization</param>
		public PlanningConditionInheritancePlanningApplTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "PLANPLCONDINHERITPLANAPPLTYPE";
			this.KeyColumns.Add( new DBRef( m_sTableName, "PLANPLCNDINHRTPLANAPPLKEY" ) );

			this.ParentLinkages.Add( new DBParentLinkage( "APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE" ) );
			SetDefaultValues();
		}

		/// <summary>
		/// Returns the name of the item type of this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplType";
			}
		}

		/// <summary>
		/// Internal type-specific property accessor.
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPLANDEFNKEY"))
					LoadByKey();
				return _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANDEFNKEY"))
					LoadByKey();
				bool changed = false;
				if (_planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY != value)
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANDEFNKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetNull("APPLANDEFNKEY");
					_planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANDEFNKEY");
					_planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("APPLANDEFNKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY);
			}
		}

		/// <summary>
		/// Internal type-specific property accessor.
		/// </summary>
		public virtual int PlanningConditionInheritance
		{
			get
			{
				if (CanAutoLoad("APPLANPLCONDINHERITKEY"))
					LoadByKey();
				return _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANPLCONDINHERITKEY"))
					LoadByKey();
				bool changed = false;
				if (_planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY != value)
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
					_planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
					_planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY);
			}
		}

		/// <summary>
		/// Internal type-specific property accessor.
		/// </summary>
		public virtual int PlanningConditionInheritancePlanningApplicationKey
		{
			get
			{
				return _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY;
			}
			set
			{
				bool slaveChanged = false, changed = false;
				if (_planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY != value)
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetDirty("PLANPLCNDINHRTPLANAPPLKEY");
					changed = true;
					IsValid = IsLoaded = false;
					slaveChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetNull("PLANPLCNDINHRTPLANAPPLKEY");
					_planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPLANAPPLKEY");
					_planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY = value;
				}
				if (slaveChanged)
					NotifyParent();
				if (changed)
					InternalOnPropertyChanged("PLANPLCNDINHRTPLANAPPLKEY", _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY);
			}
		}

		#region Public Instance Methods

		/// <summary>
		/// SystemLicense property, allows individual methods to be licensed
		/// </summary>
		public override string SystemLicense
		{
			get	{ return "CDR Planning"; }
		}

		#endregion

		#region implementation of abstract methods
		/// <summary>
		/// Provides access to the underlying data store
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.DoNotPropagateToClient)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _planningConditionInheritancePlanningApplTypeBaseData; }
		}

		/// <summary>
		/// Gets a single piece of data from the business component.  The data may have been cached
		/// from a previous request, or it may be retrieved on demand.
		/// </summary>
		/// <param name="name">
		/// The name of the business object data value to retrieve.
		/// </param>
		/// <returns>
		/// The value for the data requested.
		/// </returns>
		public override object GetDataValue( string name )
		{
			object returnValue = null;
			switch( name.ToUpper() )
			{
				case "APPLANDEFNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY;
					break;
				case "APPLANPLCONDINHERITKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY;
					break;
				case "PLANPLCNDINHRTPLANAPPLKEY":
					returnValue = _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Returns the db.schema_table for this component
		/// </summary>
		/// <param name="oTable">Returns the schema table</param>
		/// <returns>A Result object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionInheritancePlanningApplTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the db.schema_table for this component (Virtual Access)
		/// </summary>
		/// <param name="oTable">Returns the schema table</param>
		/// <returns>A Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionInheritancePlanningApplTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a single data value in the business component.
		/// </summary>
		/// <param name="name">
		/// The name of the business object data value to set. 
		/// </param>
		/// <param name="value">
		/// The new value.
		/// </param>
		/// <returns>
		/// The status of the set operation.
		/// </returns>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APPLANDEFNKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((int) value != _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY)
						{
							_planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANDEFNKEY");
							
							_planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = (int) value;
							
							InternalOnPropertyChanged("APPLANDEFNKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionInheritancePlanningApplTypeBaseData.SetNull("APPLANDEFNKEY");
						else
							_planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANDEFNKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , name, "System.Int32", Convert.ToString(value)));
					break;
				case "APPLANPLCONDINHERITKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((int) value != _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY)
						{
							_planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
							
							_planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = (int) value;
							
							InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionInheritancePlanningApplTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
						else
							_planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , name, "System.Int32", Convert.ToString(value)));
					break;
				case "PLANPLCNDINHRTPLANAPPLKEY": 
					if (value is Int32)
					{
						if ((int) value != _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY)
						{
							_planningConditionInheritancePlanningApplTypeBaseData.SetDirty("PLANPLCNDINHRTPLANAPPLKEY");
							IsValid = false;
							IsLoaded = false;
							
							_planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY = (int) value;
							
							NotifyParent();
							InternalOnPropertyChanged("PLANPLCNDINHRTPLANAPPLKEY", _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionInheritancePlanningApplTypeBaseData.SetNull("PLANPLCNDINHRTPLANAPPLKEY");
						else
							_planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPLANAPPLKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , name, "System.Int32", Convert.ToString(value)));
					break;
				default: 
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets default values for this component
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionInheritancePlanningApplTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionInheritancePlanningApplTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = NullDefault.IntDefault;
			_planningConditionInheritancePlanningApplTypeBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionInheritancePlanningApplTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}

	/// <summary>
	/// Collection class Business Component Layer for the <i>PlanningConditionInheritancePlanningApplType</i> table.
	/// A collection class used to work with multiple PlanningConditionInheritancePlanningApplType objects.
	/// </summary>
	[Serializable]
	public class PlanningConditionInheritancePlanningApplTypeCollection : PlanningConditionInheritancePlanningApplTypeCollectionBase, IPlanningConditionInheritancePlanningApplTypeCollection
    {
		/// <summary>
		/// Constructor for deserialization, if subclasses require any custom deserialization, they should
		/// hook into this constructor to avoid having the object mistakenly considered "dirty" immediately
		/// after deserialization.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data</param>
		/// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization</param>
		public PlanningConditionInheritancePlanningApplTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Constructor used to instantiate new PlanningConditionInheritancePlanningApplTypeCollection components.
		/// </summary>
		public PlanningConditionInheritancePlanningApplTypeCollection() {}
	}
        
}
