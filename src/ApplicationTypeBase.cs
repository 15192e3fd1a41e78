using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Base component for a planning application type.
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationTypeBase
        : Component, IApplicationTypeBase
	{
		/// <summary>
		///		Schema of the table in the database this component overlays.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		/// <summary>
		///		Specifies the underlying data for the class.
		/// </summary>
		/// <remarks>
		///		This structure is responsible for holding the actual values for all columns for
		///		which we have a corresponding member variable.
		/// </remarks>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationTypeBaseData : ComponentData<ApplicationTypeBase.ApplicationTypeBaseData>
        {
            public ApplicationTypeBaseData() : base(23) {}

            public int ACCID;
            public short ACCOUNTTYPECONFIGURATION;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string APDESC;
            public string APNOPREFIX;
            public int APPLANDEFNKEY;
            public string APTYPE;
            public int BILLTYPEKEY;
            public string DPDESC;
            public int DPLEVEL;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public int EXPDATEFRMLA;
            public string GISICON;
            public string HASSUPROVR;
            public string INTERNALONLYFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public int PLANAPPLTYPECATKEY;
            public int RESPACCOUNTHOLDER;
            public string STDOPPROC;
            public string STDOPPROC_SEARCH;

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ACCID":
                        index = 0;
                        break;
                    case "ACCOUNTTYPECONFIGURATION":
                        index = 1;
                        break;
                    case "ADDBY":
                        index = 2;
                        break;
                    case "ADDDTTM":
                        index = 3;
                        break;
                    case "APDESC":
                        index = 4;
                        break;
                    case "APNOPREFIX":
                        index = 5;
                        break;
                    case "APPLANDEFNKEY":
                        index = 6;
                        break;
                    case "APTYPE":
                        index = 7;
                        break;
                    case "BILLTYPEKEY":
                        index = 8;
                        break;
                    case "DPDESC":
                        index = 9;
                        break;
                    case "DPLEVEL":
                        index = 10;
                        break;
                    case "EFFDATE":
                        index = 11;
                        break;
                    case "EXPDATE":
                        index = 12;
                        break;
                    case "EXPDATEFRMLA":
                        index = 13;
                        break;
                    case "GISICON":
                        index = 14;
                        break;
                    case "HASSUPROVR":
                        index = 15;
                        break;
                    case "INTERNALONLYFLAG":
                        index = 16;
                        break;
                    case "MODBY":
                        index = 17;
                        break;
                    case "MODDTTM":
                        index = 18;
                        break;
                    case "PLANAPPLTYPECATKEY":
                        index = 19;
                        break;
                    case "RESPACCOUNTHOLDER":
                        index = 20;
                        break;
                    case "STDOPPROC":
                        index = 21;
                        break;
                    case "STDOPPROC_SEARCH":
                        index = 22;
                        break;
                }
                return index;
            }

            protected override void Copy(ApplicationTypeBaseData from, ApplicationTypeBaseData to)
            {
                to.ACCID = from.ACCID;
                to.ACCOUNTTYPECONFIGURATION = from.ACCOUNTTYPECONFIGURATION;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APDESC = from.APDESC;
                to.APNOPREFIX = from.APNOPREFIX;
                to.APPLANDEFNKEY = from.APPLANDEFNKEY;
                to.APTYPE = from.APTYPE;
                to.BILLTYPEKEY = from.BILLTYPEKEY;
                to.DPDESC = from.DPDESC;
                to.DPLEVEL = from.DPLEVEL;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.EXPDATEFRMLA = from.EXPDATEFRMLA;
                to.GISICON = from.GISICON;
                to.HASSUPROVR = from.HASSUPROVR;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANAPPLTYPECATKEY = from.PLANAPPLTYPECATKEY;
                to.RESPACCOUNTHOLDER = from.RESPACCOUNTHOLDER;
                to.STDOPPROC = from.STDOPPROC;
                to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
            }
        }
		/// <summary>
		///		Holds the data used by the ApplicationType.
		/// </summary>
		private ApplicationTypeBaseData _applicationTypeBaseData = new ApplicationTypeBaseData();

		/// <summary>
		///		Synchronises the one-time creation of the schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();

        /// <summary>
        ///     Constructor for the ApplicationTypeBase object.
        /// </summary>
        public ApplicationTypeBase() : base()
        {
            m_sTableName = "PLANAPPLTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        ///     Constructor for deserialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ApplicationTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANAPPLTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));

            SetDefaultValues();
        }


        /// <summary>
        /// The ID of the level of security required to view and maintain this application
        /// type.
        /// </summary>
        /// <value>
        /// The access control ID.
        /// </value>
        public virtual int AccessControlId
        {
            get
            {
                if(CanAutoLoad("ACCID"))
                    LoadByKey();
				return _applicationTypeBaseData.ACCID;
			}

			set
			{
                if(CanAutoLoad("ACCID"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.ACCID != value)
				{
					_applicationTypeBaseData.SetDirty("ACCID"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("ACCID");
					_applicationTypeBaseData.ACCID = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("ACCID");
					_applicationTypeBaseData.ACCID = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
			}
		}// End of the AccessControlId property

		/// <summary>
		/// Determines if the property should be pre-populated with data from any
        /// organization that is maintained in addition to the Welririx organization.
		/// </summary>
		/// <value>
		/// The CDRAccountTypeConfiguration value for the AccountTypeConfiguration.
		/// </value>
		public virtual CDRAccountTypeConfiguration AccountTypeConfiguration
		{
			get
			{
                if(CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
                    LoadByKey();
				return (CDRAccountTypeConfiguration) _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION;
			}

			set
			{
				Boolean fireEvent = false;
                if(CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
                    LoadByKey();
				if (_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION != (short)value)
				{
					_applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if (value == CDRAccountTypeConfiguration.NONE)
				{					
					_applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
					_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = NullDefault.ShortDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
					_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (short)value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
			}
		}// End of the AccountTypeConfiguration property

		/// <summary>
		/// The collection of types of detail that are required to enter the data
        /// necessary to create an application, in addition to the raw data that the
        /// application itself stores.
		/// </summary>
		/// <value>
        /// The collection of types of details that are required for this application and
        /// the order in which they are to be entered.
		/// </value>
		public virtual IApplicationDetailTypeCollection ApplicationDetailTypes
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.ApplicationDetailTypeCollection", 
                    "ApplicationDetailTypes", out child );
                if( result[0].Code == 30 )
                {
                    ((IApplicationDetailTypeCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IApplicationDetailTypeCollection) child;
			}
		}// End of the ApplicationDetailTypes property

		/// <summary>
		/// This property specifies the prefix character for applications of the current type.
		/// </summary>
		/// <value>
		/// The ApplicationNumberPrefix. 
		/// </value>
		public virtual string ApplicationNumberPrefix
		{
			get
			{
                if(CanAutoLoad("APNOPREFIX"))
                    LoadByKey();
				return _applicationTypeBaseData.APNOPREFIX;
			}

			set
			{
                if(CanAutoLoad("APNOPREFIX"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.APNOPREFIX != value)
				{
					_applicationTypeBaseData.SetDirty("APNOPREFIX"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("APNOPREFIX");
					_applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APNOPREFIX");
					_applicationTypeBaseData.APNOPREFIX = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
			}
		}// End of the ApplicationNumberPrefix property

		/// <summary>
		/// The collection of processing states that are allowed to be used by the Application
        /// Type.
		/// </summary>
		/// <value>
        /// The collection of Process States that the user can use to track progress in the work
        /// flow for this application type.
		/// </value>
		public virtual IApplicationProcessStateCollection ApplicationProcessStates
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.ApplicationProcessStateCollection", 
                    "ApplicationProcessStates", out child );
                if( result[0].Code == 30 )
                {
                    ((IApplicationProcessStateCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IApplicationProcessStateCollection) child;
			}
		}// End of the ApplicationProcessStates property

		/// <summary>
		/// Type of application.
		/// </summary>
		/// <value>
		/// The ApplicationType. 
		/// </value>
		public virtual string ApplicationType
		{
			get
			{
                if(CanAutoLoad("APTYPE"))
                    LoadByKey();
				return _applicationTypeBaseData.APTYPE;
			}

			set
			{
                if(CanAutoLoad("APTYPE"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.APTYPE != value)
				{
					_applicationTypeBaseData.SetDirty("APTYPE"); // MarkAsDirty 
					fireEvent = true;
		            
					IsValid			= false; // Internal or reference change, mark as invalid.
					if(IsEmptyValue(value))
					{
						ApplicationTypeKey			= NullDefault.IntDefault;
				    }
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("APTYPE");
					_applicationTypeBaseData.APTYPE = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APTYPE");
					_applicationTypeBaseData.APTYPE = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);
			}
		}// End of the ApplicationType property

		/// <summary>
		/// The Application Type Category identifies the department that is responsible for the
        /// application type.
		/// </summary>
		/// <value>
		/// The ApplicationTypeCategory component.
		/// </value>
		public virtual IApplicationTypeCategory ApplicationTypeCategory
		{
			get
			{
                if(CanAutoLoad("PLANAPPLTYPECATKEY"))
                    LoadByKey();
                Result result = null;
                IComponent child = null;
                            
                if (_applicationTypeBaseData.PLANAPPLTYPECATKEY == NullDefault.IntDefault)
                {
                    _applicationTypeBaseData.PLANAPPLTYPECATKEY = 1;
					_applicationTypeBaseData.SetNotNull("PLANAPPLTYPECATKEY");
                }
                    
                result = this.GetChild("Welririx.CDR.Planning.ApplicationTypeCategory",  "ApplicationTypeCategory", ref child, true);
                if( result[0].Code == 30 )
                {
                    ((IApplicationTypeCategoryBase)child).ApplicationTypeCategoryKey = _applicationTypeBaseData.PLANAPPLTYPECATKEY;
                    
                }
                else if( child != null )
                {
                    _applicationTypeBaseData.PLANAPPLTYPECATKEY = ((IApplicationTypeCategoryBase)child).ApplicationTypeCategoryKey;
                    InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeBaseData.PLANAPPLTYPECATKEY);
                    
                }
				return (IApplicationTypeCategory) child;
			}

			set
			{
                if(CanAutoLoad("PLANAPPLTYPECATKEY"))
                    LoadByKey();
			    Boolean fireEvent = false;
			    
				if ((value == null && _applicationTypeBaseData.PLANAPPLTYPECATKEY != NullDefault.IntDefault) ||
				    (value != null && _applicationTypeBaseData.PLANAPPLTYPECATKEY != ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey)
				   )
				{
					_applicationTypeBaseData.SetDirty("PLANAPPLTYPECATKEY"); // MarkAsDirty 
					fireEvent = true;
				}
                        
				if(value == null || ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Planning.ApplicationTypeCategory", "ApplicationTypeCategory");
					_applicationTypeBaseData.PLANAPPLTYPECATKEY = 1;					
                }
                else
                {
                    this.SetChild("Welririx.CDR.Planning.ApplicationTypeCategory", "ApplicationTypeCategory", value);
                    _applicationTypeBaseData.PLANAPPLTYPECATKEY = ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey;
				}

                _applicationTypeBaseData.SetNotNull("PLANAPPLTYPECATKEY");

                if(fireEvent)
                    InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeBaseData.PLANAPPLTYPECATKEY);
			}
		}// End of the ApplicationTypeCategory property

		/// <summary>
		/// The ApplicationTypeKey uniquely identifies the Application Type.
		/// </summary>
		/// <value>
		/// The ApplicationTypeKey. 
		/// </value>
		public virtual int ApplicationTypeKey
		{
			get
			{
				return _applicationTypeBaseData.APPLANDEFNKEY;
			}

			set
			{
			    Boolean refresh = false;
			    Boolean fireEvent = false;
				if (_applicationTypeBaseData.APPLANDEFNKEY != value)
				{
					_applicationTypeBaseData.SetDirty("APPLANDEFNKEY"); // MarkAsDirty 
					fireEvent = true;

					IsValid		= false; // Internal change, mark as invalid.
					IsLoaded	= false;
					refresh = true;
				}

				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("APPLANDEFNKEY");
					_applicationTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APPLANDEFNKEY");
					_applicationTypeBaseData.APPLANDEFNKEY = value;
				}
				if( refresh )
				    NotifyParent();
                if(fireEvent)
                    InternalOnPropertyChanged("APPLANDEFNKEY", _applicationTypeBaseData.APPLANDEFNKEY);
			}
		}// End of the ApplicationTypeKey property

		/// <summary>
		/// The bill type key identifies the type of bill to create when this application type
        /// is processed.
		/// </summary>
		/// <value>
		/// The BillTypeKey. 
		/// </value>
		public virtual int BillTypeKey
		{
			get
			{
                if(CanAutoLoad("BILLTYPEKEY"))
                    LoadByKey();
				return _applicationTypeBaseData.BILLTYPEKEY;
			}

			set
			{
                if(CanAutoLoad("BILLTYPEKEY"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.BILLTYPEKEY != value)
				{
					_applicationTypeBaseData.SetDirty("BILLTYPEKEY"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("BILLTYPEKEY");
					_applicationTypeBaseData.BILLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("BILLTYPEKEY");
					_applicationTypeBaseData.BILLTYPEKEY = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
			}
		}// End of the BillTypeKey property

		/// <summary>
		/// The collection of conditions that are allowed for applications of this type.
		/// </summary>
		/// <value>
		/// The ConditionTypeCollection component.
		/// </value>
		public virtual IConditionTypeCollection ConditionTypes
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.ConditionTypeCollection", 
                    "ConditionTypes", out child );
                if( result[0].Code == 30 )
                {
                    ((IConditionTypeCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IConditionTypeCollection) child;
			}
		}// End of the ConditionTypes property

		/// <summary>
		/// The collection of structural constraints that are allowed for applications of
        /// this type.
		/// </summary>
		/// <value>
		/// The ConstraintCollection component.
		/// </value>
		public virtual IConstraintCollection Constraints
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.ConstraintCollection", 
                    "Constraints", out child );
                if( result[0].Code == 30 )
                {
                    ((IConstraintCollectionBase)child).ApplicationTypeKey = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IConstraintCollection) child;
			}
		}// End of the Constraints property

		/// <summary>
		/// A textual description of the Application Type.
		/// </summary>
		/// <value>
		/// The Description. 
		/// </value>
		public virtual string Description
		{
			get
			{
                if(CanAutoLoad("APDESC"))
                    LoadByKey();
				return _applicationTypeBaseData.APDESC;
			}

			set
			{
                if(CanAutoLoad("APDESC"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.APDESC != value)
				{
					_applicationTypeBaseData.SetDirty("APDESC"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("APDESC");
					_applicationTypeBaseData.APDESC = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APDESC");
					_applicationTypeBaseData.APDESC = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
			}
		}// End of the Description property

		/// <summary>
		/// The description to display in the Community Development Portal.
		/// </summary>
		/// <value>
		/// The DPDescription. 
		/// </value>
		public virtual string DPDescription
		{
			get
			{
                if(CanAutoLoad("DPDESC"))
                    LoadByKey();
				return _applicationTypeBaseData.DPDESC;
			}

			set
			{
                if(CanAutoLoad("DPDESC"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.DPDESC != value)
				{
					_applicationTypeBaseData.SetDirty("DPDESC"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("DPDESC");
					_applicationTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("DPDESC");
					_applicationTypeBaseData.DPDESC = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
			}
		}// End of the DPDescription property

		/// <summary>
		/// Determines whether or not this application is displayed in the contractor-level
        /// of the Community Development Portal.
		/// </summary>
		/// <value>
		/// The DPLevel value for the DynamicPORTALDisplayLevel.
		/// </value>
		public virtual DPLevel DynamicPORTALDisplayLevel
		{
			get
			{
                if(CanAutoLoad("DPLEVEL"))
                    LoadByKey();
				return (DPLevel) _applicationTypeBaseData.DPLEVEL;
			}

			set
			{
				Boolean fireEvent = false;
                if(CanAutoLoad("DPLEVEL"))
                    LoadByKey();
				if (_applicationTypeBaseData.DPLEVEL != (int)value)
				{
					_applicationTypeBaseData.SetDirty("DPLEVEL"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if (value == DPLevel.NONE)
				{					
					_applicationTypeBaseData.SetNull("DPLEVEL");
					_applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("DPLEVEL");
					_applicationTypeBaseData.DPLEVEL = (int)value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
			}
		}// End of the DynamicPORTALDisplayLevel property

		/// <summary>
		/// The date from which the application type is effective.
		/// </summary>
		/// <value>
		/// The EffectiveDate. 
		/// </value>
		public virtual DateTime EffectiveDate
		{
			get
			{
                if(CanAutoLoad("EFFDATE"))
                    LoadByKey();
				return _applicationTypeBaseData.EFFDATE;
			}

			set
			{
                if(CanAutoLoad("EFFDATE"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.EFFDATE != value)
				{
					_applicationTypeBaseData.SetDirty("EFFDATE"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("EFFDATE");
					_applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("EFFDATE");
					_applicationTypeBaseData.EFFDATE = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
			}
		}// End of the EffectiveDate property

		/// <summary>
		/// If the expiration date for the application is calculated, then the event handler
        /// which is assigned to this attribute will be used to calculate the expiration
        /// date when the application number is generated.
		/// </summary>
		/// <value>
		/// The IEventHandler component.
		/// </value>
		public virtual IEventHandler ExpirationDateFormula
		{
			get
			{
                if(CanAutoLoad("EXPDATEFRMLA"))
                    LoadByKey();
                Result result = null;
                IComponent child = null;
                            
                if (_applicationTypeBaseData.EXPDATEFRMLA == NullDefault.IntDefault)
                {
                    _applicationTypeBaseData.EXPDATEFRMLA = 1;
					_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
                }
                    
                result = this.GetChild("Welririx.Core.EventHandler",  "ExpirationDateFormula", ref child, true);
                if( result[0].Code == 30 )
                {
                    ((IEventHandlerBase)child).HandlerKey = _applicationTypeBaseData.EXPDATEFRMLA;
                    
                }
                else if( child != null )
                {
                    _applicationTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)child).HandlerKey;
                    InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
                    
                }
				return (IEventHandler) child;
			}

			set
			{
                if(CanAutoLoad("EXPDATEFRMLA"))
                    LoadByKey();
			    Boolean fireEvent = false;
			    
				if ((value == null && _applicationTypeBaseData.EXPDATEFRMLA != NullDefault.IntDefault) ||
				    (value != null && _applicationTypeBaseData.EXPDATEFRMLA != ((IEventHandlerBase)value).HandlerKey)
				   )
				{
					_applicationTypeBaseData.SetDirty("EXPDATEFRMLA"); // MarkAsDirty 
					fireEvent = true;
				}
                        
				if(value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    this.RemoveChild("Welririx.Core.EventHandler", "ExpirationDateFormula");
					_applicationTypeBaseData.EXPDATEFRMLA = 1;					
                }
                else
                {
                    this.SetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", value);
                    _applicationTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}

                _applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");

                if(fireEvent)
                    InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
			}
		}// End of the ExpirationDateFormula property

		/// <summary>
		/// The date after which the application type is no longer effective.
		/// </summary>
		/// <value>
		/// The ExpireDate. 
		/// </value>
		public virtual DateTime ExpireDate
		{
			get
			{
                if(CanAutoLoad("EXPDATE"))
                    LoadByKey();
				return _applicationTypeBaseData.EXPDATE;
			}

			set
			{
                if(CanAutoLoad("EXPDATE"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.EXPDATE != value)
				{
					_applicationTypeBaseData.SetDirty("EXPDATE"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("EXPDATE");
					_applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("EXPDATE");
					_applicationTypeBaseData.EXPDATE = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
			}
		}// End of the ExpireDate property

		/// <summary>
		/// The collection of fees that are allowed for applications of this type.
		/// </summary>
		/// <value>
		/// The FeeTypeCollection component.
		/// </value>
		public virtual IFeeTypeCollection FeeTypes
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.FeeTypeCollection", 
                    "FeeTypes", out child );
                if( result[0].Code == 30 )
                {
                    ((IFeeTypeCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IFeeTypeCollection) child;
			}
		}// End of the FeeTypes property

		/// <summary>
		/// The filter groups that are allowed for this application type.
		/// </summary>
		/// <value>
        /// The collection of filter groups.
		/// </value>
		public virtual IApplTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.ApplTypeGroupLinkCollection", 
                    "FilterGroupLinks", out child );
                if( result[0].Code == 30 )
                {
                    ((IApplTypeGroupLinkCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IApplTypeGroupLinkCollection) child;
			}
		}// End of the FilterGroupLinks property

		/// <summary>
		/// The path to the GIS icon to be displayed on Community Development - Public Portal
        /// GIS pages.
		/// </summary>
		/// <value>
		/// The GISIconPath. 
		/// </value>
		public virtual string GISIconPath
		{
			get
			{
                if(CanAutoLoad("GISICON"))
                    LoadByKey();
				return _applicationTypeBaseData.GISICON;
			}

			set
			{
                if(CanAutoLoad("GISICON"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.GISICON != value)
				{
					_applicationTypeBaseData.SetDirty("GISICON"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("GISICON");
					_applicationTypeBaseData.GISICON = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("GISICON");
					_applicationTypeBaseData.GISICON = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
			}
		}// End of the GISIconPath property

		/// <summary>
		/// If this attribute is set to Y then the user might be able to pre-approve certain
        /// operations by supplying their network login password instead of being prompted
        /// for an override for all restricted functions.
		/// </summary>
		/// <value>
		/// The HasSupervisorOverride component.
		/// </value>
		public virtual bool HasSupervisorOverride
		{
			get
			{
                if(CanAutoLoad("HASSUPROVR"))
                    LoadByKey();
				return _applicationTypeBaseData.HASSUPROVR == "Y";
			}

			set
			{
                if(CanAutoLoad("HASSUPROVR"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.HASSUPROVR != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("HASSUPROVR"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("HASSUPROVR");
					_applicationTypeBaseData.HASSUPROVR = "N";
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("HASSUPROVR");
					_applicationTypeBaseData.HASSUPROVR = value ? "Y" : "N";
				}

                if(fireEvent)
                    InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
			}
		}// End of the HasSupervisorOverride property

		/// <summary>
		/// The collection of hearing types that are allowed for applications of this type.
		/// </summary>
		/// <value>
		/// The HearingTypeCollection component.
		/// </value>
		public virtual IPlanHearingTypeCollection HearingTypes
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.PlanHearingTypeCollection", 
                    "HearingTypes", out child );
                if( result[0].Code == 30 )
                {
                    ((IPlanHearingTypeCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IPlanHearingTypeCollection) child;
			}
		}// End of the HearingTypes property

		/// <summary>
		/// The collection of inspection types that are allowed for applications of this
        /// type.
		/// </summary>
		/// <value>
		/// The InspectionTypeCollection component.
		/// </value>
		public virtual IInspectionTypeCollection InspectionTypes
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.InspectionTypeCollection", 
                    "InspectionTypes", out child );
                if( result[0].Code == 30 )
                {
                    ((IInspectionTypeCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IInspectionTypeCollection) child;
			}
		}// End of the InspectionTypes property

		/// <summary>
		/// This attribute indicates whether or not applications of this type are only viewable
        /// to internal users.
		/// </summary>
		/// <value>
		/// The IsInternalOnly component.
		/// </value>
		public virtual bool IsInternalOnly
		{
			get
			{
                if(CanAutoLoad("INTERNALONLYFLAG"))
                    LoadByKey();
				return _applicationTypeBaseData.INTERNALONLYFLAG == "Y";
			}

			set
			{
                if(CanAutoLoad("INTERNALONLYFLAG"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					_applicationTypeBaseData.SetDirty("INTERNALONLYFLAG"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("INTERNALONLYFLAG");
					_applicationTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_applicationTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}

                if(fireEvent)
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
			}
		}// End of the IsInternalOnly property

		/// <summary>
		/// Specifies who is the primary holder of the account for applications of this
        /// type.
		/// </summary>
		/// <value>
		/// The CDRRespAccountHolder value for the RespAccountHolder.
		/// </value>
		public virtual CDRRespAccountHolder RespAccountHolder
		{
			get
			{
                if(CanAutoLoad("RESPACCOUNTHOLDER"))
                    LoadByKey();
				return (CDRRespAccountHolder) _applicationTypeBaseData.RESPACCOUNTHOLDER;
			}

			set
			{
				Boolean fireEvent = false;
                if(CanAutoLoad("RESPACCOUNTHOLDER"))
                    LoadByKey();
				if (_applicationTypeBaseData.RESPACCOUNTHOLDER != (int)value)
				{
					_applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if (value == CDRRespAccountHolder.NONE)
				{					
					_applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");
					_applicationTypeBaseData.RESPACCOUNTHOLDER = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
					_applicationTypeBaseData.RESPACCOUNTHOLDER = (int)value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
			}
		}// End of the RespAccountHolder property

		/// <summary>
		/// The collection of review types that are allowed for applications of this type.
		/// </summary>
		/// <value>
		/// The ReviewTypeCollection component.
		/// </value>
		public virtual IReviewTypeCollection ReviewTypes
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.ReviewTypeCollection", 
                    "ReviewTypes", out child );
                if( result[0].Code == 30 )
                {
                    ((IReviewTypeCollectionBase)child).ApplicationType = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IReviewTypeCollection) child;
			}
		}// End of the ReviewTypes property

		/// <summary>
		/// The standard operating procedure to be utilized when processing applications
        /// of the specified type.
		/// </summary>
		/// <value>
		/// The StandardOperatingProcedure. 
		/// </value>
		public virtual string StandardOperatingProcedure
		{
			get
			{
                if(CanAutoLoad("STDOPPROC"))
                    LoadByKey();
				return _applicationTypeBaseData.STDOPPROC;
			}

			set
			{
                if(CanAutoLoad("STDOPPROC"))
                    LoadByKey();
				Boolean fireEvent = false;

				if (_applicationTypeBaseData.STDOPPROC != value)
				{
					_applicationTypeBaseData.SetDirty("STDOPPROC"); // MarkAsDirty 
					fireEvent = true;
				}
                
				if(IsEmptyValue(value))
				{					
					_applicationTypeBaseData.SetNull("STDOPPROC");
					_applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("STDOPPROC");
					_applicationTypeBaseData.STDOPPROC = value;
				}

                if(fireEvent)
                    InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
			}
		}// End of the StandardOperatingProcedure property

		/// <summary>
		/// The collection of status codes that are allowed for applications of this type.
		/// </summary>
		/// <value>
		/// The StatusCodeLinkCollection component.
		/// </value>
		public virtual IStatusCodeLinkCollection StatusCodes
		{
			get
			{
                IComponent child;
                Result result = GetChild("Welririx.CDR.Planning.StatusCodeLinkCollection", 
                    "StatusCodes", out child );
                if( result[0].Code == 30 )
                {
                    ((IStatusCodeLinkCollectionBase)child).PlanTypeKey = _applicationTypeBaseData.APPLANDEFNKEY;

                }
				return (IStatusCodeLinkCollection) child;
			}
		}// End of the StatusCodes property

        /// <summary>
        ///     True if the effective date is in the past or is not set and the expiration
        ///     date is in the future or not set; otherwise, false.
        /// </summary>
        /// <value>
        ///     <b>true</b> if the component is effective according to its
        ///     <see cref="ExpireDate" /> and <see cref="EffectiveDate" /> values;
        ///     otherwise, <b>false</b>.
        /// </value>
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate != NullDefault.DateTimeDefault &&
                    ExpireDate.Date < DateTime.Now.Date)
                {
                    return false;
                }
                if (EffectiveDate != NullDefault.DateTimeDefault)
                {
                    return EffectiveDate.Date <= DateTime.Now.Date;
                }
                return true;
            }
        }

        /// <summary>
        ///     Gets the license required by this component.
        /// </summary>
        /// <value>
        ///     The license name.
        /// </value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }
        
        /// <summary>
        ///     The underlying data for this component.
        /// </summary>
        /// <returns>
        ///     The underlying data for this component.
        /// </returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Welririx)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationTypeBaseData;
            }
        }


        /// <summary>
        ///     Check to see if the current entity's required properties have data values.
        /// </summary>
        /// <remarks>
        ///     <seealso cref="M:Welririx.Core.Business.Component.CheckAllRequired"></seealso>
        ///     for a description of the return values.
        /// </remarks>
        /// <returns>
        ///     A result to indicate the outcome of the check.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            result = base.CheckAllRequired();

            if(IsNull("APTYPE"))
            {
                result = result.Add(new Result(3465002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationType", "ApplicationType" })));
            }
        	
            if(IsNull("APPLANDEFNKEY") && ComponentStatus != ComponentProcessStatus.ProcessingNew)
            {
                result = result.Add(new Result(3465001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationTypeKey", "ApplicationType" })));
            }
        	
            if(IsNull("APDESC"))
            {
                result = result.Add(new Result(3465000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Description", "ApplicationType" })));
            }
        	

            return result;
        }// End of CheckAllRequired()

        /// <summary>
        ///     Check that the components this entity refers to exist in the database.
        /// </summary>
        /// <returns>
        ///     A <b>Result</b> to indicate the outcome of the check.
        /// </returns>
        /// <remarks>
        ///     <seealso cref="M:Welririx.Core.Business.Component.CheckChildrenInDatabase"></seealso>
        ///     for a description of the return values.
        /// </remarks>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result check = Result.Success;
            result = base.CheckChildrenInDatabase();
            if(ApplicationTypeCategory != null)
            {
                check = ApplicationTypeCategory.CheckInDatabase();	// Check component in Database.
                if(!check.IsSuccess)
                {	// Invalid entry
                    result = result.Add(new Result(3465005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationTypeCategory"})));
                    result = result.Add(check);
                }
                else if (IsDirty("PLANAPPLTYPECATKEY") && !ApplicationTypeCategory.IsEffective
                    && ApplicationTypeCategory.IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationTypeCategory"})));
                }
                else
                {
                    this.ApplicationTypeCategory = this.ApplicationTypeCategory;
                }

            }
            if(ExpirationDateFormula != null)
            {
                check = ExpirationDateFormula.CheckInDatabase();	// Check component in Database.
                if(!check.IsSuccess)
                {	// Invalid entry
                    result = result.Add(new Result(3465003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ExpirationDateFormula"})));
                    result = result.Add(check);
                }
                else if (IsDirty("EXPDATEFRMLA") && !ExpirationDateFormula.IsEffective
                    && ExpirationDateFormula.IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ExpirationDateFormula"})));
                }
                else
                {
                    this.ExpirationDateFormula = this.ExpirationDateFormula;
                }
            }
            

            return result;
        }// End of CheckChildrenInDatabase()

        /// <summary>
        /// Get a value for any field based on name.
        /// </summary>
        /// <param name="name"> Name of the database column.
        ///                       Names not known here are passed to the base class. </param>
        /// <returns>The value for the database column.  Value may be null.</returns>
        public override Object GetDataValue(String name)
        {
            Object val = null;
            switch(name.ToUpper())
            {
                case "ACCID":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.ACCID;
					break;
                case "ACCOUNTTYPECONFIGURATION":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION;
					break;
                case "ADDBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.ADDBY;
					break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.ADDDTTM;
					break;
                case "APDESC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.APDESC;
					break;
                case "APNOPREFIX":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.APNOPREFIX;
					break;
                case "APPLANDEFNKEY":
                    val = _applicationTypeBaseData.APPLANDEFNKEY;
					break;
                case "APTYPE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.APTYPE;
					break;
                case "BILLTYPEKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.BILLTYPEKEY;
					break;
                case "DPDESC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.DPDESC;
					break;
                case "DPLEVEL":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.DPLEVEL;
					break;
                case "EFFDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.EFFDATE;
					break;
                case "EXPDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.EXPDATE;
					break;
                case "EXPDATEFRMLA":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.EXPDATEFRMLA;
					break;
                case "GISICON":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.GISICON;
					break;
                case "HASSUPROVR":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.HASSUPROVR;
					break;
                case "INTERNALONLYFLAG":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.INTERNALONLYFLAG;
					break;
                case "MODBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.MODBY;
					break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.MODDTTM;
					break;
                case "PLANAPPLTYPECATKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.PLANAPPLTYPECATKEY;
					break;
                case "RESPACCOUNTHOLDER":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.RESPACCOUNTHOLDER;
					break;
                case "STDOPPROC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    val = _applicationTypeBaseData.STDOPPROC;
					break;
                case "STDOPPROC_SEARCH":
                    val = _applicationTypeBaseData.STDOPPROC_SEARCH;
					break;
                default:	// check parent if not found here...
                    val = base.GetDataValue(name);
                    break;
            }
            return val;
        }// End of GetDataValue()

        
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
		{
			Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PLANAPPLTYPE_CATKEY1"))
            {
            
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPLTYPE_CATKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				oRelation.FromKey = "PLANAPPLTYPECATKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPECAT";
				oRelation.ToKey = "PLANAPPLTYPECATKEY";
				oRelation.CommonID = "ApplicationTypes";
				oFKRelationships.Add("FK_PLANAPPLTYPE_CATKEY1", oRelation);
			}
            if (!oFKRelationships.ContainsKey("FK_PLANAPPLTYPE_EXPDATEFRMLA1"))
            {
            
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPLTYPE_EXPDATEFRMLA";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				oRelation.FromKey = "EXPDATEFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "PlanningApplicationTypes";
				oFKRelationships.Add("FK_PLANAPPLTYPE_EXPDATEFRMLA1", oRelation);
			}
            return result;
		}


		/// <summary>
		///     Get the SchemaTable object for this component. 
		/// </summary>
		/// <returns>
		///     A Result indicating success or failure.
		/// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable) 
        {
	        Result result = Result.Success;
        if (m_SchemaTable == null)
        {
			lock (m_SchemaTableSync)
			{	// Ensure concurrent read is not an issue.
				if (m_SchemaTable == null)
				{                


			// Create a table schema object for the table
			oTable					= new SchemaTable();
			oTable.Name				= @"PLANAPPLTYPE";
			oTable.Owner			= @"CDR_Planning";
			oTable.CommonID			= @"ApplicationType";
			oTable.ProductFamily	= @"CDR.Planning";
			oTable.HasNullRec		= true;
			oTable.Moniker			= "Welririx.CDR.Planning.ApplicationType";
			oTable.TableType = TableType.Data;
            
			// Add all columns to the schema table

			SchemaColumn oColumn;
			// ***** Definition for ACCID
			oColumn							= new SchemaColumn();
			oColumn.Name					= "ACCID";
			oColumn.CommonID				= "AccessControlId";
			oColumn.DataType				= "I";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("ACCID",oColumn);

			// ***** Definition for ACCOUNTTYPECONFIGURATION
			oColumn							= new SchemaColumn();
			oColumn.Name					= "ACCOUNTTYPECONFIGURATION";
			oColumn.CommonID				= "AccountTypeConfiguration";
			oColumn.DataType				= "S";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "1";
            oColumn.HasCheckConstraint		= true;
            
			oTable.Columns.Add("ACCOUNTTYPECONFIGURATION",oColumn);

			// ***** Definition for ADDBY
			oColumn							= new SchemaColumn();
			oColumn.Name					= "ADDBY";
			oColumn.CommonID				= "AddedBy";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 30;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("ADDBY",oColumn);

			// ***** Definition for ADDDTTM
			oColumn							= new SchemaColumn();
			oColumn.Name					= "ADDDTTM";
			oColumn.CommonID				= "AddedDateTime";
			oColumn.DataType				= "T";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "GETDATE()";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("ADDDTTM",oColumn);

			// ***** Definition for APNOPREFIX
			oColumn							= new SchemaColumn();
			oColumn.Name					= "APNOPREFIX";
			oColumn.CommonID				= "ApplicationNumberPrefix";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 6;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("APNOPREFIX",oColumn);

			// ***** Definition for APTYPE
			oColumn							= new SchemaColumn();
			oColumn.Name					= "APTYPE";
			oColumn.CommonID				= "ApplicationType";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 10;
			oColumn.UseSearchOrder			= 1;
			oColumn.ShowSearchOrder			= 1;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oColumn.Key						= "UNIQUE";
			oTable.UniqueConstraintColl.Add("ApplicationType");
			oTable.Columns.Add("APTYPE",oColumn);

			// ***** Definition for PLANAPPLTYPECATKEY
			oColumn							= new SchemaColumn();
			oColumn.Name					= "PLANAPPLTYPECATKEY";
			oColumn.CommonID				= "ApplicationTypeCategory";
			oColumn.DataType				= "I";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "1";
            oColumn.HasCheckConstraint		= false;
            
			oColumn.FKey					= "CDR.Planning.PLANAPPLTYPECAT";
			oColumn.FKeyAsCommonID			= "CDR.Planning.ApplicationTypeCategory";
			oColumn.FKeyColName				= "PLANAPPLTYPECATKEY";
			oTable.Columns.Add("PLANAPPLTYPECATKEY",oColumn);

			// ***** Definition for APPLANDEFNKEY
			oColumn							= new SchemaColumn();
			oColumn.Name					= "APPLANDEFNKEY";
			oColumn.CommonID				= "ApplicationTypeKey";
			oColumn.DataType				= "I";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oColumn.Key						= @"PRIMARY";
			oTable.PrimaryKeyColl.Add("APPLANDEFNKEY");
			oColumn.RefTable				= @"ZEQ_PLANAPPLTYPE";
			oTable.Columns.Add("APPLANDEFNKEY",oColumn);

			// ***** Definition for BILLTYPEKEY
			oColumn							= new SchemaColumn();
			oColumn.Name					= "BILLTYPEKEY";
			oColumn.CommonID				= "BillTypeKey";
			oColumn.DataType				= "I";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "1";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("BILLTYPEKEY",oColumn);

			// ***** Definition for APDESC
			oColumn							= new SchemaColumn();
			oColumn.Name					= "APDESC";
			oColumn.CommonID				= "Description";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 300;
			oColumn.UseSearchOrder			= 2;
			oColumn.ShowSearchOrder			= 2;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("APDESC",oColumn);

			// ***** Definition for DPDESC
			oColumn							= new SchemaColumn();
			oColumn.Name					= "DPDESC";
			oColumn.CommonID				= "DPDescription";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 300;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("DPDESC",oColumn);

			// ***** Definition for DPLEVEL
			oColumn							= new SchemaColumn();
			oColumn.Name					= "DPLEVEL";
			oColumn.CommonID				= "DynamicPORTALDisplayLevel";
			oColumn.DataType				= "I";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= true;
            
			oTable.Columns.Add("DPLEVEL",oColumn);

			// ***** Definition for EFFDATE
			oColumn							= new SchemaColumn();
			oColumn.Name					= "EFFDATE";
			oColumn.CommonID				= "EffectiveDate";
			oColumn.DataType				= "T";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 3;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("EFFDATE",oColumn);

			// ***** Definition for EXPDATEFRMLA
			oColumn							= new SchemaColumn();
			oColumn.Name					= "EXPDATEFRMLA";
			oColumn.CommonID				= "ExpirationDateFormula";
			oColumn.DataType				= "I";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "1";
            oColumn.HasCheckConstraint		= false;
            
			oColumn.FKey					= "Core.EVENTHANDLER";
			oColumn.FKeyAsCommonID			= "Core.EventHandler";
			oColumn.FKeyColName				= "HANDLERKEY";
			oTable.Columns.Add("EXPDATEFRMLA",oColumn);

			// ***** Definition for EXPDATE
			oColumn							= new SchemaColumn();
			oColumn.Name					= "EXPDATE";
			oColumn.CommonID				= "ExpireDate";
			oColumn.DataType				= "T";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 4;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("EXPDATE",oColumn);

			// ***** Definition for GISICON
			oColumn							= new SchemaColumn();
			oColumn.Name					= "GISICON";
			oColumn.CommonID				= "GISIconPath";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 255;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("GISICON",oColumn);

			// ***** Definition for HASSUPROVR
			oColumn							= new SchemaColumn();
			oColumn.Name					= "HASSUPROVR";
			oColumn.CommonID				= "HasSupervisorOverride";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 1;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= true;
            
			oTable.Columns.Add("HASSUPROVR",oColumn);

			// ***** Definition for INTERNALONLYFLAG
			oColumn							= new SchemaColumn();
			oColumn.Name					= "INTERNALONLYFLAG";
			oColumn.CommonID				= "IsInternalOnly";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 1;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= true;
            
			oTable.Columns.Add("INTERNALONLYFLAG",oColumn);

			// ***** Definition for MODBY
			oColumn							= new SchemaColumn();
			oColumn.Name					= "MODBY";
			oColumn.CommonID				= "LastModifiedBy";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 30;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("MODBY",oColumn);

			// ***** Definition for MODDTTM
			oColumn							= new SchemaColumn();
			oColumn.Name					= "MODDTTM";
			oColumn.CommonID				= "LastModifiedDateTime";
			oColumn.DataType				= "T";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("MODDTTM",oColumn);

			// ***** Definition for RESPACCOUNTHOLDER
			oColumn							= new SchemaColumn();
			oColumn.Name					= "RESPACCOUNTHOLDER";
			oColumn.CommonID				= "RespAccountHolder";
			oColumn.DataType				= "I";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "1";
            oColumn.HasCheckConstraint		= true;
            
			oTable.Columns.Add("RESPACCOUNTHOLDER",oColumn);

			// ***** Definition for STDOPPROC
			oColumn							= new SchemaColumn();
			oColumn.Name					= "STDOPPROC";
			oColumn.CommonID				= "StandardOperatingProcedure";
			oColumn.DataType				= "L";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 0;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("STDOPPROC",oColumn);

			// ***** Definition for STDOPPROC_SEARCH
			oColumn							= new SchemaColumn();
			oColumn.Name					= "STDOPPROC_SEARCH";
			oColumn.CommonID				= "";
			oColumn.DataType				= "V";
			oColumn.ParentObject			= oTable;
			oColumn.Length					= 2000;
			oColumn.UseSearchOrder			= 0;
			oColumn.ShowSearchOrder			= 0;

			oColumn.DefaultValue			= "";
            oColumn.HasCheckConstraint		= false;
            
			oTable.Columns.Add("STDOPPROC_SEARCH",oColumn);

            m_SchemaTable = oTable;	// Save pointer to this for the next object.
				}
			}
		}// End of lock(m_SchemaTableSync)
        oTable = m_SchemaTable;
        return result;
	}// End of GetSchemaTable()

		/// <summary>
		///		This method will take a FK CommonID and return the corresponding table name from the FK schema.
		/// </summary>
		/// <remarks>
		///		This method will return null if the CommonID is invalid (not a FK).
		/// </remarks>
		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
            if(sFKCommonID.CompareTo("ApplicationDetailTypes") == 0)
                return("CDR.Planning.ApplicationDetailType");
            if(sFKCommonID.CompareTo("ApplicationProcessStates") == 0)
                return("CDR.Planning.ApplicationProcessState");
            if(sFKCommonID.CompareTo("FilterGroupLinks") == 0)
                return("CDR.Planning.ApplTypeGroupLink");
            if(sFKCommonID.CompareTo("ConditionTypes") == 0)
                return("CDR.Planning.ConditionType");
            if(sFKCommonID.CompareTo("Constraints") == 0)
                return("CDR.Planning.Constraint");
            if(sFKCommonID.CompareTo("FeeTypes") == 0)
                return("CDR.Planning.FeeType");
            if(sFKCommonID.CompareTo("InspectionTypes") == 0)
                return("CDR.Planning.InspectionType");
            if(sFKCommonID.CompareTo("HearingTypes") == 0)
                return("CDR.Planning.PlanHearingType");
            if(sFKCommonID.CompareTo("ReviewTypes") == 0)
                return("CDR.Planning.ReviewType");
            if(sFKCommonID.CompareTo("StatusCodes") == 0)
                return("CDR.Planning.StatusCodeLink");
            return null;
		}// End of GetTableNameOfChildCollection

        /// <summary>
        /// Get the schema object associated with a component type.
        /// </summary>
        /// <returns>
        /// The success or failure of the attempt to retrieve the schema object.
        /// </returns>
        /// <remarks>
        /// This method is the recommended method of accessing any schema details for
        /// a component.
        /// </remarks>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if(result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        /// <summary>
        /// Set a value for any column based on name.
        /// </summary>
        /// <remarks>
        ///     If the name does not match any known column then
        ///     the call is passed to the base class.
        /// </remarks>
        /// <param name="name"> Name of column. </param>
        /// <param name="value"> Value to set column to.
        ///                        The value type must match the column value type corresponding the datatype. </param>
        /// <returns>
        ///     An error result if the value is not of the expected type; otherwise, success.
        /// </returns>
        public override Result SetDataValue(String name, Object value)
        {
            Result result = Result.Success;
            String nameInCaps = name.ToUpper();
            switch(nameInCaps)
            {
                case "ACCID":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _applicationTypeBaseData.ACCID)
                        {
                            _applicationTypeBaseData.SetDirty("ACCID");
                            _applicationTypeBaseData.ACCID = (int)value;
                            InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("ACCID");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("ACCID");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "ACCOUNTTYPECONFIGURATION":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is CDRAccountTypeConfiguration )
                    {
                        base.SetProperty("AccountTypeConfiguration", value);
                    }
                    else if ( value is System.Int16 )
                    {
                        if ((short)value != _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION)
                        {
                            _applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
                            _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (short)value;
                            InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int16", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "ADDBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.ADDBY)
                        {
                            _applicationTypeBaseData.SetDirty("ADDBY");
                            _applicationTypeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _applicationTypeBaseData.ADDBY);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("ADDBY");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("ADDBY");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ((DateTime)value != _applicationTypeBaseData.ADDDTTM)
                        {
                            _applicationTypeBaseData.SetDirty("ADDDTTM");
                            _applicationTypeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _applicationTypeBaseData.ADDDTTM);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("ADDDTTM");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("ADDDTTM");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "APDESC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.APDESC)
                        {
                            _applicationTypeBaseData.SetDirty("APDESC");
                            _applicationTypeBaseData.APDESC = (string)value;
                            InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("APDESC");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("APDESC");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "APNOPREFIX":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.APNOPREFIX)
                        {
                            _applicationTypeBaseData.SetDirty("APNOPREFIX");
                            _applicationTypeBaseData.APNOPREFIX = (string)value;
                            InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("APNOPREFIX");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("APNOPREFIX");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "APPLANDEFNKEY":
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _applicationTypeBaseData.APPLANDEFNKEY)
                        {
                            _applicationTypeBaseData.SetDirty("APPLANDEFNKEY");
							IsValid = false; // Internal or reference change, mark as invalid.
					        IsLoaded = false;
                            _applicationTypeBaseData.APPLANDEFNKEY = (int)value;
				            NotifyParent();
                            InternalOnPropertyChanged("APPLANDEFNKEY", _applicationTypeBaseData.APPLANDEFNKEY);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("APPLANDEFNKEY");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("APPLANDEFNKEY");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "APTYPE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.APTYPE)
                        {
                            _applicationTypeBaseData.SetDirty("APTYPE");
                            IsValid = false;
                            _applicationTypeBaseData.APTYPE = (string)value;
                            InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);
					        if(IsEmptyValue(value))
					        {
						        SetDataValue("APPLANDEFNKEY", NullDefault.IntDefault);
				            }
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("APTYPE");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("APTYPE");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "BILLTYPEKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _applicationTypeBaseData.BILLTYPEKEY)
                        {
                            _applicationTypeBaseData.SetDirty("BILLTYPEKEY");
                            _applicationTypeBaseData.BILLTYPEKEY = (int)value;
                            InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("BILLTYPEKEY");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("BILLTYPEKEY");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "DPDESC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.DPDESC)
                        {
                            _applicationTypeBaseData.SetDirty("DPDESC");
                            _applicationTypeBaseData.DPDESC = (string)value;
                            InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("DPDESC");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("DPDESC");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "DPLEVEL":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is DPLevel )
                    {
                        base.SetProperty("DynamicPORTALDisplayLevel", value);
                    }
                    else if ( value is System.Int32 )
                    {
                        if ((int)value != _applicationTypeBaseData.DPLEVEL)
                        {
                            _applicationTypeBaseData.SetDirty("DPLEVEL");
                            _applicationTypeBaseData.DPLEVEL = (int)value;
                            InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("DPLEVEL");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("DPLEVEL");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "EFFDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ((DateTime)value != _applicationTypeBaseData.EFFDATE)
                        {
                            _applicationTypeBaseData.SetDirty("EFFDATE");
                            _applicationTypeBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("EFFDATE");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("EFFDATE");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "EXPDATE":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ((DateTime)value != _applicationTypeBaseData.EXPDATE)
                        {
                            _applicationTypeBaseData.SetDirty("EXPDATE");
                            _applicationTypeBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("EXPDATE");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("EXPDATE");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "EXPDATEFRMLA":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _applicationTypeBaseData.EXPDATEFRMLA)
                        {
                            _applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
                            _applicationTypeBaseData.EXPDATEFRMLA = (int)value;
                            InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("EXPDATEFRMLA");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "GISICON":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.GISICON)
                        {
                            _applicationTypeBaseData.SetDirty("GISICON");
                            _applicationTypeBaseData.GISICON = (string)value;
                            InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("GISICON");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("GISICON");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "HASSUPROVR":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.HASSUPROVR)
                        {
                            _applicationTypeBaseData.SetDirty("HASSUPROVR");
                            _applicationTypeBaseData.HASSUPROVR = (string)value;
                            InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("HASSUPROVR");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("HASSUPROVR");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "INTERNALONLYFLAG":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.INTERNALONLYFLAG)
                        {
                            _applicationTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _applicationTypeBaseData.INTERNALONLYFLAG = (string)value;
                            InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("INTERNALONLYFLAG");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "MODBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.MODBY)
                        {
                            _applicationTypeBaseData.SetDirty("MODBY");
                            _applicationTypeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _applicationTypeBaseData.MODBY);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("MODBY");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("MODBY");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ((DateTime)value != _applicationTypeBaseData.MODDTTM)
                        {
                            _applicationTypeBaseData.SetDirty("MODDTTM");
                            _applicationTypeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _applicationTypeBaseData.MODDTTM);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("MODDTTM");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("MODDTTM");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "PLANAPPLTYPECATKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ((int)value != _applicationTypeBaseData.PLANAPPLTYPECATKEY)
                        {
                            _applicationTypeBaseData.SetDirty("PLANAPPLTYPECATKEY");
                            _applicationTypeBaseData.PLANAPPLTYPECATKEY = (int)value;
                            InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeBaseData.PLANAPPLTYPECATKEY);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("PLANAPPLTYPECATKEY");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("PLANAPPLTYPECATKEY");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "RESPACCOUNTHOLDER":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is CDRRespAccountHolder )
                    {
                        base.SetProperty("RespAccountHolder", value);
                    }
                    else if ( value is System.Int32 )
                    {
                        if ((int)value != _applicationTypeBaseData.RESPACCOUNTHOLDER)
                        {
                            _applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
                            _applicationTypeBaseData.RESPACCOUNTHOLDER = (int)value;
                            InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "STDOPPROC":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.STDOPPROC)
                        {
                            _applicationTypeBaseData.SetDirty("STDOPPROC");
                            _applicationTypeBaseData.STDOPPROC = (string)value;
                            InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("STDOPPROC");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("STDOPPROC");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                case "STDOPPROC_SEARCH":
                    if ( value is System.String )
                    {
                        if ((string)value != _applicationTypeBaseData.STDOPPROC_SEARCH)
                        {
                            _applicationTypeBaseData.SetDirty("STDOPPROC_SEARCH");
                            _applicationTypeBaseData.STDOPPROC_SEARCH = (string)value;
                            InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
                        }
						if(IsEmptyValue(value)) 
						{						
							_applicationTypeBaseData.SetNull("STDOPPROC_SEARCH");							
						}
						else
						{
							_applicationTypeBaseData.SetNotNull("STDOPPROC_SEARCH");					
						}

                    } // is expected data type.
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    } // not of expected data type.                    
					break;
                default:
				   	result = base.SetDataValue(name, value);
                    break;

            }
            return result;
        }// End of SetDataValue()

        /// <summary>
        ///     Set default values for all numeric and date properties
        ///     in the entity.
        /// </summary>
        /// <remarks>
        ///     We need to use the language neutral values de jour 
        ///     that correspond to the database defaults.
        /// 
        ///     This method is intended only for use by the component
        ///     architecture.
        /// 
        ///     Note that for most cases you should not need to use
        ///     this method as the table defaults are applied
        ///     when you create a new object and the database
        ///     generates the default value when inserting
        ///     the object to the database.
        /// </remarks>
        public override void SetDefaultValues()
        {
            _applicationTypeBaseData.ACCID = NullDefault.IntDefault;
        	_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = 1 ;
            _applicationTypeBaseData.ADDBY = NullDefault.StringDefault;
            _applicationTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationTypeBaseData.APDESC = NullDefault.StringDefault;
            _applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault;
            _applicationTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
            _applicationTypeBaseData.APTYPE = NullDefault.StringDefault;
        	_applicationTypeBaseData.BILLTYPEKEY = 1 ;
            _applicationTypeBaseData.DPDESC = NullDefault.StringDefault;
            _applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault;
            _applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
        	_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
            _applicationTypeBaseData.GISICON = NullDefault.StringDefault;
            _applicationTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
            _applicationTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _applicationTypeBaseData.MODBY = NullDefault.StringDefault;
            _applicationTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicationTypeBaseData.PLANAPPLTYPECATKEY = NullDefault.IntDefault;
            _applicationTypeBaseData.RESPACCOUNTHOLDER = 1 ;
            _applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }// End of SetDefaultValues()



    }
    // End of Class ApplicationTypeBase
} // End of namespace Welririx.CDR.Planning
