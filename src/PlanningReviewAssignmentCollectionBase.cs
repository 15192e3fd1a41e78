using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// PlanningReviewAssignmentCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class PlanningReviewAssignmentCollectionBase : ComponentCollection, IPlanningReviewAssignmentCollectionBase
	{
		private PlanningReviewAssignmentBase.PlanningReviewAssignmentBaseData _planningReviewAssignmentBaseData = new PlanningReviewAssignmentBase.PlanningReviewAssignmentBaseData();

		#region Constructor
        public PlanningReviewAssignmentCollectionBase()
            : base()
		{
			m_sTableName = "PLANRVWASSIGNMENT";

			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));

			SetDefaultValues();
		}

       
        public PlanningReviewAssignmentCollectionBase(SerializationInfo info, StreamingContext context): base(info,context)
		{
			m_sTableName = "PLANRVWASSIGNMENT";

			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));


			SetDefaultValues();
		}
		#endregion

        #region Properties
        #region NonVersionedMethodsAndProperties
        #region Public
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Planning.PlanningReviewAssignment";
            }
        }
               
        public virtual int AssignmentGroup
        {
            get
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("ASSGNGROUP"))
                {
                    LoadByKey();
                }

                return (_planningReviewAssignmentBaseData.ASSGNGROUP);
            }
            set
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("ASSGNGROUP"))
                {
                    LoadByKey();
                }

                bool bChange = false;

                if (_planningReviewAssignmentBaseData.ASSGNGROUP != value)
                {

                	_planningReviewAssignmentBaseData.SetDirty("ASSGNGROUP");

					bChange = true;

                    IsValid = false;
                    
                    if(Component.IsEmptyValue(value))
                    {
                        AssignmentKey = NullDefault.IntDefault;
                    }
                }

                if(Component.IsEmptyValue(value))
                {
                    _planningReviewAssignmentBaseData.SetNull("ASSGNGROUP");
                    _planningReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
                }
                else
                {
                    _planningReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
					_planningReviewAssignmentBaseData.ASSGNGROUP = value;
                }

                if(bChange)
                {
                    InternalOnPropertyChanged("ASSGNGROUP",_planningReviewAssignmentBaseData.ASSGNGROUP);
                }

            }
        }
             
        public virtual int AssignmentKey
        {
            get
            {
                return (_planningReviewAssignmentBaseData.ASSGNKEY);
            }
            set
            {

                // Check what notifications are required
                bool bNotifyParent = false;
                bool bLocalChange = false;

                // Set the value
                if (_planningReviewAssignmentBaseData.ASSGNKEY != value)
                {
                	_planningReviewAssignmentBaseData.SetDirty("ASSGNKEY");
 
					bLocalChange = true;

                    IsValid = false;
                    IsLoaded = false;

                    bNotifyParent = true;      
                }


                if(Component.IsEmptyValue(value))
                {
                    _planningReviewAssignmentBaseData.SetNull("ASSGNKEY");
                    _planningReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
					_planningReviewAssignmentBaseData.ASSGNKEY = value;
                }

                // Perform notifications (if required)
                if (bNotifyParent)
                {
                    NotifyParent();
                }

                if (bLocalChange)
                {
                    InternalOnPropertyChanged("ASSGNKEY",_planningReviewAssignmentBaseData.ASSGNKEY);
                }
            }
        }
              
        public virtual int PlanningType
        {
            get
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("PLANTYPEKEY"))
                {
                    LoadByKey();
                }

                return (_planningReviewAssignmentBaseData.PLANTYPEKEY);
            }
            set
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("PLANTYPEKEY"))
                {
                    LoadByKey();
                }

                bool bChange = false;

                if (_planningReviewAssignmentBaseData.PLANTYPEKEY != value)
                {

                	_planningReviewAssignmentBaseData.SetDirty("PLANTYPEKEY");

					bChange = true;

                    IsValid = false;
                    
                    if(Component.IsEmptyValue(value))
                    {
                        AssignmentKey = NullDefault.IntDefault;
                    }
                }

                if(Component.IsEmptyValue(value))
                {
                    _planningReviewAssignmentBaseData.SetNull("PLANTYPEKEY");
                    _planningReviewAssignmentBaseData.PLANTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningReviewAssignmentBaseData.SetNotNull("PLANTYPEKEY");
					_planningReviewAssignmentBaseData.PLANTYPEKEY = value;
                }

                if(bChange)
                {
                    InternalOnPropertyChanged("PLANTYPEKEY",_planningReviewAssignmentBaseData.PLANTYPEKEY);
                }

            }
        }
             
        public virtual string Reviewer
        {
            get
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("REVIEWER"))
                {
                    LoadByKey();
                }

                return (_planningReviewAssignmentBaseData.REVIEWER);
            }
            set
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("REVIEWER"))
                {
                    LoadByKey();
                }

                bool bChange = false;

                if (_planningReviewAssignmentBaseData.REVIEWER != value)
                {

                	_planningReviewAssignmentBaseData.SetDirty("REVIEWER");

					bChange = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _planningReviewAssignmentBaseData.SetNull("REVIEWER");
                    _planningReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
                }
                else
                {
                    _planningReviewAssignmentBaseData.SetNotNull("REVIEWER");
					_planningReviewAssignmentBaseData.REVIEWER = value;
                }

                if(bChange)
                {
                    InternalOnPropertyChanged("REVIEWER",_planningReviewAssignmentBaseData.REVIEWER);
                }

            }
        }
             
        public virtual int ReviewType
        {
            get
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("REVIEWTYPEKEY"))
                {
                    LoadByKey();
                }

                return (_planningReviewAssignmentBaseData.REVIEWTYPEKEY);
            }
            set
            {
                // Check if Item needs to be auto loaded
                if(CanAutoLoad("REVIEWTYPEKEY"))
                {
                    LoadByKey();
                }

                bool bChange = false;

                if (_planningReviewAssignmentBaseData.REVIEWTYPEKEY != value)
                {

                	_planningReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");

					bChange = true;

                    IsValid = false;
                    
                    if(Component.IsEmptyValue(value))
                    {
                        AssignmentKey = NullDefault.IntDefault;
                    }
                }

                if(Component.IsEmptyValue(value))
                {
                    _planningReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
                    _planningReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
					_planningReviewAssignmentBaseData.REVIEWTYPEKEY = value;
                }

                if(bChange)
                {
                    InternalOnPropertyChanged("REVIEWTYPEKEY",_planningReviewAssignmentBaseData.REVIEWTYPEKEY);
                }

            }
        }
        #endregion
        #endregion
        #region VersionedMethodsAndProperties
        #region Public
        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }  
        #endregion
        #endregion
        #endregion
        #region References
        [ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planningReviewAssignmentBaseData;
            }
        }

        #endregion
        #region Methods
        #region GlobalMethods
        #region Public

        /// <summary>
        /// Gets the value contained within the Component's Underlying Data using the specified object name.
        /// </summary>
        /// <param name="name">A string value indicating the required object name within the Underlying Data.</param>
        /// <returns>An object value holding the requested data.</returns>
        public override object GetDataValue(string name)
        {         
            object oValue = null;
            
            switch (name.ToUpper()) 
            {
			case "ASSGNGROUP" :

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

				oValue = _planningReviewAssignmentBaseData.ASSGNGROUP;

				break;
			case "ASSGNKEY" :


				oValue = _planningReviewAssignmentBaseData.ASSGNKEY;

				break;
			case "PLANTYPEKEY" :

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

				oValue = _planningReviewAssignmentBaseData.PLANTYPEKEY;

				break;
			case "REVIEWER" :

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

				oValue = _planningReviewAssignmentBaseData.REVIEWER;

				break;
			case "REVIEWTYPEKEY" :

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

				oValue = _planningReviewAssignmentBaseData.REVIEWTYPEKEY;

				break;

				default:

					oValue = base.GetDataValue(name);

					break;
			}            

            return (oValue);
        }

        /// <summary>
        /// Gets the data design time schema for the component.
        /// </summary>
        /// <param name="oTable">A schema table object populated with the corresponding data schema.</param>
        /// <returns>A Result object indicating the result of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningReviewAssignmentBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return PlanningReviewAssignmentBase.GetSchemaTable(out oTable);
		}
        

        /// <summary>
        /// Sets a value into the Component's Underlying Data that corresponds to the object name specified.
        /// </summary>
        /// <param name="name">A string value indicating the object name that need to be set within the Underlying Data.</param>
        /// <param name="value">An object type indicating the value that need to be set within the Collection's Data Object.</param>
        /// <returns>A Result object indicating the result of the operation.</returns>
        public override Result SetDataValue(string name, object value)
        { 

            Result oResult = Result.Success;

            switch (name.ToUpper()) 
            {
                case "ASSGNGROUP":

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if ((int)value != _planningReviewAssignmentBaseData.ASSGNGROUP)
                        {

                        	_planningReviewAssignmentBaseData.SetDirty("ASSGNGROUP");

                            IsValid = false;

                        	_planningReviewAssignmentBaseData.ASSGNGROUP = ((System.Int32)value);

                        	InternalOnPropertyChanged("ASSGNGROUP",_planningReviewAssignmentBaseData.ASSGNGROUP);
                        	
                            if(Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }

                        if(Component.IsEmptyValue(value))
                        {
                            _planningReviewAssignmentBaseData.SetNull("ASSGNGROUP");
                        }
                        else
                        {
                            _planningReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, (ResultSeverity)(ResultSeverity.Error),
                            base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, typeof(System.Int32).ToString(), Convert.ToString(value) }));
                    }

                    break;
                case "ASSGNKEY":

                    // Check what notifications are required
                    bool bNotifyParent = false;

                    // Check if the source dictates notification
                    if (value is System.Int32)
                    {
                        if ((int)value != _planningReviewAssignmentBaseData.ASSGNKEY)
                        {
                            _planningReviewAssignmentBaseData.SetDirty("ASSGNKEY");

                            IsValid = false;
                            IsLoaded = false;


                            _planningReviewAssignmentBaseData.ASSGNKEY = ((System.Int32)value);
                            bNotifyParent = true;

                            InternalOnPropertyChanged("ASSGNKEY", _planningReviewAssignmentBaseData.ASSGNKEY);
                        }

                        if(Component.IsEmptyValue(value))
                        {
                            _planningReviewAssignmentBaseData.SetNull("ASSGNKEY");
                        }
                        else
                        {
                            _planningReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, (ResultSeverity)(ResultSeverity.Error),
                            base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, typeof(System.Int32).ToString(), Convert.ToString(value) }));
                    }

                    // Perform notifications (if required)
                    if (bNotifyParent)
                    {
                        NotifyParent();
                    }

                    break;
                case "PLANTYPEKEY":

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if ((int)value != _planningReviewAssignmentBaseData.PLANTYPEKEY)
                        {

                        	_planningReviewAssignmentBaseData.SetDirty("PLANTYPEKEY");

                            IsValid = false;

                        	_planningReviewAssignmentBaseData.PLANTYPEKEY = ((System.Int32)value);

                        	InternalOnPropertyChanged("PLANTYPEKEY",_planningReviewAssignmentBaseData.PLANTYPEKEY);
                        	
                            if(Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }

                        if(Component.IsEmptyValue(value))
                        {
                            _planningReviewAssignmentBaseData.SetNull("PLANTYPEKEY");
                        }
                        else
                        {
                            _planningReviewAssignmentBaseData.SetNotNull("PLANTYPEKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, (ResultSeverity)(ResultSeverity.Error),
                            base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, typeof(System.Int32).ToString(), Convert.ToString(value) }));
                    }

                    break;
                case "REVIEWER":

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((string)value != _planningReviewAssignmentBaseData.REVIEWER)
                        {

                        	_planningReviewAssignmentBaseData.SetDirty("REVIEWER");


                        	_planningReviewAssignmentBaseData.REVIEWER = ((System.String)value);

                        	InternalOnPropertyChanged("REVIEWER",_planningReviewAssignmentBaseData.REVIEWER);
                        	
                        }

                        if(Component.IsEmptyValue(value))
                        {
                            _planningReviewAssignmentBaseData.SetNull("REVIEWER");
                        }
                        else
                        {
                            _planningReviewAssignmentBaseData.SetNotNull("REVIEWER");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, (ResultSeverity)(ResultSeverity.Error),
                            base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, typeof(System.String).ToString(), Convert.ToString(value) }));
                    }

                    break;
                case "REVIEWTYPEKEY":

                    // Check if Item needs to be auto loaded
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if ((int)value != _planningReviewAssignmentBaseData.REVIEWTYPEKEY)
                        {

                        	_planningReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");

                            IsValid = false;

                        	_planningReviewAssignmentBaseData.REVIEWTYPEKEY = ((System.Int32)value);

                        	InternalOnPropertyChanged("REVIEWTYPEKEY",_planningReviewAssignmentBaseData.REVIEWTYPEKEY);
                        	
                            if(Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", NullDefault.IntDefault);
                            }
                        }

                        if(Component.IsEmptyValue(value))
                        {
                            _planningReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
                        }
                        else
                        {
                            _planningReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011, (ResultSeverity)(ResultSeverity.Error),
                            base.LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, typeof(System.Int32).ToString(), Convert.ToString(value) }));
                    }

                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }            
            

            return oResult;
        }

        /// <summary>
        /// Sets default values for the Underlying Data.
        /// </summary>
		public override void SetDefaultValues()
		{
			_planningReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_planningReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_planningReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_planningReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_planningReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_planningReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningReviewAssignmentBaseData.PLANTYPEKEY = NullDefault.IntDefault;
			_planningReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
			_planningReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;


			base.SetDefaultValues();
		}
        #endregion
        #endregion
        #endregion
	}
}
