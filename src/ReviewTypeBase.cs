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
	/// Object representation of PlanReviewType
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewTypeBase : Component, IReviewTypeBase
	{

		#region Constructors
		public ReviewTypeBase()
			: base()
		{

			this.m_sTableName = "PLANREVIEWTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));			ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			SetDefaultValues();
		}
		
		public ReviewTypeBase(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{

			this.m_sTableName = "PLANREVIEWTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));			ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			SetDefaultValues();
		}
		#endregion
		#region Variables
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewTypeBaseData : ComponentData<ReviewTypeBaseData>
		{
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APPLANDEFNKEY;
			public int APPLANPROCESSSTATEKEY;
			public int APPLANREVIEWTYPEKEY;
			public int ASSGNGRPFRMLA;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DEPT;
			public string DESCRIPT;
			public string DPDESC;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string INTERNALONLYFLAG;
			public string MODBY;
			public DateTime MODDTTM;
			public int PLANCOPYNO;
			public string REVIEWTYPE;
			public int SUSPDAYS;
			public string WORKDAY;

			public ReviewTypeBaseData() : base(21) { }

			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnValue = 0;
						break;
					case "ADDCONDFRMLA":
						returnValue = 1;
						break;
					case "ADDDTTM":
						returnValue = 2;
						break;
					case "APPLANDEFNKEY":
						returnValue = 3;
						break;
					case "APPLANPROCESSSTATEKEY":
						returnValue = 4;
						break;
					case "APPLANREVIEWTYPEKEY":
						returnValue = 5;
						break;
					case "ASSGNGRPFRMLA":
						returnValue = 6;
						break;
					case "COMMENTS":
						returnValue = 7;
						break;
					case "COMMENTS_SEARCH":
						returnValue = 8;
						break;
					case "DEPT":
						returnValue = 9;
						break;
					case "DESCRIPT":
						returnValue = 10;
						break;
					case "DPDESC":
						returnValue = 11;
						break;
					case "EFFDATE":
						returnValue = 12;
						break;
					case "EXPDATE":
						returnValue = 13;
						break;
					case "INTERNALONLYFLAG":
						returnValue = 14;
						break;
					case "MODBY":
						returnValue = 15;
						break;
					case "MODDTTM":
						returnValue = 16;
						break;
					case "PLANCOPYNO":
						returnValue = 17;
						break;
					case "REVIEWTYPE":
						returnValue = 18;
						break;
					case "SUSPDAYS":
						returnValue = 19;
						break;
					case "WORKDAY":
						returnValue = 20;
						break;
				} // end switch
				return returnValue;

			} // end GetColumnIndex

			protected override void Copy(ReviewTypeBaseData from, ReviewTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
				to.APPLANREVIEWTYPEKEY = from.APPLANREVIEWTYPEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DEPT = from.DEPT;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANCOPYNO = from.PLANCOPYNO;
				to.REVIEWTYPE = from.REVIEWTYPE;
				to.SUSPDAYS = from.SUSPDAYS;
				to.WORKDAY = from.WORKDAY;

			} // end Copy
		} // end BaseData

		private ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBaseData();
		#endregion
		#region Properties
		public virtual IEventHandler AddOnConditionFormula
        { 
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent component = null;
                if (_reviewTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.ADDCONDFRMLA = 1;
                    _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
                } 
                result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref component, true/*Auto Validate*/);
                
                if (result[0].Code == 30 ) // data not found - but not regarded as error; assume implicit reference to Null component
                {
                    ((IEventHandlerBase)component).HandlerKey = _reviewTypeBaseData.ADDCONDFRMLA;
                }
                else if (component != null)
                {
                    _reviewTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)component).HandlerKey;
                    InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
                }
               
				return (IEventHandler) component;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((value == null && _reviewTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
                    (value != null && _reviewTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey))
                {
                    _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
                 	isDirty = true;
                }

                if(value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _reviewTypeBaseData.ADDCONDFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent) value);
                    _reviewTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
                if( isDirty)
                {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
                }
                
            }
        }
		public virtual IApplicationProcessState AddOnProcessState
        { 
            get
            {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent component = null;
                if (_reviewTypeBaseData.APPLANPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.APPLANPROCESSSTATEKEY = 1;
                    _reviewTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                } 
                result = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", ref component, true/*Auto Validate*/);
                
                if (result[0].Code == 30 ) // data not found - but not regarded as error; assume implicit reference to Null component
                {
                    ((IApplicationProcessStateBase)component).ProcessStateKey = _reviewTypeBaseData.APPLANPROCESSSTATEKEY;
                }
                else if (component != null)
                {
                    _reviewTypeBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase)component).ProcessStateKey;
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _reviewTypeBaseData.APPLANPROCESSSTATEKEY);
                }
               
				return (IApplicationProcessState) component;
            }
            set
            {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((value == null && _reviewTypeBaseData.APPLANPROCESSSTATEKEY != NullDefault.IntDefault) ||
                    (value != null && _reviewTypeBaseData.APPLANPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
                {
                    _reviewTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                 	isDirty = true;
                }

                if(value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState");
                    _reviewTypeBaseData.APPLANPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", (IComponent) value);
                    _reviewTypeBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
                }
                _reviewTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                if( isDirty)
                {
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _reviewTypeBaseData.APPLANPROCESSSTATEKEY);
                }
                
            }
        }
		public virtual IApplicationType ApplicationType
        { 
            get
            {
                if (CanAutoLoad("APPLANDEFNKEY"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent component = null;
                if (_reviewTypeBaseData.APPLANDEFNKEY == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.APPLANDEFNKEY = 1;
                    _reviewTypeBaseData.SetNotNull("APPLANDEFNKEY");
                } 
                result = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref component, true/*Auto Validate*/);
                
                if (result[0].Code == 30 ) // data not found - but not regarded as error; assume implicit reference to Null component
                {
                    ((IApplicationTypeBase)component).ApplicationTypeKey = _reviewTypeBaseData.APPLANDEFNKEY;
                }
                else if (component != null)
                {
                    _reviewTypeBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)component).ApplicationTypeKey;
                    InternalOnPropertyChanged("APPLANDEFNKEY", _reviewTypeBaseData.APPLANDEFNKEY);
                }
               
				return (IApplicationType) component;
            }
            set
            {
                if (CanAutoLoad("APPLANDEFNKEY"))
                {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((value == null && _reviewTypeBaseData.APPLANDEFNKEY != NullDefault.IntDefault) ||
                    (value != null && _reviewTypeBaseData.APPLANDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
                {
                    _reviewTypeBaseData.SetDirty("APPLANDEFNKEY");
                 	isDirty = true;
                   IsValid = false;
                    if(IsEmptyValue(value))
                    {
                       ReviewTypeKey = NullDefault.IntDefault;
                    }
                }

                if(value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
                    _reviewTypeBaseData.APPLANDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", (IComponent) value);
                    _reviewTypeBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
                }
                _reviewTypeBaseData.SetNotNull("APPLANDEFNKEY");
                if( isDirty)
                {
                    InternalOnPropertyChanged("APPLANDEFNKEY", _reviewTypeBaseData.APPLANDEFNKEY);
                }
                
            }
        }
		public virtual IEventHandler AssignmentGroupFormula
        { 
            get
            {
                if (CanAutoLoad("ASSGNGRPFRMLA"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent component = null;
                if (_reviewTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.ASSGNGRPFRMLA = 1;
                    _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                } 
                result = GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref component, true/*Auto Validate*/);
                
                if (result[0].Code == 30 ) // data not found - but not regarded as error; assume implicit reference to Null component
                {
                    ((IEventHandlerBase)component).HandlerKey = _reviewTypeBaseData.ASSGNGRPFRMLA;
                }
                else if (component != null)
                {
                    _reviewTypeBaseData.ASSGNGRPFRMLA = ((IEventHandlerBase)component).HandlerKey;
                    InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
                }
               
				return (IEventHandler) component;
            }
            set
            {
                if (CanAutoLoad("ASSGNGRPFRMLA"))
                {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((value == null && _reviewTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault) ||
                    (value != null && _reviewTypeBaseData.ASSGNGRPFRMLA != ((IEventHandlerBase)value).HandlerKey))
                {
                    _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                 	isDirty = true;
                }

                if(value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "AssignmentGroupFormula");
                    _reviewTypeBaseData.ASSGNGRPFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", (IComponent) value);
                    _reviewTypeBaseData.ASSGNGRPFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                if( isDirty)
                {
                    InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
                }
                
            }
        }
		public virtual string Code
        {
            get
            {
                if (CanAutoLoad("REVIEWTYPE"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.REVIEWTYPE;
            }
            set
            {
                if (CanAutoLoad("REVIEWTYPE"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.REVIEWTYPE != value)
                {
                    _reviewTypeBaseData.SetDirty("REVIEWTYPE");
                 	isDirty = true;
                   IsValid = false;
                    if(IsEmptyValue(value))
                    {
                       ReviewTypeKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("REVIEWTYPE");
                    _reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("REVIEWTYPE");
                	_reviewTypeBaseData.REVIEWTYPE = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
                }
			}
        }
		public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.COMMENTS != value)
                {
                    _reviewTypeBaseData.SetDirty("COMMENTS");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("COMMENTS");
                    _reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("COMMENTS");
                	_reviewTypeBaseData.COMMENTS = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
                }
			}
        }
		public virtual IDepartment Department
        { 
            get
            {
                if (CanAutoLoad("DEPT"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent component = null;
                if (_reviewTypeBaseData.DEPT == NullDefault.StringDefault)
                {
                    _reviewTypeBaseData.DEPT = " ";
                    _reviewTypeBaseData.SetNotNull("DEPT");
                } 
                result = GetChild("Welririx.CDR.Planning.Department", "Department", ref component, true/*Auto Validate*/);
                
                if (result[0].Code == 30 ) // data not found - but not regarded as error; assume implicit reference to Null component
                {
                    ((IComponentCode)component).Code = _reviewTypeBaseData.DEPT;
                }
                else if (component != null)
                {
                    _reviewTypeBaseData.DEPT = ((IComponentCode)component).Code;
                    InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
                }
               
				return (IDepartment) component;
            }
            set
            {
                if (CanAutoLoad("DEPT"))
                {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((value == null && _reviewTypeBaseData.DEPT != NullDefault.StringDefault) ||
                    (value != null && _reviewTypeBaseData.DEPT != ((IComponentCode)value).Code))
                {
                    _reviewTypeBaseData.SetDirty("DEPT");
                 	isDirty = true;
                }

                if(value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Planning.Department", "Department");
                    _reviewTypeBaseData.DEPT = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.Department", "Department", (IComponent) value);
                    _reviewTypeBaseData.DEPT = ((IComponentCode)value).Code;
                }
                _reviewTypeBaseData.SetNotNull("DEPT");
                if( isDirty)
                {
                    InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
                }
                
            }
        }
		public virtual string Description
        {
            get
            {
                if (CanAutoLoad("DESCRIPT"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.DESCRIPT;
            }
            set
            {
                if (CanAutoLoad("DESCRIPT"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.DESCRIPT != value)
                {
                    _reviewTypeBaseData.SetDirty("DESCRIPT");
                 	isDirty = true;
                   IsValid = false;
                    if(IsEmptyValue(value))
                    {
                       ReviewTypeKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("DESCRIPT");
                    _reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("DESCRIPT");
                	_reviewTypeBaseData.DESCRIPT = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
                }
			}
        }
		public virtual int DueByDays
        {
            get
            {
                if (CanAutoLoad("SUSPDAYS"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.SUSPDAYS;
            }
            set
            {
                if (CanAutoLoad("SUSPDAYS"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.SUSPDAYS != value)
                {
                    _reviewTypeBaseData.SetDirty("SUSPDAYS");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("SUSPDAYS");
                    _reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("SUSPDAYS");
                	_reviewTypeBaseData.SUSPDAYS = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
                }
			}
        }
		public virtual string DynamicPORTALDescription
        {
            get
            {
                if (CanAutoLoad("DPDESC"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.DPDESC;
            }
            set
            {
                if (CanAutoLoad("DPDESC"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.DPDESC != value)
                {
                    _reviewTypeBaseData.SetDirty("DPDESC");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("DPDESC");
                    _reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("DPDESC");
                	_reviewTypeBaseData.DPDESC = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
                }
			}
        }
		public virtual DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.EFFDATE != value)
                {
                    _reviewTypeBaseData.SetDirty("EFFDATE");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("EFFDATE");
                    _reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("EFFDATE");
                	_reviewTypeBaseData.EFFDATE = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
                }
			}
        }
		public virtual DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.EXPDATE != value)
                {
                    _reviewTypeBaseData.SetDirty("EXPDATE");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("EXPDATE");
                    _reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("EXPDATE");
                	_reviewTypeBaseData.EXPDATE = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
                }
			}
        }
		public virtual IFeeReviewTypeLinkCollection FeeTypes
        { 
            get
            {
                
                IComponent component = null;
                Result result = GetChild("Welririx.CDR.Planning.FeeReviewTypeLinkCollection", "FeeTypes", out component);
               	if (result[0].Code == 30) // data not found - but not regarded as error; assume implicit reference to Null collection
                {
                    ((IFeeReviewTypeLinkCollectionBase)component).ReviewType = _reviewTypeBaseData.APPLANREVIEWTYPEKEY;
                }
				return (IFeeReviewTypeLinkCollection) component;
            }
        }

		public virtual IReviewTypeGroupLinkCollection FilterGroupLinks
        { 
            get
            {
                
                IComponent component = null;
                Result result = GetChild("Welririx.CDR.Planning.ReviewTypeGroupLinkCollection", "FilterGroupLinks", out component);
               	if (result[0].Code == 30) // data not found - but not regarded as error; assume implicit reference to Null collection
                {
                    ((IReviewTypeGroupLinkCollectionBase)component).ReviewType = _reviewTypeBaseData.APPLANREVIEWTYPEKEY;
                }
				return (IReviewTypeGroupLinkCollection) component;
            }
        }

		public virtual bool IsDueOnWorkDays
        {
            get
            {
                if (CanAutoLoad("WORKDAY"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.WORKDAY == "Y";
            }
            set
            {
                if (CanAutoLoad("WORKDAY"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if(_reviewTypeBaseData.WORKDAY != ((bool) value ? "Y":"N"))
                {
                    _reviewTypeBaseData.SetDirty("WORKDAY");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("WORKDAY");
                    _reviewTypeBaseData.WORKDAY = "N"; // default
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("WORKDAY");
                	_reviewTypeBaseData.WORKDAY = (bool) value ? "Y":"N";
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
                }
			}
        }
		public virtual bool IsInternalOnly
        {
            get
            {
                if (CanAutoLoad("INTERNALONLYFLAG"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("INTERNALONLYFLAG"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if(_reviewTypeBaseData.INTERNALONLYFLAG != ((bool) value ? "Y":"N"))
                {
                    _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _reviewTypeBaseData.INTERNALONLYFLAG = "N"; // default
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                	_reviewTypeBaseData.INTERNALONLYFLAG = (bool) value ? "Y":"N";
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
                }
			}
        }
		public virtual int PlanCopyNumber
        {
            get
            {
                if (CanAutoLoad("PLANCOPYNO"))
                {
                    LoadByKey();
                }
				return _reviewTypeBaseData.PLANCOPYNO;
            }
            set
            {
                if (CanAutoLoad("PLANCOPYNO"))
                {
                    LoadByKey();
                }
            	bool isDirty = false;
                if (_reviewTypeBaseData.PLANCOPYNO != value)
                {
                    _reviewTypeBaseData.SetDirty("PLANCOPYNO");
                 	isDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("PLANCOPYNO");
                    _reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("PLANCOPYNO");
                	_reviewTypeBaseData.PLANCOPYNO = value;
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
                }
			}
        }
		public virtual IReviewDetailTypeCollection ReviewDetailTypes
        { 
            get
            {
                
                IComponent component = null;
                Result result = GetChild("Welririx.CDR.Planning.ReviewDetailTypeCollection", "ReviewDetailTypes", out component);
               	if (result[0].Code == 30) // data not found - but not regarded as error; assume implicit reference to Null collection
                {
                    ((IReviewDetailTypeCollectionBase)component).ReviewType = _reviewTypeBaseData.APPLANREVIEWTYPEKEY;
                }
				return (IReviewDetailTypeCollection) component;
            }
        }

		public virtual int ReviewTypeKey
        {
            get
            {
                return _reviewTypeBaseData.APPLANREVIEWTYPEKEY;
            }
            set
            {
                bool notify    = false;
            	bool isDirty = false;
                if (_reviewTypeBaseData.APPLANREVIEWTYPEKEY != value)
                {
                    _reviewTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                 	isDirty = true;
                    IsValid = false;
                   IsLoaded = false;
                   notify  = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("APPLANREVIEWTYPEKEY");
                    _reviewTypeBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                	_reviewTypeBaseData.APPLANREVIEWTYPEKEY = value;
                }
                if(notify)
                {
                    NotifyParent();
                }
                if( isDirty )
                {
                    InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewTypeBaseData.APPLANREVIEWTYPEKEY);
                }
			}
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore 
        {
            get
            {
                return _reviewTypeBaseData;
            }
        }
        public override bool IsEffective 
        {
             get
             {
                 if(ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >=  DateTime.Now.Date)
                 {
                    if(EffectiveDate != NullDefault.DateTimeDefault)
                    {
                        return EffectiveDate.Date <= DateTime.Now.Date;
                    }
                    else
                    {
                        return true;
                    }
                 }
                 else
                 {
                    return false; 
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
		protected override Result CheckAllRequired()
		{
            //	Get our base reference, then record any error we find within it
            Result baseRef = Result.Success;
            Result result = Result.Success;
			baseRef = base.CheckAllRequired();

			if(IsNull("REVIEWTYPE"))
			{
				baseRef = baseRef.Add(new Result(3488006L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Code", "ReviewType" } ) ) );
			}
			if(IsNull("DESCRIPT"))
			{
				baseRef = baseRef.Add(new Result(3488005L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Description", "ReviewType" } ) ) );
			}
            return baseRef;
		}
   		protected override Result CheckChildrenInDatabase()
		{
            //	Get our base reference, then record any error we find within it
            Result baseRef = Result.Success;
            Result result = Result.Success;
			baseRef = base.CheckChildrenInDatabase();

			if (AddOnConditionFormula != null )
			{		
					//   FK Validation
					result = AddOnConditionFormula.CheckInDatabase();
					if (!result.IsSuccess)
					{
						baseRef = baseRef.Add(new Result(3488000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnConditionFormula" } ) ) );
						baseRef = baseRef.Add(result);
						
					}
					else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded)
					{
						baseRef = baseRef.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnConditionFormula" } ) ) );					
					}
					else
					{
						AddOnConditionFormula = AddOnConditionFormula; 
					}	
			}
			if (AddOnProcessState != null )
			{		
					//   FK Validation
					result = AddOnProcessState.CheckInDatabase();
					if (!result.IsSuccess)
					{
						baseRef = baseRef.Add(new Result(3488002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnProcessState" } ) ) );
						baseRef = baseRef.Add(result);
						
					}
					else if (IsDirty("APPLANPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded)
					{
						baseRef = baseRef.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnProcessState" } ) ) );					
					}
					else
					{
						AddOnProcessState = AddOnProcessState; 
					}	
			}
			if (this.ApplicationType != null )
			{		
					//   FK Validation
					result = this.ApplicationType.CheckInDatabase();
					if (!result.IsSuccess)
					{
						baseRef = baseRef.Add(new Result(3488001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" } ) ) );
						baseRef = baseRef.Add(result);
						
					}
					else if (IsDirty("APPLANDEFNKEY") && !this.ApplicationType.IsEffective && this.ApplicationType.IsLoaded)
					{
						baseRef = baseRef.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" } ) ) );					
					}
					else
					{
						this.ApplicationType = this.ApplicationType; 
					}	
			}
			if (AssignmentGroupFormula != null )
			{		
					//   FK Validation
					result = AssignmentGroupFormula.CheckInDatabase();
					if (!result.IsSuccess)
					{
						baseRef = baseRef.Add(new Result(3488003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssignmentGroupFormula" } ) ) );
						baseRef = baseRef.Add(result);
						
					}
					else if (IsDirty("ASSGNGRPFRMLA") && !AssignmentGroupFormula.IsEffective && AssignmentGroupFormula.IsLoaded)
					{
						baseRef = baseRef.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AssignmentGroupFormula" } ) ) );					
					}
					else
					{
						AssignmentGroupFormula = AssignmentGroupFormula; 
					}	
			}
			if (this.Department != null )
			{		
					//   FK Validation
					result = this.Department.CheckInDatabase();
					if (!result.IsSuccess)
					{
						baseRef = baseRef.Add(new Result(3488004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Department" } ) ) );
						baseRef = baseRef.Add(result);
						
					}
					else if (IsDirty("DEPT") && !this.Department.IsEffective && this.Department.IsLoaded)
					{
						baseRef = baseRef.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Department" } ) ) );					
					}
					else
					{
						this.Department = this.Department; 
					}	
			}

            return baseRef;
        }

		public override object GetDataValue(string name)
		{
			object returnRef = null;
			switch(name.ToUpper())
			{
                case "ADDBY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.ADDBY;
					break;
                case "ADDCONDFRMLA":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.ADDCONDFRMLA;
					break;
                case "ADDDTTM":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.ADDDTTM;
					break;
                case "APPLANDEFNKEY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.APPLANDEFNKEY;
					break;
                case "APPLANPROCESSSTATEKEY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.APPLANPROCESSSTATEKEY;
					break;
                case "APPLANREVIEWTYPEKEY":
					returnRef = _reviewTypeBaseData.APPLANREVIEWTYPEKEY;
					break;
                case "ASSGNGRPFRMLA":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.ASSGNGRPFRMLA;
					break;
                case "COMMENTS":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.COMMENTS;
					break;
                case "COMMENTS_SEARCH":
					returnRef = _reviewTypeBaseData.COMMENTS_SEARCH;
					break;
                case "DEPT":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.DEPT;
					break;
                case "DESCRIPT":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.DESCRIPT;
					break;
                case "DPDESC":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.DPDESC;
					break;
                case "EFFDATE":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.EFFDATE;
					break;
                case "EXPDATE":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.EXPDATE;
					break;
                case "INTERNALONLYFLAG":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.INTERNALONLYFLAG;
					break;
                case "MODBY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.MODBY;
					break;
                case "MODDTTM":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.MODDTTM;
					break;
                case "PLANCOPYNO":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.PLANCOPYNO;
					break;
                case "REVIEWTYPE":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.REVIEWTYPE;
					break;
                case "SUSPDAYS":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.SUSPDAYS;
					break;
                case "WORKDAY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
					returnRef = _reviewTypeBaseData.WORKDAY;
					break;
				default:
					returnRef = base.GetDataValue(name);
					break;
			}
			return returnRef;
		}
        #region Schema

        /// <summary>
        /// Gets a RelationPool of defined foreign key relationships
        ///	that involve either this table as the Parent or the Child
        /// </summary>
        /// <param name="oFKRelationships">The RelationPool for the database.</param>
        /// <returns>Success or Failure</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result returnRefResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWTYPE_ADDCONDFRMLA1")) 
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PLANREVIEWTYPE_ADDCONDFRMLA";
                relationship.FromProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                relationship.FromKey = "ADDCONDFRMLA";
                relationship.ToProdFamAndTable = "Core.EVENTHANDLER";
                relationship.ToKey = "HANDLERKEY";
                relationship.CommonID = "ReviewTypes";
                oFKRelationships.Add("FK_PLANREVIEWTYPE_ADDCONDFRMLA1" , relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWTYPE_PROCSTATEKEY1")) 
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PLANREVIEWTYPE_PROCSTATEKEY";
                relationship.FromProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                relationship.FromKey = "APPLANPROCESSSTATEKEY";
                relationship.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
                relationship.ToKey = "APPLANPROCESSSTATEKEY";
                relationship.CommonID = "ReviewTypes";
                oFKRelationships.Add("FK_PLANREVIEWTYPE_PROCSTATEKEY1" , relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWTYPE_APPLANDEFNKY1")) 
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PLANREVIEWTYPE_APPLANDEFNKY";
                relationship.FromProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                relationship.FromKey = "APPLANDEFNKEY";
                relationship.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
                relationship.ToKey = "APPLANDEFNKEY";
                relationship.CommonID = "ReviewTypes";
                oFKRelationships.Add("FK_PLANREVIEWTYPE_APPLANDEFNKY1" , relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWTYPE_ASSGNGRPFRML1")) 
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PLANREVIEWTYPE_ASSGNGRPFRML";
                relationship.FromProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                relationship.FromKey = "ASSGNGRPFRMLA";
                relationship.ToProdFamAndTable = "Core.EVENTHANDLER";
                relationship.ToKey = "HANDLERKEY";
                relationship.CommonID = "ReviewTypeAssignGroupFormula";
                oFKRelationships.Add("FK_PLANREVIEWTYPE_ASSGNGRPFRML1" , relationship);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWTYPE_DEPT1")) 
            {
                CRelation relationship = new CRelation();
                relationship.Name = "FK_PLANREVIEWTYPE_DEPT";
                relationship.FromProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                relationship.FromKey = "DEPT";
                relationship.ToProdFamAndTable = "CDR.Planning.PLANDEPTCODE";
                relationship.ToKey = "CODE";
                relationship.CommonID = "ReviewTypes";
                oFKRelationships.Add("FK_PLANREVIEWTYPE_DEPT1" , relationship);
            }


			return returnRefResult;
        }
        /// <summary>
        /// The object instance to be returned.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Private object used for synchronization of SchemaTable object look up
        /// </summary>
	   private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Gets a SchemaTable object that represents the table, its columns, and attributes.
        /// </summary>
        /// <param name="oTable">The SchemaTable reference to be populated.</param>
        /// <returns>Success or Failure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result returnRefResult = Result.Success;

            // do not re-query if we've already run once before
            if (m_SchemaTable == null)
            {
                // ensure we dont get a race condition here
                lock (m_SchemaTableSync)
                {
                    // still null ?
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANREVIEWTYPE";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ReviewType";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.ReviewType";
                        oTable.TableType = TableType.Base; 


                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ADDBY";
                            oColumn.CommonID = "AddedBy";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
                            oColumn.Length = 30;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ADDDTTM";
                            oColumn.CommonID = "AddedDateTime";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable; 
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "GETDATE()";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "ADDCONDFRMLA";
                            oColumn.CommonID = "AddOnConditionFormula";
            				oColumn.DataType = "I";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
            				oColumn.FKey = "Core.EVENTHANDLER";
            				oColumn.FKeyAsCommonID = "Core.EventHandler";
            				oColumn.FKeyColName = "HANDLERKEY";
                            oTable.Columns.Add("ADDCONDFRMLA", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "APPLANPROCESSSTATEKEY";
                            oColumn.CommonID = "AddOnProcessState";
            				oColumn.DataType = "I";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
            				oColumn.FKey = "CDR.Planning.PLANPROCESSSTATE";
            				oColumn.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
            				oColumn.FKeyColName = "APPLANPROCESSSTATEKEY";
                            oTable.Columns.Add("APPLANPROCESSSTATEKEY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "APPLANDEFNKEY";
                            oColumn.CommonID = "ApplicationType";
            				oColumn.DataType = "I";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
            				oColumn.FKey = "CDR.Planning.PLANAPPLTYPE";
            				oColumn.FKeyAsCommonID = "CDR.Planning.ApplicationType";
            				oColumn.FKeyColName = "APPLANDEFNKEY";
            				oColumn.Key = "UNIQUE";
                        	oTable.UniqueConstraintColl.Add("ApplicationType");
                            oTable.Columns.Add("APPLANDEFNKEY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "ASSGNGRPFRMLA";
                            oColumn.CommonID = "AssignmentGroupFormula";
            				oColumn.DataType = "I";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
            				oColumn.FKey = "Core.EVENTHANDLER";
            				oColumn.FKeyAsCommonID = "Core.EventHandler";
            				oColumn.FKeyColName = "HANDLERKEY";
                            oTable.Columns.Add("ASSGNGRPFRMLA", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "REVIEWTYPE";
                            oColumn.CommonID = "Code";
            				oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 10;
                            oColumn.UseSearchOrder = 1;
                            oColumn.ShowSearchOrder = 1;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
            				oColumn.Key = "UNIQUE";
                        	oTable.UniqueConstraintColl.Add("Code");
                            oTable.Columns.Add("REVIEWTYPE", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "COMMENTS";
                            oColumn.CommonID = "Comments";
                            oColumn.DataType = "L";
                            oColumn.ParentObject = oTable; 
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "COMMENTS_SEARCH";
                            oColumn.CommonID = "";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
                            oColumn.Length = 2000;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "DEPT";
                            oColumn.CommonID = "Department";
            				oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 10;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = " ";
                            oColumn.HasCheckConstraint = false;
            				oColumn.FKey = "CDR.Planning.PLANDEPTCODE";
            				oColumn.FKeyAsCommonID = "CDR.Planning.Department";
            				oColumn.FKeyColName = "CODE";
                            oTable.Columns.Add("DEPT", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "DESCRIPT";
                            oColumn.CommonID = "Description";
            				oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 300;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
            				oColumn.Key = "UNIQUE";
                        	oTable.UniqueConstraintColl.Add("Description");
                            oTable.Columns.Add("DESCRIPT", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "SUSPDAYS";
                            oColumn.CommonID = "DueByDays";
            				oColumn.DataType = "I";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("SUSPDAYS", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "DPDESC";
                            oColumn.CommonID = "DynamicPORTALDescription";
            				oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 300;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("DPDESC", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "EFFDATE";
                            oColumn.CommonID = "EffectiveDate";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable; 
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("EFFDATE", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "EXPDATE";
                            oColumn.CommonID = "ExpireDate";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable; 
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("EXPDATE", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "WORKDAY";
                            oColumn.CommonID = "IsDueOnWorkDays";
            				oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 1;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = true;
                            oTable.Columns.Add("WORKDAY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "INTERNALONLYFLAG";
                            oColumn.CommonID = "IsInternalOnly";
            				oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 1;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = true;
                            oTable.Columns.Add("INTERNALONLYFLAG", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "MODBY";
                            oColumn.CommonID = "LastModifiedBy";
            				oColumn.DataType = "V";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 30;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "MODDTTM";
                            oColumn.CommonID = "LastModifiedDateTime";
            				oColumn.DataType = "T";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "PLANCOPYNO";
                            oColumn.CommonID = "PlanCopyNumber";
            				oColumn.DataType = "I";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("PLANCOPYNO", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
            				oColumn.Name = "APPLANREVIEWTYPEKEY";
                            oColumn.CommonID = "ReviewTypeKey";
            				oColumn.DataType = "I";
                            oColumn.ParentObject = oTable; 
            				oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
            				oColumn.Key = "PRIMARY";
            				oColumn.RefTable = "ZEQ_PLANREVIEWTYPE";
                        	oTable.PrimaryKeyColl.Add("APPLANREVIEWTYPEKEY");
                            oTable.Columns.Add("APPLANREVIEWTYPEKEY", oColumn);
                        }




                        m_SchemaTable = oTable;

                    } // end if            
                } // end lock
            } // end if
            // always look this way after first hitting database
            oTable = m_SchemaTable;
            return returnRefResult;
         }
        /// <summary>
        /// Returns a 'Table' Name associated with a Foreign Key Common ID for a collection/child.
        /// </summary>
        /// <param name="sFKCommonID">FK Common ID to indicate which child collection to load.</param>
        /// <returns>Name of the table that the collection/child is created from or Null if the FK Common ID is not found.</returns>

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
			{
				return "CDR.Planning.FeeReviewTypeLink";
			}
			if (sFKCommonID.CompareTo("ReviewDetailTypes") == 0)
			{
				return "CDR.Planning.ReviewDetailType";
			}
			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
			{
				return "CDR.Planning.ReviewTypeGroupLink";
			}
			return null;
		}

        #endregion
 		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            Result returnRefResult = Result.Success;
			oTable = null;
			returnRefResult = GetSchemaTable(out oTable);
            if( returnRefResult.IsSuccess)
            {
               returnRefResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return returnRefResult;
		}

        public override Result SetDataValue(string name, object value)
        {
            Result returnRefResult = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.ADDBY)
					    {
						    _reviewTypeBaseData.SetDirty("ADDBY");
						    _reviewTypeBaseData.ADDBY = (string) value;
                   InternalOnPropertyChanged("ADDBY", _reviewTypeBaseData.ADDBY);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("ADDBY");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("ADDBY");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "ADDCONDFRMLA":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is System.Int32)
				    { 

					    if ((int) value != _reviewTypeBaseData.ADDCONDFRMLA)
					    {
						    _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
						    _reviewTypeBaseData.ADDCONDFRMLA = (int) value;
                   InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("ADDCONDFRMLA");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
					break;
                case "ADDDTTM":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is DateTime)
				    { 

					    if ((DateTime) value != _reviewTypeBaseData.ADDDTTM)
					    {
						    _reviewTypeBaseData.SetDirty("ADDDTTM");
						    _reviewTypeBaseData.ADDDTTM = (DateTime) value;
                   InternalOnPropertyChanged("ADDDTTM", _reviewTypeBaseData.ADDDTTM);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("ADDDTTM");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("ADDDTTM");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
					break;
                case "APPLANDEFNKEY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is System.Int32)
				    { 

					    if ((int) value != _reviewTypeBaseData.APPLANDEFNKEY)
					    {
						    _reviewTypeBaseData.SetDirty("APPLANDEFNKEY");
                      IsValid = false;
						    _reviewTypeBaseData.APPLANDEFNKEY = (int) value;
                   InternalOnPropertyChanged("APPLANDEFNKEY", _reviewTypeBaseData.APPLANDEFNKEY);
						if(IsEmptyValue(value))
						{
						   SetDataValue("APPLANREVIEWTYPEKEY", NullDefault.IntDefault);
						}
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("APPLANDEFNKEY");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("APPLANDEFNKEY");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
					break;
                case "APPLANPROCESSSTATEKEY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is System.Int32)
				    { 

					    if ((int) value != _reviewTypeBaseData.APPLANPROCESSSTATEKEY)
					    {
						    _reviewTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
						    _reviewTypeBaseData.APPLANPROCESSSTATEKEY = (int) value;
                   InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _reviewTypeBaseData.APPLANPROCESSSTATEKEY);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
					break;
                case "APPLANREVIEWTYPEKEY":
				    if (value is System.Int32)
				    { 

					    if ((int) value != _reviewTypeBaseData.APPLANREVIEWTYPEKEY)
					    {
						    _reviewTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                      IsValid = false;
                      IsLoaded = false;
						    _reviewTypeBaseData.APPLANREVIEWTYPEKEY = (int) value;
                         NotifyParent();
                   InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewTypeBaseData.APPLANREVIEWTYPEKEY);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("APPLANREVIEWTYPEKEY");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
					break;
                case "ASSGNGRPFRMLA":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is System.Int32)
				    { 

					    if ((int) value != _reviewTypeBaseData.ASSGNGRPFRMLA)
					    {
						    _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
						    _reviewTypeBaseData.ASSGNGRPFRMLA = (int) value;
                   InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
					break;
                case "COMMENTS":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.COMMENTS)
					    {
						    _reviewTypeBaseData.SetDirty("COMMENTS");
						    _reviewTypeBaseData.COMMENTS = (string) value;
                   InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("COMMENTS");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("COMMENTS");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "COMMENTS_SEARCH":
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.COMMENTS_SEARCH)
					    {
						    _reviewTypeBaseData.SetDirty("COMMENTS_SEARCH");
						    _reviewTypeBaseData.COMMENTS_SEARCH = (string) value;
                   InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("COMMENTS_SEARCH");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("COMMENTS_SEARCH");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "DEPT":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.DEPT)
					    {
						    _reviewTypeBaseData.SetDirty("DEPT");
						    _reviewTypeBaseData.DEPT = (string) value;
                   InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("DEPT");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("DEPT");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "DESCRIPT":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.DESCRIPT)
					    {
						    _reviewTypeBaseData.SetDirty("DESCRIPT");
                      IsValid = false;
						    _reviewTypeBaseData.DESCRIPT = (string) value;
                   InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
						if(IsEmptyValue(value))
						{
						   SetDataValue("APPLANREVIEWTYPEKEY", NullDefault.IntDefault);
						}
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("DESCRIPT");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("DESCRIPT");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "DPDESC":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.DPDESC)
					    {
						    _reviewTypeBaseData.SetDirty("DPDESC");
						    _reviewTypeBaseData.DPDESC = (string) value;
                   InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("DPDESC");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("DPDESC");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "EFFDATE":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is DateTime)
				    { 

					    if ((DateTime) value != _reviewTypeBaseData.EFFDATE)
					    {
						    _reviewTypeBaseData.SetDirty("EFFDATE");
						    _reviewTypeBaseData.EFFDATE = (DateTime) value;
                   InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("EFFDATE");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("EFFDATE");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
					break;
                case "EXPDATE":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is DateTime)
				    { 

					    if ((DateTime) value != _reviewTypeBaseData.EXPDATE)
					    {
						    _reviewTypeBaseData.SetDirty("EXPDATE");
						    _reviewTypeBaseData.EXPDATE = (DateTime) value;
                   InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("EXPDATE");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("EXPDATE");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
					break;
                case "INTERNALONLYFLAG":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.INTERNALONLYFLAG)
					    {
						    _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
						    _reviewTypeBaseData.INTERNALONLYFLAG = (string) value;
                   InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "MODBY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.MODBY)
					    {
						    _reviewTypeBaseData.SetDirty("MODBY");
						    _reviewTypeBaseData.MODBY = (string) value;
                   InternalOnPropertyChanged("MODBY", _reviewTypeBaseData.MODBY);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("MODBY");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("MODBY");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "MODDTTM":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is DateTime)
				    { 

					    if ((DateTime) value != _reviewTypeBaseData.MODDTTM)
					    {
						    _reviewTypeBaseData.SetDirty("MODDTTM");
						    _reviewTypeBaseData.MODDTTM = (DateTime) value;
                   InternalOnPropertyChanged("MODDTTM", _reviewTypeBaseData.MODDTTM);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("MODDTTM");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("MODDTTM");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				    }
					break;
                case "PLANCOPYNO":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is System.Int32)
				    { 

					    if ((int) value != _reviewTypeBaseData.PLANCOPYNO)
					    {
						    _reviewTypeBaseData.SetDirty("PLANCOPYNO");
						    _reviewTypeBaseData.PLANCOPYNO = (int) value;
                   InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("PLANCOPYNO");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("PLANCOPYNO");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
					break;
                case "REVIEWTYPE":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.REVIEWTYPE)
					    {
						    _reviewTypeBaseData.SetDirty("REVIEWTYPE");
                      IsValid = false;
						    _reviewTypeBaseData.REVIEWTYPE = (string) value;
                   InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
						if(IsEmptyValue(value))
						{
						   SetDataValue("APPLANREVIEWTYPEKEY", NullDefault.IntDefault);
						}
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("REVIEWTYPE");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("REVIEWTYPE");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
                case "SUSPDAYS":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is System.Int32)
				    { 

					    if ((int) value != _reviewTypeBaseData.SUSPDAYS)
					    {
						    _reviewTypeBaseData.SetDirty("SUSPDAYS");
						    _reviewTypeBaseData.SUSPDAYS = (int) value;
                   InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("SUSPDAYS");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("SUSPDAYS");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				    }
					break;
                case "WORKDAY":
		            if (CanAutoLoad(name))
		            {
		                LoadByKey();
		            }
				    if (value is string)
				    { 

					    if ((string) value != _reviewTypeBaseData.WORKDAY)
					    {
						    _reviewTypeBaseData.SetDirty("WORKDAY");
						    _reviewTypeBaseData.WORKDAY = (string) value;
                   InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
					    }

					    if (IsEmptyValue(value))
					    {
						    _reviewTypeBaseData.SetNull("WORKDAY");
					    }
					    else
					    {
						    _reviewTypeBaseData.SetNotNull("WORKDAY");
					    }
				    }
				    else
				    {
					    returnRefResult =  new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				    }
					break;
				default:
					returnRefResult = base.SetDataValue( name, value );
					break;
            }
			return returnRefResult;
        }

		/// <summary>
		/// Sets the defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			_reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewTypeBaseData.DEPT = NullDefault.StringDefault;
			_reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
			_reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_reviewTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
			_reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
			_reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
			_reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
