using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
#region PlanningConditionInheritanceBuildingApplType
	/// <summary>
	/// Generated Component : PlanningConditionInheritanceBuildingApplType.<br />
	/// 
	/// </summary>
	[Serializable()]
	public class PlanningConditionInheritanceBuildingApplType : PlanningConditionInheritanceBuildingApplTypeBase, IPlanningConditionInheritanceBuildingApplType
    {

		/// <summary>
		/// Serialization Constructor, called whilst deserializing 
		/// </summary>
		public PlanningConditionInheritanceBuildingApplType(SerializationInfo info, StreamingContext context)
    		: base(info, context)
   		{
		}

        public PlanningConditionInheritanceBuildingApplType()
            : base()
        {


        }

        public string GridPropKey
        {
            get
            {
                return "BLDG" + this.PlanningConditionInheritanceBuildingApplicationKey;
            }
        }

        
        public string GridPropAppType
        {
            get
            {
                return this.ApplicationType.ApplicationType;                
            }
        }

        public string GridCDRType
        {
            get
            {
                return "Building";
            }
        }

        public override Result Add()
        {
            Result r = Result.Success;

            r = BeginTransaction("AddPlanCondInhBldgApTp");
            if (r.IsSuccess)
            {
                try
                {
                    r = AddInternal();

                    // If OK, then commit, else roll back.
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("AddPlanCondInhBldgApTp");
                    }
                    else
                    {
                        r += RollBackTransaction("AddPlanCondInhBldgApTp");
                    }
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("AddPlanCondInhBldgApTp");
                    r += new Result(2031, ResultSeverity.Error, e);
                }
            }

            return r;
        }

        public override Result Update()
        {
            Result r = Result.Success;

            r = BeginTransaction("UpdatePlanCondInhBldgApTp");
            if (r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();

                    // If OK, then commit, else roll back.
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("UpdatePlanCondInhBldgApTp");
                    }
                    else
                    {
                        r += RollBackTransaction("UpdatePlanCondInhBldgApTp");
                    }
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("UpdatePlanCondInhBldgApTp");
                    r += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return r;
        }

        public override Result Delete()
        {
            Result r = Result.Success;

            r = BeginTransaction("DeletePlanCondInhBldgApTp");
            if (r.IsSuccess)
            {
                try
                {
                    r = DeleteInternal();

                    // If OK, then commit, else roll back.
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("DeletePlanCondInhBldgApTp");
                    }
                    else
                    {
                        r += RollBackTransaction("DeletePlanCondInhBldgApTp");
                    }
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("DeletePlanCondInhBldgApTp");
                    r += new Result(2033, ResultSeverity.Error, e);
                }
            }

            return r;
        }
	}
#endregion


#region PlanningConditionInheritanceBuildingApplTypeCollectionBase
	/// <summary>
	/// Generated Collection : PlanningConditionInheritanceBuildingApplTypeCollectionBase.<br />
	/// 
	/// </summary>
    [GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
    public class PlanningConditionInheritanceBuildingApplTypeCollectionBase : Welririx.Core.Business.LinkComponentCollection, IPlanningConditionInheritanceBuildingApplTypeCollectionBase
    {
		#region Variables
		/// <summary>
		/// Holds the raw data that this object deals with.
		/// </summary>
        PlanningConditionInheritanceBuildingApplTypeBase.PlanningConditionInheritanceBuildingApplTypeBaseData _planningConditionInheritanceBuildingApplTypeBaseData = new PlanningConditionInheritanceBuildingApplTypeBase.PlanningConditionInheritanceBuildingApplTypeBaseData();
		#endregion

		
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public PlanningConditionInheritanceBuildingApplTypeCollectionBase() : base()
		{
            m_sTableName = "PLANPLCONDINHERITBLDGAPPLTYPE";
            KeyColumns.Add( new DBRef(m_sTableName, "PLANPLCNDINHRTBLDGAPPLTYPE") );

            ParentLinkages.Add( new DBParentLinkage("APPLANPLCONDINHERITRULEKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE") );
            
            this.SetDefaultValues();			
        }

		/// <summary>
		/// Serialization Constructor, called whilst deserializing 
		/// </summary>
        public PlanningConditionInheritanceBuildingApplTypeCollectionBase(SerializationInfo info, StreamingContext context)
    		: base(info, context)
		{
            m_sTableName = "PLANPLCONDINHERITBLDGAPPLTYPE";
            KeyColumns.Add( new DBRef(m_sTableName, "PLANPLCNDINHRTBLDGAPPLTYPE") );

            ParentLinkages.Add( new DBParentLinkage("APPLANPLCONDINHERITRULEKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE") );
            this.SetDefaultValues();			
        }
		#endregion

		#region Properties

        protected override string ChildMoniker
        {
            get
            {
				return "Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplType";
           	}
        }

        /// <summary>
        /// Building Application Type.
        /// </summary>
        /// <remarks>
        /// Property to set/return the ApplicationType value for this PlanningConditionInheritanceBuildingApplType component.
        /// </remarks>
        public virtual int ApplicationType
        {
            get
            {
                if (CanAutoLoad("APBLDGDEFNKEY")) { LoadByKey(); }
				return _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGDEFNKEY")) { LoadByKey(); }
                bool fValueChanged = false;
                if ( _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY != value)
                {
                    _planningConditionInheritanceBuildingApplTypeBaseData.SetDirty("APBLDGDEFNKEY");
                    fValueChanged = true; 
                }

				if (Component.IsEmptyValue(value))
                {
				    _planningConditionInheritanceBuildingApplTypeBaseData.SetNull("APBLDGDEFNKEY");
				    _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
				    _planningConditionInheritanceBuildingApplTypeBaseData.SetNotNull("APBLDGDEFNKEY");
				    _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY = value;
                }

                if (fValueChanged) { InternalOnPropertyChanged("APBLDGDEFNKEY", _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY); }
            }
        }

        /// <summary>
        /// Planning Condition Inheritance Building Application Type Key.
        /// </summary>
        /// <remarks>
        /// Property to set/return the PlanningConditionInheritanceBuildingApplicationKey value for this PlanningConditionInheritanceBuildingApplType component.
        /// </remarks>
        public virtual int PlanningConditionInheritanceBuildingApplicationKey
        {
            get
            {
                return _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE;
            }
            set
            {
                bool fValueChanged = false;
				bool fChildFlush = false;
                if ( _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE != value)
                {
                    _planningConditionInheritanceBuildingApplTypeBaseData.SetDirty("PLANPLCNDINHRTBLDGAPPLTYPE");
                    fChildFlush = true; 
		
                    this.IsValid = false;
                    IsLoaded = false;
                    fValueChanged = true; 
                }

				if (Component.IsEmptyValue(value))
                {
				    _planningConditionInheritanceBuildingApplTypeBaseData.SetNull("PLANPLCNDINHRTBLDGAPPLTYPE");
				    _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE = NullDefault.IntDefault;
                }
                else
                {
				    _planningConditionInheritanceBuildingApplTypeBaseData.SetNotNull("PLANPLCNDINHRTBLDGAPPLTYPE");
				    _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE = value;
                            
                }

				if (fValueChanged) { NotifyParent(); }
                if (fChildFlush) { InternalOnPropertyChanged("PLANPLCNDINHRTBLDGAPPLTYPE", _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE); }
            }
        }

        /// <summary>
        /// Planning Inheritance Rule.
        /// </summary>
        /// <remarks>
        /// Property to set/return the PlanningConditionInheritanceRule value for this PlanningConditionInheritanceBuildingApplType component.
        /// </remarks>
        public virtual int PlanningConditionInheritanceRule
        {
            get
            {
                if (CanAutoLoad("APPLANPLCONDINHERITRULEKEY")) { LoadByKey(); }
				return _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY;
            }
            set
            {
                if (CanAutoLoad("APPLANPLCONDINHERITRULEKEY")) { LoadByKey(); }
                bool fValueChanged = false;
                if ( _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY != value)
                {
                    _planningConditionInheritanceBuildingApplTypeBaseData.SetDirty("APPLANPLCONDINHERITRULEKEY");
                    fValueChanged = true; 
                }

				if (Component.IsEmptyValue(value))
                {
				    _planningConditionInheritanceBuildingApplTypeBaseData.SetNull("APPLANPLCONDINHERITRULEKEY");
				    _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY = NullDefault.IntDefault;
                }
                else
                {
				    _planningConditionInheritanceBuildingApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITRULEKEY");
				    _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY = value;
                }

                if (fValueChanged) { InternalOnPropertyChanged("APPLANPLCONDINHERITRULEKEY", _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY); }
            }
        }
        public override string SystemLicense
        {
            get { return "CDR Planning"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Category)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _planningConditionInheritanceBuildingApplTypeBaseData; }
        }
		#endregion

		#region Methods
		
        /// <summary>
        /// Return the data value for the given database column name.
        /// </summary>
		/// <remarks>
		/// If the underlying dataset is available, the Component will return the associated value from that object, else it will load the data itself.
		/// </remarks>
        /// <param name="name">Column.</param>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    oValue = _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY;
                    break;
                case "PLANPLCNDINHRTBLDGAPPLTYPE":
                    oValue = _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE;
                    break;
                case "APPLANPLCONDINHERITRULEKEY":
                    if (CanAutoLoad(name)) {LoadByKey();}
                    oValue = _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
					break;
            }
            return oValue;
        }

		/// <summary>
		/// Get the SchemaTable for this table.
		/// </summary>
		/// <remarks>
		/// If the schema is already loaded in the collection, the reference is set in the passed in object, otherwise the schema
		/// is retrieved form the underlying database, and a SchemaTable object is created.
		/// </remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionInheritanceBuildingApplTypeBase.GetSchemaTable ( out oTable);
		}
		
		/// <summary>
		/// Internal method used by component assemblers.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionInheritanceBuildingApplTypeBase.GetSchemaTable( out oTable);
		}

		/// <summary>
		/// Update the value of the data in this collection.
		/// </summary>
        /// <param name="name">Column name.</param>
        /// <param name="value">Value.</param>
		/// <remarks>
		/// <para>
		/// If the underlying dataset is available, the Component will store the given value in that object, else it will load the data itself.
		/// </para>
		/// <para>
		/// Once this call is made, the Component will keep a reference to the data in memory, until the Update method is called. Therefore, if you
		/// plan to perform large edits using this object, remember to call the Update method and destroy the object to remove it from memory.
		/// </para>
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

            switch (name.ToUpper())
			{
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY)
                        {
                            _planningConditionInheritanceBuildingApplTypeBaseData.SetDirty("APBLDGDEFNKEY");
                              
                            _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGDEFNKEY", _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                           _planningConditionInheritanceBuildingApplTypeBaseData.SetNull("APBLDGDEFNKEY");
                        }
                        else
                        {
                            _planningConditionInheritanceBuildingApplTypeBaseData.SetNotNull("APBLDGDEFNKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
                case "APPLANPLCONDINHERITRULEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY)
                        {
                            _planningConditionInheritanceBuildingApplTypeBaseData.SetDirty("APPLANPLCONDINHERITRULEKEY");
                              
                            _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY = (int)value;
                            InternalOnPropertyChanged("APPLANPLCONDINHERITRULEKEY", _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                           _planningConditionInheritanceBuildingApplTypeBaseData.SetNull("APPLANPLCONDINHERITRULEKEY");
                        }
                        else
                        {
                            _planningConditionInheritanceBuildingApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITRULEKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
                case "PLANPLCNDINHRTBLDGAPPLTYPE":
                    if (value is int)
                    {
                        if ((int)value != _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE)
                        {
                            _planningConditionInheritanceBuildingApplTypeBaseData.SetDirty("PLANPLCNDINHRTBLDGAPPLTYPE");
                              
		    				this.IsValid = false;
				    		IsLoaded = false;

                            _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PLANPLCNDINHRTBLDGAPPLTYPE", _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE);
                        }

                        if (IsEmptyValue(value))
                        {
                           _planningConditionInheritanceBuildingApplTypeBaseData.SetNull("PLANPLCNDINHRTBLDGAPPLTYPE");
                        }
                        else
                        {
                            _planningConditionInheritanceBuildingApplTypeBaseData.SetNotNull("PLANPLCNDINHRTBLDGAPPLTYPE");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
					break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;

		}
		
		/// <summary>
		/// Sets the default values of this object.
		/// </summary>
		public override void SetDefaultValues()
		{
            _planningConditionInheritanceBuildingApplTypeBaseData.ADDBY = NullDefault.StringDefault;
            _planningConditionInheritanceBuildingApplTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planningConditionInheritanceBuildingApplTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
            _planningConditionInheritanceBuildingApplTypeBaseData.APPLANPLCONDINHERITRULEKEY = NullDefault.IntDefault;
            _planningConditionInheritanceBuildingApplTypeBaseData.MODBY = NullDefault.StringDefault;
            _planningConditionInheritanceBuildingApplTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planningConditionInheritanceBuildingApplTypeBaseData.PLANPLCNDINHRTBLDGAPPLTYPE = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
		
        #endregion
	}
#endregion
#region PlanningConditionInheritanceBuildingApplTypeCollection
	/// <summary>
	/// Generated Collection : PlanningConditionInheritanceBuildingApplTypeCollection.<br />
	/// 
	/// </summary>

    [Serializable()]
    public class PlanningConditionInheritanceBuildingApplTypeCollection : PlanningConditionInheritanceBuildingApplTypeCollectionBase, IPlanningConditionInheritanceBuildingApplTypeCollection
    {
		#region Constructors

		/// <summary>
		/// Serialization Constructor, called whilst deserializing 
		/// </summary>
		public PlanningConditionInheritanceBuildingApplTypeCollection(SerializationInfo info, StreamingContext context) 
    		: base(info, context)
		{
        }

			
	    public PlanningConditionInheritanceBuildingApplTypeCollection(): base()
		{
        }
		#endregion
	}
#endregion
}
