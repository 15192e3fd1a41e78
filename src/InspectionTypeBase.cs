using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This is the generated class for the InspectionType
	/// Do not make modifications to this file directly, update the CPDD file instead.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeBase:
		Component,
		IInspectionTypeBase
	{
		#region Public classes
		#endregion

		#region Static Implementations
		#endregion

		#region Declarations
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBaseData();
		#endregion

#region InspectionTypeBase() Constructors

		/// <summary>
		/// This is the default constructor for the InspectionType.
		/// </summary>
		public InspectionTypeBase ()
		{
			m_sTableName = "PLANINSPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName,"APPLANINSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APPLANDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"INSPTYPE"));
			IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY","APPLANPROCESSSTATEKEY","PLANPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY","APPLANDEFNKEY","PLANAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// This is the Serialization constructor for the InspectionType.
		/// </summary>
		/// <param name="info">Serialization painting source.</param>
		/// <param name="context">Serialization context.</param>
		public InspectionTypeBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "PLANINSPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName,"APPLANINSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APPLANDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"INSPTYPE"));
			IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY","APPLANPROCESSSTATEKEY","PLANPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY","APPLANDEFNKEY","PLANAPPLTYPE"));
            SetDefaultValues();
		}
#endregion


#region Custom Data Members
		[System.CodeDom.Compiler.GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeBaseData : Welririx.Core.Business.ComponentData<InspectionTypeBase.InspectionTypeBaseData>
		{
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APPLANDEFNKEY;
			public int APPLANINSPTYPEKEY;
			public int APPLANPROCESSSTATEKEY;
			public int ASSGNGRPFRMLA;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DESCRIPT;
			public string DPDESC;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int INSPSCHEDCONDFRMLA;
			public string INSPTYPE;
			public string INTERNALONLYFLAG;
			public int MAXINSPFEETYPEKEY;
			public int MAXINSPFRMLA;
			public string MODBY;
			public DateTime MODDTTM;
			public short ORD;
			public InspectionTypeBaseData() : base (21)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
				case "ADDBY":
					index = 0;
					break;
				case "ADDCONDFRMLA":
					index = 1;
					break;
				case "ADDDTTM":
					index = 2;
					break;
				case "APPLANDEFNKEY":
					index = 3;
					break;
				case "APPLANINSPTYPEKEY":
					index = 4;
					break;
				case "APPLANPROCESSSTATEKEY":
					index = 5;
					break;
				case "ASSGNGRPFRMLA":
					index = 6;
					break;
				case "COMMENTS":
					index = 7;
					break;
				case "COMMENTS_SEARCH":
					index = 8;
					break;
				case "DESCRIPT":
					index = 9;
					break;
				case "DPDESC":
					index = 10;
					break;
				case "EFFDATE":
					index = 11;
					break;
				case "EXPDATE":
					index = 12;
					break;
				case "INSPSCHEDCONDFRMLA":
					index = 13;
					break;
				case "INSPTYPE":
					index = 14;
					break;
				case "INTERNALONLYFLAG":
					index = 15;
					break;
				case "MAXINSPFEETYPEKEY":
					index = 16;
					break;
				case "MAXINSPFRMLA":
					index = 17;
					break;
				case "MODBY":
					index = 18;
					break;
				case "MODDTTM":
					index = 19;
					break;
				case "ORD":
					index = 20;
					break;
				}
				return index;
			}

			protected override void Copy(InspectionTypeBase.InspectionTypeBaseData from, InspectionTypeBase.InspectionTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.APPLANINSPTYPEKEY = from.APPLANINSPTYPEKEY;
				to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INSPSCHEDCONDFRMLA = from.INSPSCHEDCONDFRMLA;
				to.INSPTYPE = from.INSPTYPE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MAXINSPFEETYPEKEY = from.MAXINSPFEETYPEKEY;
				to.MAXINSPFRMLA = from.MAXINSPFRMLA;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORD = from.ORD;
			}
		}
#endregion

#region Custom Declarations & Implementations

		/* Declarations & Implementations */
#endregion
#region Non Scalar Property Getters/Setters
		/// <summary>
		/// An optional event that generates links between the Inspection Type and the
		/// Applications.
		/// 
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_inspectionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					// Create the record if there is a need to.
					_inspectionTypeBaseData.ADDCONDFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				
				result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref child, true);

				if (result[0].Code == 30 /*NotFound*/)
				{
					// Should be called only the first time
					((IEventHandlerBase) (IEventHandler) child).HandlerKey = _inspectionTypeBaseData.ADDCONDFRMLA;
				}
				else if (child != null)
				{
					// Otherwise ensure the keys are in sync
					_inspectionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase) (IEventHandler) child).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
				}

				return (IEventHandler)child;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }

				bool changed = false;

				if (((value == null)	&&	(_inspectionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault))
					||
					((value != null)		&& (_inspectionTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase) value).HandlerKey))
					)
				{
					_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
					changed = true;
				}

				if ( (value == null) || ((IEventHandlerBase) value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler","AddOnConditionFormula");
					_inspectionTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					// Add the child
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent) value);
					_inspectionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase) value).HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (changed) { InternalOnPropertyChanged("ADDCONDFRMLA",_inspectionTypeBaseData.ADDCONDFRMLA); }
			}
		}

		/// <summary>
		/// An optional event that generates links between the Inspection Type and the
		/// Applications.
		/// 
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_inspectionTypeBaseData.APPLANPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					// Create the record if there is a need to.
					_inspectionTypeBaseData.APPLANPROCESSSTATEKEY = 1;
					_inspectionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				}
				
				result = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", ref child, true);

				if (result[0].Code == 30 /*NotFound*/)
				{
					// Should be called only the first time
					((IApplicationProcessStateBase) (IApplicationProcessState) child).ProcessStateKey = _inspectionTypeBaseData.APPLANPROCESSSTATEKEY;
				}
				else if (child != null)
				{
					// Otherwise ensure the keys are in sync
					_inspectionTypeBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase) (IApplicationProcessState) child).ProcessStateKey;
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _inspectionTypeBaseData.APPLANPROCESSSTATEKEY);
				}

				return (IApplicationProcessState)child;
			}
			set
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }

				bool changed = false;

				if (((value == null)	&&	(_inspectionTypeBaseData.APPLANPROCESSSTATEKEY != NullDefault.IntDefault))
					||
					((value != null)		&& (_inspectionTypeBaseData.APPLANPROCESSSTATEKEY != ((IApplicationProcessStateBase) value).ProcessStateKey))
					)
				{
					_inspectionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					changed = true;
				}

				if ( (value == null) || ((IApplicationProcessStateBase) value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState","AddOnProcessState");
					_inspectionTypeBaseData.APPLANPROCESSSTATEKEY = 1;
				}
				else
				{
					// Add the child
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", (IComponent) value);
					_inspectionTypeBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase) value).ProcessStateKey;
				}
				_inspectionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");

				if (changed) { InternalOnPropertyChanged("APPLANPROCESSSTATEKEY",_inspectionTypeBaseData.APPLANPROCESSSTATEKEY); }
			}
		}

		/// <summary>
		/// A link to the Application Record type with which this Inspection Type record is
		/// associated.
		/// 
		/// Property summary:
		/// This property can't be null.
		/// </summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPLANDEFNKEY")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_inspectionTypeBaseData.APPLANDEFNKEY == NullDefault.IntDefault)
				{
					// Create the record if there is a need to.
					_inspectionTypeBaseData.APPLANDEFNKEY = 1;
					_inspectionTypeBaseData.SetNotNull("APPLANDEFNKEY");
				}
				
				result = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref child, true);

				if (result[0].Code == 30 /*NotFound*/)
				{
					// Should be called only the first time
					((IApplicationTypeBase) (IApplicationType) child).ApplicationTypeKey = _inspectionTypeBaseData.APPLANDEFNKEY;
				}
				else if (child != null)
				{
					// Otherwise ensure the keys are in sync
					_inspectionTypeBaseData.APPLANDEFNKEY = ((IApplicationTypeBase) (IApplicationType) child).ApplicationTypeKey;
					InternalOnPropertyChanged("APPLANDEFNKEY", _inspectionTypeBaseData.APPLANDEFNKEY);
				}

				return (IApplicationType)child;
			}
			set
			{
				if (CanAutoLoad("APPLANDEFNKEY")) { LoadByKey(); }

				bool changed = false;

				if (((value == null)	&&	(_inspectionTypeBaseData.APPLANDEFNKEY != NullDefault.IntDefault))
					||
					((value != null)		&& (_inspectionTypeBaseData.APPLANDEFNKEY != ((IApplicationTypeBase) value).ApplicationTypeKey))
					)
				{
					_inspectionTypeBaseData.SetDirty("APPLANDEFNKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}
				}

				if ( (value == null) || ((IApplicationTypeBase) value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationType","ApplicationType");
					_inspectionTypeBaseData.APPLANDEFNKEY = 1;
				}
				else
				{
					// Add the child
					SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", (IComponent) value);
					_inspectionTypeBaseData.APPLANDEFNKEY = ((IApplicationTypeBase) value).ApplicationTypeKey;
				}
				_inspectionTypeBaseData.SetNotNull("APPLANDEFNKEY");

				if (changed) { InternalOnPropertyChanged("APPLANDEFNKEY",_inspectionTypeBaseData.APPLANDEFNKEY); }
			}
		}

		/// <summary>
		/// An optional event that is used by the system to determine which group should be
		/// performing an inspection, based on one of that group's many specific
		/// Inspection Schedule Assignment rules.
		/// 
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		public virtual Welririx.Core.IEventHandler AssignmentGroupFormula
		{
			get
			{
				if (CanAutoLoad("ASSGNGRPFRMLA")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_inspectionTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
				{
					// Create the record if there is a need to.
					_inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
				}
				
				result = GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref child, true);

				if (result[0].Code == 30 /*NotFound*/)
				{
					// Should be called only the first time
					((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) child).HandlerKey = _inspectionTypeBaseData.ASSGNGRPFRMLA;
				}
				else if (child != null)
				{
					// Otherwise ensure the keys are in sync
					_inspectionTypeBaseData.ASSGNGRPFRMLA = ((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) child).HandlerKey;
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
				}

				return (Welririx.Core.IEventHandler)child;
			}
			set
			{
				if (CanAutoLoad("ASSGNGRPFRMLA")) { LoadByKey(); }

				bool changed = false;

				if (((value == null)	&&	(_inspectionTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault))
					||
					((value != null)		&& (_inspectionTypeBaseData.ASSGNGRPFRMLA != ((Welririx.Core.IEventHandlerBase) value).HandlerKey))
					)
				{
					_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					changed = true;
				}

				if ( (value == null) || ((Welririx.Core.IEventHandlerBase) value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler","AssignmentGroupFormula");
					_inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
				}
				else
				{
					// Add the child
					SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", (IComponent) value);
					_inspectionTypeBaseData.ASSGNGRPFRMLA = ((Welririx.Core.IEventHandlerBase) value).HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

				if (changed) { InternalOnPropertyChanged("ASSGNGRPFRMLA",_inspectionTypeBaseData.ASSGNGRPFRMLA); }
			}
		}
#endregion

#region Property Getters/Setters
		/// <summary>
		/// A user-definable short code that best identifies this Inspection Type record.
		/// 
		/// Property summary:
		/// This property can't be null.
		/// </summary>
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("INSPTYPE")) { LoadByKey(); }
				return _inspectionTypeBaseData.INSPTYPE;
			}
			set
			{
				if (CanAutoLoad("INSPTYPE"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.INSPTYPE != value) 
				{
					_inspectionTypeBaseData.SetDirty("INSPTYPE");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}

				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("INSPTYPE");
					_inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("INSPTYPE");
					_inspectionTypeBaseData.INSPTYPE = value;
				}
				
				if (changed) { InternalOnPropertyChanged("INSPTYPE",_inspectionTypeBaseData.INSPTYPE); }
			}
		}

		/// <summary>
		/// Type of comments that are assigned when the Inspection Type is added to an
		/// Inspection Schedule. This Inspections comments are default to this Comment
		/// Type comment.
		/// 
		/// Property summary:
		/// This property null.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				return _inspectionTypeBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.COMMENTS != value) 
				{
					_inspectionTypeBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("COMMENTS");
					_inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("COMMENTS");
					_inspectionTypeBaseData.COMMENTS = value;
				}
				
				if (changed) { InternalOnPropertyChanged("COMMENTS",_inspectionTypeBaseData.COMMENTS); }
			}
		}

		/// <summary>
		/// A long name that best describes this Inspection Type.
		/// 
		/// Property summary:
		/// This property can't be null.
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) { LoadByKey(); }
				return _inspectionTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.DESCRIPT != value) 
				{
					_inspectionTypeBaseData.SetDirty("DESCRIPT");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						InspectionTypeKey = NullDefault.IntDefault;
					}

				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("DESCRIPT");
					_inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("DESCRIPT");
					_inspectionTypeBaseData.DESCRIPT = value;
				}
				
				if (changed) { InternalOnPropertyChanged("DESCRIPT",_inspectionTypeBaseData.DESCRIPT); }
			}
		}

		/// <summary>
		/// A long name that best describes this Inspection Type when displayed in the Dynamic
		/// PORTAL.
		/// 
		/// Property summary:
		/// This property null.
		/// </summary>
		public virtual string DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC")) { LoadByKey(); }
				return _inspectionTypeBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.DPDESC != value) 
				{
					_inspectionTypeBaseData.SetDirty("DPDESC");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("DPDESC");
					_inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("DPDESC");
					_inspectionTypeBaseData.DPDESC = value;
				}
				
				if (changed) { InternalOnPropertyChanged("DPDESC",_inspectionTypeBaseData.DPDESC); }
			}
		}

		/// <summary>
		/// The date on which this Inspection Type record became effective.
		/// 
		/// Property summary:
		/// This property null.
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
				return _inspectionTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.EFFDATE != value) 
				{
					_inspectionTypeBaseData.SetDirty("EFFDATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("EFFDATE");
					_inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("EFFDATE");
					_inspectionTypeBaseData.EFFDATE = value;
				}
				
				if (changed) { InternalOnPropertyChanged("EFFDATE",_inspectionTypeBaseData.EFFDATE); }
			}
		}

		/// <summary>
		/// The date after which this Inspection Type record is no longer effective.
		/// 
		/// Property summary:
		/// This property null.
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
				return _inspectionTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.EXPDATE != value) 
				{
					_inspectionTypeBaseData.SetDirty("EXPDATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("EXPDATE");
					_inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("EXPDATE");
					_inspectionTypeBaseData.EXPDATE = value;
				}
				
				if (changed) { InternalOnPropertyChanged("EXPDATE",_inspectionTypeBaseData.EXPDATE); }
			}
		}

		/// <summary>
		/// This is a child collection InspectionType contains 0-many FeeInspectionType objects
		/// </summary>
		public virtual IFeeInspectionTypeLinkCollection FeeTypes
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Planning.FeeInspectionTypeLinkCollection", "FeeTypes", out child);
				if (result[0].Code == 30 /* Not Found */ )
				{
					((IFeeInspectionTypeLinkCollectionBase) (IFeeInspectionTypeLinkCollection) child).InspectionType = _inspectionTypeBaseData.APPLANINSPTYPEKEY; 
				}
				return (IFeeInspectionTypeLinkCollection) child;
			} 
		}

		/// <summary>
		/// This is a child collection InspectionType contains 0-many InspectionTypeGroupLink objects
		/// </summary>
		public virtual IInspectionTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Planning.InspectionTypeGroupLinkCollection", "FilterGroupLinks", out child);
				if (result[0].Code == 30 /* Not Found */ )
				{
					((IInspectionTypeGroupLinkCollectionBase) (IInspectionTypeGroupLinkCollection) child).InspectionType = _inspectionTypeBaseData.APPLANINSPTYPEKEY; 
				}
				return (IInspectionTypeGroupLinkCollection) child;
			} 
		}

		/// <summary>
		/// This is a child collection InspectionType contains 0-many InspectionDetailType objects
		/// </summary>
		public virtual IInspectionDetailTypeCollection InspectionDetailTypes
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.CDR.Planning.InspectionDetailTypeCollection", "InspectionDetailTypes", out child);
				if (result[0].Code == 30 /* Not Found */ )
				{
					((IInspectionDetailTypeCollectionBase) (IInspectionDetailTypeCollection) child).InspectionType = _inspectionTypeBaseData.APPLANINSPTYPEKEY; 
				}
				return (IInspectionDetailTypeCollection) child;
			} 
		}

		/// <summary>
		/// The relationship key for the InspectionType.
		/// 
		/// Property summary:
		/// This property can't be null.
		/// Setting this property to null will make it retain its old value.
		/// </summary>
		public virtual int InspectionTypeKey
		{
			get
			{
				return _inspectionTypeBaseData.APPLANINSPTYPEKEY;
			}
			set
			{
				bool bNotify = false;
				bool changed = false;

				if (_inspectionTypeBaseData.APPLANINSPTYPEKEY != value) 
				{
					_inspectionTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("APPLANINSPTYPEKEY");
					_inspectionTypeBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
					_inspectionTypeBaseData.APPLANINSPTYPEKEY = value;
				}
				if (bNotify)
					NotifyParent();
				
				if (changed) { InternalOnPropertyChanged("APPLANINSPTYPEKEY",_inspectionTypeBaseData.APPLANINSPTYPEKEY); }
			}
		}

		/// <summary>
		/// An indication of whether all references to this Inspection Type are to be treated
		/// as containing sensitive or private information. Such references are visible
		/// only to internal users and authorized external users.
		/// 
		/// Property summary:
		/// This property null.
		/// </summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG")) { LoadByKey(); }
				return _inspectionTypeBaseData.INTERNALONLYFLAG=="Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N")) 
				{
					_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
					_inspectionTypeBaseData.INTERNALONLYFLAG = "N";
				} else {
					_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_inspectionTypeBaseData.INTERNALONLYFLAG = (value ? "Y" : "N");
				}
				
				if (changed) { InternalOnPropertyChanged("INTERNALONLYFLAG",_inspectionTypeBaseData.INTERNALONLYFLAG); }
			}
		}

		/// <summary>
		/// The maximum fee amount that an inspection of this type can have associated with
		/// it. This fee type acts as a cap on inspections created with that inspection
		/// type.
		/// 
		/// Property summary:
		/// This property can't be null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		public virtual IFeeType MaximumInspectionFee
		{
			get
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_inspectionTypeBaseData.MAXINSPFEETYPEKEY == NullDefault.IntDefault)
				{
					// Create the record if there is a need to.
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
					_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
				}
				
				result = GetChild("Welririx.CDR.Planning.FeeType", "MaximumInspectionFee", ref child, true);

				if (result[0].Code == 30 /*NotFound*/)
				{
					// Should be called only the first time
					((IFeeTypeBase) (IFeeType) child).FeeTypeKey = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
				}
				else if (child != null)
				{
					// Otherwise ensure the keys are in sync
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((IFeeTypeBase) (IFeeType) child).FeeTypeKey;
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
				}

				return (IFeeType)child;
			}
			set
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY")) { LoadByKey(); }

				bool changed = false;

				if (((value == null)	&&	(_inspectionTypeBaseData.MAXINSPFEETYPEKEY != NullDefault.IntDefault))
					||
					((value != null)		&& (_inspectionTypeBaseData.MAXINSPFEETYPEKEY != ((IFeeTypeBase) value).FeeTypeKey))
					)
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
					changed = true;
				}

				if ( (value == null) || ((IFeeTypeBase) value).FeeTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.FeeType","MaximumInspectionFee");
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
				}
				else
				{
					// Add the child
					SetChild("Welririx.CDR.Planning.FeeType", "MaximumInspectionFee", (IComponent) value);
					_inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((IFeeTypeBase) value).FeeTypeKey;
				}
				_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");

				if (changed) { InternalOnPropertyChanged("MAXINSPFEETYPEKEY",_inspectionTypeBaseData.MAXINSPFEETYPEKEY); }
			}
		}

		/// <summary>
		/// An optional event that determines whether an additional inspection can be created
		/// and determines what its Inspection type should be for the application.
		/// 
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		public virtual Welririx.Core.IEventHandler MaximumInspectionFormula
		{
			get
			{
				if (CanAutoLoad("MAXINSPFRMLA")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_inspectionTypeBaseData.MAXINSPFRMLA == NullDefault.IntDefault)
				{
					// Create the record if there is a need to.
					_inspectionTypeBaseData.MAXINSPFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
				}
				
				result = GetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", ref child, true);

				if (result[0].Code == 30 /*NotFound*/)
				{
					// Should be called only the first time
					((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) child).HandlerKey = _inspectionTypeBaseData.MAXINSPFRMLA;
				}
				else if (child != null)
				{
					// Otherwise ensure the keys are in sync
					_inspectionTypeBaseData.MAXINSPFRMLA = ((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) child).HandlerKey;
					InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
				}

				return (Welririx.Core.IEventHandler)child;
			}
			set
			{
				if (CanAutoLoad("MAXINSPFRMLA")) { LoadByKey(); }

				bool changed = false;

				if (((value == null)	&&	(_inspectionTypeBaseData.MAXINSPFRMLA != NullDefault.IntDefault))
					||
					((value != null)		&& (_inspectionTypeBaseData.MAXINSPFRMLA != ((Welririx.Core.IEventHandlerBase) value).HandlerKey))
					)
				{
					_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
					changed = true;
				}

				if ( (value == null) || ((Welririx.Core.IEventHandlerBase) value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler","MaximumInspectionFormula");
					_inspectionTypeBaseData.MAXINSPFRMLA = 1;
				}
				else
				{
					// Add the child
					SetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", (IComponent) value);
					_inspectionTypeBaseData.MAXINSPFRMLA = ((Welririx.Core.IEventHandlerBase) value).HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");

				if (changed) { InternalOnPropertyChanged("MAXINSPFRMLA",_inspectionTypeBaseData.MAXINSPFRMLA); }
			}
		}

		/// <summary>
		/// An optional event that determines whether an individual inspection of this
		/// Inspection Type should be automatically scheduled for a particular
		/// application.
		/// 
		/// Property summary:
		/// This property never returns null.
		/// Setting this property to null will remove any currently set value.
		/// </summary>
		public virtual Welririx.Core.IEventHandler ScheduleConditionFormula
		{
			get
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA")) { LoadByKey(); }

				Result result = null;
				IComponent child = null;

				if (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA == NullDefault.IntDefault)
				{
					// Create the record if there is a need to.
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
					_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
				}
				
				result = GetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", ref child, true);

				if (result[0].Code == 30 /*NotFound*/)
				{
					// Should be called only the first time
					((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) child).HandlerKey = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
				}
				else if (child != null)
				{
					// Otherwise ensure the keys are in sync
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) child).HandlerKey;
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
				}

				return (Welririx.Core.IEventHandler)child;
			}
			set
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA")) { LoadByKey(); }

				bool changed = false;

				if (((value == null)	&&	(_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != NullDefault.IntDefault))
					||
					((value != null)		&& (_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != ((Welririx.Core.IEventHandlerBase) value).HandlerKey))
					)
				{
					_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
					changed = true;
				}

				if ( (value == null) || ((Welririx.Core.IEventHandlerBase) value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler","ScheduleConditionFormula");
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
				}
				else
				{
					// Add the child
					SetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", (IComponent) value);
					_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((Welririx.Core.IEventHandlerBase) value).HandlerKey;
				}
				_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");

				if (changed) { InternalOnPropertyChanged("INSPSCHEDCONDFRMLA",_inspectionTypeBaseData.INSPSCHEDCONDFRMLA); }
			}
		}

		/// <summary>
		/// A numeric order for scheduling inspections of this Inspection Type in applications
		/// assigned to groups in a workflow. Identical scheduling application events by
		/// different groups using different inspection types are scheduled in the order
		/// specified by this value.
		/// 
		/// Property summary:
		/// This property null.
		/// </summary>
		public virtual short SchedulingOrder
		{
			get
			{
				if (CanAutoLoad("ORD")) { LoadByKey(); }
				return _inspectionTypeBaseData.ORD;
			}
			set
			{
				if (CanAutoLoad("ORD"))  { LoadByKey(); }

				bool changed = false;
				if (_inspectionTypeBaseData.ORD != value) 
				{
					_inspectionTypeBaseData.SetDirty("ORD");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionTypeBaseData.SetNull("ORD");
					_inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
				} else {
					_inspectionTypeBaseData.SetNotNull("ORD");
					_inspectionTypeBaseData.ORD = value;
				}
				
				if (changed) { InternalOnPropertyChanged("ORD",_inspectionTypeBaseData.ORD); }
			}
		}
#endregion

#region IsEffective implementation
		/// <summary>
		/// Overridden implementation that indicates whether this Inspection Type record is
		/// currently effective.
		/// </summary>
		/// <remarks>This implementation returns true when the current system date is
		/// on or after the effective date and on or before the expire date.
		/// A date that is not set imposes no limit.
		/// </remarks>
		public override bool IsEffective
		{
			get
			{
				if (((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date)) &&
					((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date)))
					return true;
                else
					return false;
			}
		}
#endregion

#region SystemLicense Implementation
		/// <summary>
		/// The Inspection Type component belongs to the CDR Planning license.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}
#endregion

#region Data Change Notification

		[Welririx.Core.Attributes.ClientVisibility ( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Yukon ) ]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionTypeBaseData; }
		}
#endregion

#region Workflow Methods

#endregion
		#region Check Methods
		/// <summary>Implementation that checks if all required data have been set appropriately before saving.</summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			//- Start user customizable region 5!
			//- End user customizable region 5!
			result = base.CheckAllRequired();

			if (IsNull("INSPTYPE") )
			{
				result = result.Add( new Result(4738006 /*Planning::Inspection Type Code*/,ResultSeverity.Compiler,LoadLocalString( "Component_ErrorRequired", new String[] {"Code", "InspectionType"} ) ));
			}
			if (IsNull("DESCRIPT") )
			{
				result = result.Add( new Result(4738004 /*Planning::Inspection Type Description*/,ResultSeverity.Compiler,LoadLocalString( "Component_ErrorRequired", new String[] {"Description", "InspectionType"} ) ));
			}


			//- Start user customizable region 6!
			//- End user customizable region 6!
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (AddOnConditionFormula != null)
			{
				childResult = ((IComponent) AddOnConditionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add( new Result(4738000 /* Collection::Component::Because the value for the AddOnConditionFormula could not be read from or located within the database, the field has been cleared. */, ResultSeverity.Compiler, LoadLocalString( "Component_ErrorInvalidRecord", new String[] { "AddOnConditionFormula"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("ADDCONDFRMLA") && !((IComponent) AddOnConditionFormula).IsEffective && ((IReadOnlyComponent) AddOnConditionFormula).IsLoaded)
				{
					result = result.Add(new Result( 2029, ResultSeverity.Compiler, LoadLocalString("Component_ErrorNotEffective", new String[] { "AddOnConditionFormula" } )));
				}
				else
				{ 
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			if (AddOnProcessState != null)
			{
				childResult = ((IComponent) AddOnProcessState).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add( new Result(4738002 /* Planning::Because the value for the AddOnProcessState could not be read from or located within the database, the field has been cleared. */, ResultSeverity.Compiler, LoadLocalString( "Component_ErrorInvalidRecord", new String[] { "AddOnProcessState"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("APPLANPROCESSSTATEKEY") && !((IComponent) AddOnProcessState).IsEffective && ((IReadOnlyComponent) AddOnProcessState).IsLoaded)
				{
					result = result.Add(new Result( 2029, ResultSeverity.Compiler, LoadLocalString("Component_ErrorNotEffective", new String[] { "AddOnProcessState" } )));
				}
				else
				{ 
					AddOnProcessState = AddOnProcessState;
				}
			}
			if (ApplicationType != null)
			{
				childResult = ((IComponent) ApplicationType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add( new Result(4738001 /* Planning::Because the value for the ApplicationType could not be read from or located within the database, the field has been cleared. */, ResultSeverity.Compiler, LoadLocalString( "Component_ErrorInvalidRecord", new String[] { "ApplicationType"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("APPLANDEFNKEY") && !((IComponent) ApplicationType).IsEffective && ((IReadOnlyComponent) ApplicationType).IsLoaded)
				{
					result = result.Add(new Result( 2029, ResultSeverity.Compiler, LoadLocalString("Component_ErrorNotEffective", new String[] { "ApplicationType" } )));
				}
				else
				{ 
					ApplicationType = ApplicationType;
				}
			}
			if (AssignmentGroupFormula != null)
			{
				childResult = ((IComponent) AssignmentGroupFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add( new Result(4738003 /* Collection::Component::Because the value for the AssignmentGroupFormula could not be read from or located within the database, the field has been cleared. */, ResultSeverity.Compiler, LoadLocalString( "Component_ErrorInvalidRecord", new String[] { "AssignmentGroupFormula"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("ASSGNGRPFRMLA") && !((IComponent) AssignmentGroupFormula).IsEffective && ((IReadOnlyComponent) AssignmentGroupFormula).IsLoaded)
				{
					result = result.Add(new Result( 2029, ResultSeverity.Compiler, LoadLocalString("Component_ErrorNotEffective", new String[] { "AssignmentGroupFormula" } )));
				}
				else
				{ 
					AssignmentGroupFormula = AssignmentGroupFormula;
				}
			}
			if (MaximumInspectionFee != null)
			{
				childResult = ((IComponent) MaximumInspectionFee).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add( new Result(4738007 /* Planning::Because the value for the MaximumInspectionFee could not be read from or located within the database, the field has been cleared. */, ResultSeverity.Compiler, LoadLocalString( "Component_ErrorInvalidRecord", new String[] { "MaximumInspectionFee"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("MAXINSPFEETYPEKEY") && !((IComponent) MaximumInspectionFee).IsEffective && ((IReadOnlyComponent) MaximumInspectionFee).IsLoaded)
				{
					result = result.Add(new Result( 2029, ResultSeverity.Compiler, LoadLocalString("Component_ErrorNotEffective", new String[] { "MaximumInspectionFee" } )));
				}
				else
				{ 
					MaximumInspectionFee = MaximumInspectionFee;
				}
			}
			if (MaximumInspectionFormula != null)
			{
				childResult = ((IComponent) MaximumInspectionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add( new Result(4738008 /* Collection::Component::Because the value for the MaximumInspectionFormula could not be read from or located within the database, the field has been cleared. */, ResultSeverity.Compiler, LoadLocalString( "Component_ErrorInvalidRecord", new String[] { "MaximumInspectionFormula"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("MAXINSPFRMLA") && !((IComponent) MaximumInspectionFormula).IsEffective && ((IReadOnlyComponent) MaximumInspectionFormula).IsLoaded)
				{
					result = result.Add(new Result( 2029, ResultSeverity.Compiler, LoadLocalString("Component_ErrorNotEffective", new String[] { "MaximumInspectionFormula" } )));
				}
				else
				{ 
					MaximumInspectionFormula = MaximumInspectionFormula;
				}
			}
			if (ScheduleConditionFormula != null)
			{
				childResult = ((IComponent) ScheduleConditionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add( new Result(4738005 /* Collection::Component::Because the value for the ScheduleConditionFormula could not be read from or located within the database, the field has been cleared. */, ResultSeverity.Compiler, LoadLocalString( "Component_ErrorInvalidRecord", new String[] { "ScheduleConditionFormula"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("INSPSCHEDCONDFRMLA") && !((IComponent) ScheduleConditionFormula).IsEffective && ((IReadOnlyComponent) ScheduleConditionFormula).IsLoaded)
				{
					result = result.Add(new Result( 2029, ResultSeverity.Compiler, LoadLocalString("Component_ErrorNotEffective", new String[] { "ScheduleConditionFormula" } )));
				}
				else
				{ 
					ScheduleConditionFormula = ScheduleConditionFormula;
				}
			}
			return result;
		}
		#endregion

		#region DataValue Implementation
		/// <summary>
		/// Indexer that returns unencapsulated data values.
		/// </summary>
		/// <param name="name">The name of the property to find values for.  The following names are valid:
		/// "ADDBY", "ADDDTTM", "ADDCONDFRMLA", "APPLANPROCESSSTATEKEY", "APPLANDEFNKEY", "ASSGNGRPFRMLA", "INSPTYPE", "COMMENTS", "DESCRIPT", "DPDESC", "EFFDATE", "EXPDATE", "APPLANINSPTYPEKEY", "INTERNALONLYFLAG", "MODBY", "MODDTTM", "MAXINSPFEETYPEKEY", "MAXINSPFRMLA", "INSPSCHEDCONDFRMLA", "ORD". </param>
		public override object GetDataValue(string name)
		{
			object returnVal = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.ADDDTTM;
					break;
				case "APPLANDEFNKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.APPLANDEFNKEY;
					break;
				case "APPLANINSPTYPEKEY":
					returnVal = _inspectionTypeBaseData.APPLANINSPTYPEKEY;
					break;
				case "APPLANPROCESSSTATEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.APPLANPROCESSSTATEKEY;
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.ASSGNGRPFRMLA;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					returnVal = _inspectionTypeBaseData.COMMENTS_SEARCH;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.DESCRIPT;
					break;
				case "DPDESC":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.EXPDATE;
					break;
				case "INSPSCHEDCONDFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
					break;
				case "INSPTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.INSPTYPE;
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.INTERNALONLYFLAG;
					break;
				case "MAXINSPFEETYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
					break;
				case "MAXINSPFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.MAXINSPFRMLA;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.MODDTTM;
					break;
				case "ORD":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnVal = _inspectionTypeBaseData.ORD;
					break;
				default:
					returnVal = base.GetDataValue(name);
					break;
			}
			return returnVal;
		}

		/// <summary>
		/// Generate FK relationships for the InspectionType object.
		/// </summary>
		/// <remarks>This method will add to the collection of FK relationships collected so far
		/// in oFKRelationships all those FK relationships between tables whose classes inherit from this class.
		/// If there are no FK relationships to collect, this method will still return a success result or, if 
		/// custom exit code is supplied in this method, that exit code may decide whether or not to send a 
		/// success code back.  Note that the wrapper method calling this one will not do anything with the result.
		/// </remarks>
		/// <paramref name="oFKRelationships">a RelationPool of Welririx.Core.Data.CRelation objects.</paramref>
		/// <returns>A success result, or possibly something else if you've customized it to return something else.</returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result result = Result.Success;
			
			// Start user customizable region 7
			// End user customizable region 7

			if (!oFKRelationships.ContainsKey("FK_PLANINSPTYPE_ADDCONDFRMLA1")) 
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_PLANINSPTYPE_ADDCONDFRMLA"  // Collection::Component::For generating the SQL DDL most likely.
				;
				fkRel.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				fkRel.FromKey = "ADDCONDFRMLA";
				fkRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				fkRel.ToKey = "HANDLERKEY";
				fkRel.CommonID = "InspectionTypes" // Collection::Component::User is allowed to change this descriptive name.
				;
				oFKRelationships.Add( "FK_PLANINSPTYPE_ADDCONDFRMLA1" , fkRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANINSPTYPE_PROCSTATEKEY1")) 
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_PLANINSPTYPE_PROCSTATEKEY"  // Planning::For generating the SQL DDL most likely.
				;
				fkRel.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				fkRel.FromKey = "APPLANPROCESSSTATEKEY";
				fkRel.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				fkRel.ToKey = "APPLANPROCESSSTATEKEY";
				fkRel.CommonID = "InspectionTypes" // Collection::Component::User is allowed to change this descriptive name.
				;
				oFKRelationships.Add( "FK_PLANINSPTYPE_PROCSTATEKEY1" , fkRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANINSPTYPE_APPLANDEFNKEY1")) 
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_PLANINSPTYPE_APPLANDEFNKEY"  // Collection::Component::For generating the SQL DDL most likely.
				;
				fkRel.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				fkRel.FromKey = "APPLANDEFNKEY";
				fkRel.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				fkRel.ToKey = "APPLANDEFNKEY";
				fkRel.CommonID = "InspectionTypes" // Collection::Component::User is allowed to change this descriptive name.
				;
				oFKRelationships.Add( "FK_PLANINSPTYPE_APPLANDEFNKEY1" , fkRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANINSPTYPE_ASSGNGRPFRML1")) 
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_PLANINSPTYPE_ASSGNGRPFRML"  // Collection::Component::For generating the SQL DDL most likely.
				;
				fkRel.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				fkRel.FromKey = "ASSGNGRPFRMLA";
				fkRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				fkRel.ToKey = "HANDLERKEY";
				fkRel.CommonID = "InspectionTypeAssignGroupFormula" // Collection::Component::User is allowed to change this descriptive name.
				;
				oFKRelationships.Add( "FK_PLANINSPTYPE_ASSGNGRPFRML1" , fkRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANINSPTYPE_MAXINSPFEETYPE1")) 
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_PLANINSPTYPE_MAXINSPFEETYPE"  // Collection::Component::For generating the SQL DDL most likely.
				;
				fkRel.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				fkRel.FromKey = "MAXINSPFEETYPEKEY";
				fkRel.ToProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				fkRel.ToKey = "APPLANFEETYPEKEY";
				fkRel.CommonID = "InspectionTypes" // Collection::Component::User is allowed to change this descriptive name.
				;
				oFKRelationships.Add( "FK_PLANINSPTYPE_MAXINSPFEETYPE1" , fkRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANINSPTYPE_MAXINSPFRMLA1")) 
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_PLANINSPTYPE_MAXINSPFRMLA"  // Collection::Component::For generating the SQL DDL most likely.
				;
				fkRel.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				fkRel.FromKey = "MAXINSPFRMLA";
				fkRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				fkRel.ToKey = "HANDLERKEY";
				fkRel.CommonID = "InspectionTypes" // Collection::Component::User is allowed to change this descriptive name.
				;
				oFKRelationships.Add( "FK_PLANINSPTYPE_MAXINSPFRMLA1" , fkRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANINSPTYPE_INSCHCNDFRMLA1")) 
			{
				CRelation fkRel = new CRelation();
				fkRel.Name = "FK_PLANINSPTYPE_INSCHCNDFRMLA"  // Collection::Component::For generating the SQL DDL most likely.
				;
				fkRel.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
				fkRel.FromKey = "INSPSCHEDCONDFRMLA";
				fkRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				fkRel.ToKey = "HANDLERKEY";
				fkRel.CommonID = "ScheduleConditionFormula" // Collection::Component::User is allowed to change this descriptive name.
				;
				oFKRelationships.Add( "FK_PLANINSPTYPE_INSCHCNDFRMLA1" , fkRel);
			}
			return result;
		}
		/// <summary>
		/// This method provides the schema for your persistent data.
		/// </summary>
		/// <remarks>This method will create and return the SchemaTable for this InspectionType object. If the data store is a database then 
		/// the Key[] parameters identify the primary and unique key columns.  If the data store is some other
		/// medium, you should provide instructions in the attribute useSearchOrder.  The attribute showSearchOrder 
		/// concerns GUI representations of the data and its presentation.  If the attribute of this column 
		/// has its HasCheckConstraint member set to true, then you have to provide the allowedValues collection
		/// below: put each allowed value in a separate NVPair of this column's allowedValues collection.
		/// Likewise if the attribute of this column has 
		/// a multiplicity greater than 1, then special instructions need to be provided in the useSearchOrder.</remarks>
		/// <param name="oTable">The new instance of SchemaTable that describes this object.</param>
		/// <returns>A success code, or possibly something else if you've customized it to return something else.</returns>
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANINSPTYPE"  // Collection::Component::For generating the SQL DDL most likely.
						;
						oTable.Owner = "CDR_Planning"  // Collection::Component::For generating the SQL DDL most likely.
						;
						oTable.CommonID = "InspectionType" // Collection::Component::User is allowed to change this descriptive name.
						;
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true  // Collection::Component::A boolean value: true, false.  Determines whether to generate null record SQL statements in the DDL.
						;
						oTable.Moniker = "Welririx.CDR.Planning.InspectionType";
						oTable.TableType = (TableType) 84 // Planning::Table type
						;
						SchemaColumn columnADDBY = new SchemaColumn();
						columnADDBY.Name = "ADDBY"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnADDBY.CommonID = "AddedBy" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnADDBY.DataType = "V" // Collection::Component::the platform-specific, underlying data type
						;
						columnADDBY.ParentObject = oTable;
						columnADDBY.Length = (short) 30;
						columnADDBY.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnADDBY.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnADDBY.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnADDBY.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("ADDBY", columnADDBY);
						SchemaColumn columnADDDTTM = new SchemaColumn();
						columnADDDTTM.Name = "ADDDTTM"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnADDDTTM.CommonID = "AddedDateTime" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnADDDTTM.DataType = "T" // Collection::Component::the platform-specific, underlying data type
						;
						columnADDDTTM.ParentObject = oTable;
						columnADDDTTM.Length = (short) 0;
						columnADDDTTM.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnADDDTTM.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnADDDTTM.DefaultValue = "GETDATE()"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnADDDTTM.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("ADDDTTM", columnADDDTTM);
						SchemaColumn columnADDCONDFRMLA = new SchemaColumn();
						columnADDCONDFRMLA.Name = "ADDCONDFRMLA"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnADDCONDFRMLA.CommonID = "AddOnConditionFormula" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnADDCONDFRMLA.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnADDCONDFRMLA.ParentObject = oTable;
						columnADDCONDFRMLA.Length = (short) 0;
						columnADDCONDFRMLA.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnADDCONDFRMLA.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnADDCONDFRMLA.DefaultValue = "1"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnADDCONDFRMLA.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						columnADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						columnADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", columnADDCONDFRMLA);
						SchemaColumn columnAPPLANPROCESSSTATEKEY = new SchemaColumn();
						columnAPPLANPROCESSSTATEKEY.Name = "APPLANPROCESSSTATEKEY"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnAPPLANPROCESSSTATEKEY.CommonID = "AddOnProcessState" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnAPPLANPROCESSSTATEKEY.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnAPPLANPROCESSSTATEKEY.ParentObject = oTable;
						columnAPPLANPROCESSSTATEKEY.Length = (short) 0;
						columnAPPLANPROCESSSTATEKEY.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnAPPLANPROCESSSTATEKEY.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnAPPLANPROCESSSTATEKEY.DefaultValue = "1"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnAPPLANPROCESSSTATEKEY.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnAPPLANPROCESSSTATEKEY.FKey = "CDR.Planning.PLANPROCESSSTATE";
						columnAPPLANPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
						columnAPPLANPROCESSSTATEKEY.FKeyColName = "APPLANPROCESSSTATEKEY";
						oTable.Columns.Add("APPLANPROCESSSTATEKEY", columnAPPLANPROCESSSTATEKEY);
						SchemaColumn columnAPPLANDEFNKEY = new SchemaColumn();
						columnAPPLANDEFNKEY.Name = "APPLANDEFNKEY"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnAPPLANDEFNKEY.CommonID = "ApplicationType" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnAPPLANDEFNKEY.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnAPPLANDEFNKEY.ParentObject = oTable;
						columnAPPLANDEFNKEY.Length = (short) 0;
						columnAPPLANDEFNKEY.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnAPPLANDEFNKEY.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnAPPLANDEFNKEY.DefaultValue = "1"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnAPPLANDEFNKEY.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnAPPLANDEFNKEY.FKey = "CDR.Planning.PLANAPPLTYPE";
						columnAPPLANDEFNKEY.FKeyAsCommonID = "CDR.Planning.ApplicationType";
						columnAPPLANDEFNKEY.FKeyColName = "APPLANDEFNKEY";
						columnAPPLANDEFNKEY.Key = "UNIQUE" // Collection::Component::An instruction causing the DDL data table script generator to produce CONSTRAINT code for primary or unique key columns.
						;
						oTable.UniqueConstraintColl.Add( (string) "ApplicationType" /* Planning::Inspection Type<br> Planning::Inspection Type Code*/);
						oTable.Columns.Add("APPLANDEFNKEY", columnAPPLANDEFNKEY);
						SchemaColumn columnASSGNGRPFRMLA = new SchemaColumn();
						columnASSGNGRPFRMLA.Name = "ASSGNGRPFRMLA"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnASSGNGRPFRMLA.CommonID = "AssignmentGroupFormula" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnASSGNGRPFRMLA.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnASSGNGRPFRMLA.ParentObject = oTable;
						columnASSGNGRPFRMLA.Length = (short) 0;
						columnASSGNGRPFRMLA.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnASSGNGRPFRMLA.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnASSGNGRPFRMLA.DefaultValue = "1"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnASSGNGRPFRMLA.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnASSGNGRPFRMLA.FKey = "Core.EVENTHANDLER";
						columnASSGNGRPFRMLA.FKeyAsCommonID = "Core.EventHandler";
						columnASSGNGRPFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ASSGNGRPFRMLA", columnASSGNGRPFRMLA);
						SchemaColumn columnINSPTYPE = new SchemaColumn();
						columnINSPTYPE.Name = "INSPTYPE"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnINSPTYPE.CommonID = "Code" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnINSPTYPE.DataType = "V" // Collection::Component::the platform-specific, underlying data type
						;
						columnINSPTYPE.ParentObject = oTable;
						columnINSPTYPE.Length = (short) 10;
						columnINSPTYPE.UseSearchOrder = (short) 1  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnINSPTYPE.ShowSearchOrder = (short) 1  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnINSPTYPE.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnINSPTYPE.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnINSPTYPE.Key = "UNIQUE" // Collection::Component::An instruction causing the DDL data table script generator to produce CONSTRAINT code for primary or unique key columns.
						;
						oTable.UniqueConstraintColl.Add( (string) "Code" /* Planning::Inspection Type<br> Planning::Inspection Type Code*/);
						oTable.Columns.Add("INSPTYPE", columnINSPTYPE);
						SchemaColumn columnCOMMENTS = new SchemaColumn();
						columnCOMMENTS.Name = "COMMENTS"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnCOMMENTS.CommonID = "Comments" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnCOMMENTS.DataType = "L" // Collection::Component::the platform-specific, underlying data type
						;
						columnCOMMENTS.ParentObject = oTable;
						columnCOMMENTS.Length = (short) 0;
						columnCOMMENTS.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnCOMMENTS.ShowSearchOrder = (short) 4  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnCOMMENTS.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnCOMMENTS.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("COMMENTS", columnCOMMENTS);
						SchemaColumn columnCOMMENTS_SEARCH = new SchemaColumn();
						columnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnCOMMENTS_SEARCH.CommonID = "" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnCOMMENTS_SEARCH.DataType = "V" // Collection::Component::the platform-specific, underlying data type
						;
						columnCOMMENTS_SEARCH.ParentObject = oTable;
						columnCOMMENTS_SEARCH.Length = (short) 2000;
						columnCOMMENTS_SEARCH.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnCOMMENTS_SEARCH.ShowSearchOrder = (short) 0  // Planning::Where the Search Order displays in the Grid or report - being a number
						;
						columnCOMMENTS_SEARCH.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnCOMMENTS_SEARCH.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("COMMENTS_SEARCH", columnCOMMENTS_SEARCH);
						SchemaColumn columnDESCRIPT = new SchemaColumn();
						columnDESCRIPT.Name = "DESCRIPT"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnDESCRIPT.CommonID = "Description" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnDESCRIPT.DataType = "V" // Collection::Component::the platform-specific, underlying data type
						;
						columnDESCRIPT.ParentObject = oTable;
						columnDESCRIPT.Length = (short) 300;
						columnDESCRIPT.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnDESCRIPT.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnDESCRIPT.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnDESCRIPT.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnDESCRIPT.Key = "UNIQUE" // Collection::Component::An instruction causing the DDL data table script generator to produce CONSTRAINT code for primary or unique key columns.
						;
						oTable.UniqueConstraintColl.Add( (string) "Description" /* Planning::Inspection Type<br> Planning::Inspection Type Description*/);
						oTable.Columns.Add("DESCRIPT", columnDESCRIPT);
						SchemaColumn columnDPDESC = new SchemaColumn();
						columnDPDESC.Name = "DPDESC"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnDPDESC.CommonID = "DynamicPORTALDescription" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnDPDESC.DataType = "V" // Collection::Component::the platform-specific, underlying data type
						;
						columnDPDESC.ParentObject = oTable;
						columnDPDESC.Length = (short) 300;
						columnDPDESC.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnDPDESC.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnDPDESC.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnDPDESC.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("DPDESC", columnDPDESC);
						SchemaColumn columnEFFDATE = new SchemaColumn();
						columnEFFDATE.Name = "EFFDATE"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnEFFDATE.CommonID = "EffectiveDate" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnEFFDATE.DataType = "T" // Collection::Component::the platform-specific, underlying data type
						;
						columnEFFDATE.ParentObject = oTable;
						columnEFFDATE.Length = (short) 0;
						columnEFFDATE.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnEFFDATE.ShowSearchOrder = (short) 2  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnEFFDATE.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnEFFDATE.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("EFFDATE", columnEFFDATE);
						SchemaColumn columnEXPDATE = new SchemaColumn();
						columnEXPDATE.Name = "EXPDATE"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnEXPDATE.CommonID = "ExpireDate" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnEXPDATE.DataType = "T" // Collection::Component::the platform-specific, underlying data type
						;
						columnEXPDATE.ParentObject = oTable;
						columnEXPDATE.Length = (short) 0;
						columnEXPDATE.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnEXPDATE.ShowSearchOrder = (short) 3  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnEXPDATE.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnEXPDATE.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("EXPDATE", columnEXPDATE);
						SchemaColumn columnAPPLANINSPTYPEKEY = new SchemaColumn();
						columnAPPLANINSPTYPEKEY.Name = "APPLANINSPTYPEKEY"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnAPPLANINSPTYPEKEY.CommonID = "InspectionTypeKey" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnAPPLANINSPTYPEKEY.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnAPPLANINSPTYPEKEY.ParentObject = oTable;
						columnAPPLANINSPTYPEKEY.Length = (short) 0;
						columnAPPLANINSPTYPEKEY.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnAPPLANINSPTYPEKEY.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnAPPLANINSPTYPEKEY.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnAPPLANINSPTYPEKEY.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnAPPLANINSPTYPEKEY.Key = "PRIMARY" // Collection::Component::An instruction causing the DDL data table script generator to produce CONSTRAINT code for primary or unique key columns.
						;
						columnAPPLANINSPTYPEKEY.RefTable = "ZEQ_PLANINSPTYPE"  // Planning::InspectionType used primarily in Collection::ESRI software
						;
						oTable.PrimaryKeyColl.Add( (string) "APPLANINSPTYPEKEY" /* Planning::Inspection Type<br> Planning::Record Identifier*/);
						oTable.Columns.Add("APPLANINSPTYPEKEY", columnAPPLANINSPTYPEKEY);
						SchemaColumn columnINTERNALONLYFLAG = new SchemaColumn();
						columnINTERNALONLYFLAG.Name = "INTERNALONLYFLAG"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnINTERNALONLYFLAG.CommonID = "IsInternalOnly" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnINTERNALONLYFLAG.DataType = "V" // Collection::Component::the platform-specific, underlying data type
						;
						columnINTERNALONLYFLAG.ParentObject = oTable;
						columnINTERNALONLYFLAG.Length = (short) 1;
						columnINTERNALONLYFLAG.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnINTERNALONLYFLAG.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnINTERNALONLYFLAG.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnINTERNALONLYFLAG.HasCheckConstraint = true  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("INTERNALONLYFLAG", columnINTERNALONLYFLAG);
						SchemaColumn columnMODBY = new SchemaColumn();
						columnMODBY.Name = "MODBY"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnMODBY.CommonID = "LastModifiedBy" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnMODBY.DataType = "V" // Collection::Component::the platform-specific, underlying data type
						;
						columnMODBY.ParentObject = oTable;
						columnMODBY.Length = (short) 30;
						columnMODBY.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnMODBY.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnMODBY.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnMODBY.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("MODBY", columnMODBY);
						SchemaColumn columnMODDTTM = new SchemaColumn();
						columnMODDTTM.Name = "MODDTTM"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnMODDTTM.CommonID = "LastModifiedDateTime" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnMODDTTM.DataType = "T" // Collection::Component::the platform-specific, underlying data type
						;
						columnMODDTTM.ParentObject = oTable;
						columnMODDTTM.Length = (short) 0;
						columnMODDTTM.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnMODDTTM.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnMODDTTM.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnMODDTTM.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("MODDTTM", columnMODDTTM);
						SchemaColumn columnMAXINSPFEETYPEKEY = new SchemaColumn();
						columnMAXINSPFEETYPEKEY.Name = "MAXINSPFEETYPEKEY"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnMAXINSPFEETYPEKEY.CommonID = "MaximumInspectionFee" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnMAXINSPFEETYPEKEY.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnMAXINSPFEETYPEKEY.ParentObject = oTable;
						columnMAXINSPFEETYPEKEY.Length = (short) 0;
						columnMAXINSPFEETYPEKEY.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnMAXINSPFEETYPEKEY.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnMAXINSPFEETYPEKEY.DefaultValue = "1"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnMAXINSPFEETYPEKEY.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnMAXINSPFEETYPEKEY.FKey = "CDR.Planning.PLANFEETYPE";
						columnMAXINSPFEETYPEKEY.FKeyAsCommonID = "CDR.Planning.FeeType";
						columnMAXINSPFEETYPEKEY.FKeyColName = "APPLANFEETYPEKEY";
						oTable.Columns.Add("MAXINSPFEETYPEKEY", columnMAXINSPFEETYPEKEY);
						SchemaColumn columnMAXINSPFRMLA = new SchemaColumn();
						columnMAXINSPFRMLA.Name = "MAXINSPFRMLA"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnMAXINSPFRMLA.CommonID = "MaximumInspectionFormula" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnMAXINSPFRMLA.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnMAXINSPFRMLA.ParentObject = oTable;
						columnMAXINSPFRMLA.Length = (short) 0;
						columnMAXINSPFRMLA.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnMAXINSPFRMLA.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnMAXINSPFRMLA.DefaultValue = "1"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnMAXINSPFRMLA.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnMAXINSPFRMLA.FKey = "Core.EVENTHANDLER";
						columnMAXINSPFRMLA.FKeyAsCommonID = "Core.EventHandler";
						columnMAXINSPFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("MAXINSPFRMLA", columnMAXINSPFRMLA);
						SchemaColumn columnINSPSCHEDCONDFRMLA = new SchemaColumn();
						columnINSPSCHEDCONDFRMLA.Name = "INSPSCHEDCONDFRMLA"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnINSPSCHEDCONDFRMLA.CommonID = "ScheduleConditionFormula" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnINSPSCHEDCONDFRMLA.DataType = "I" // Collection::Component::the platform-specific, underlying data type
						;
						columnINSPSCHEDCONDFRMLA.ParentObject = oTable;
						columnINSPSCHEDCONDFRMLA.Length = (short) 0;
						columnINSPSCHEDCONDFRMLA.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnINSPSCHEDCONDFRMLA.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnINSPSCHEDCONDFRMLA.DefaultValue = "1"  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnINSPSCHEDCONDFRMLA.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						columnINSPSCHEDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						columnINSPSCHEDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						columnINSPSCHEDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("INSPSCHEDCONDFRMLA", columnINSPSCHEDCONDFRMLA);
						SchemaColumn columnORD = new SchemaColumn();
						columnORD.Name = "ORD"  // Collection::Component::The physical name of the column in the database data store.
						;
						columnORD.CommonID = "SchedulingOrder" // Collection::Component::User is allowed to change this descriptive name.  This value is available at run time for GUI representation purposes.
						;
						columnORD.DataType = "S" // Collection::Component::the platform-specific, underlying data type
						;
						columnORD.ParentObject = oTable;
						columnORD.Length = (short) 0;
						columnORD.UseSearchOrder = (short) 0  // Collection::Component::Instructions for finding a specific record in the data store by one or more column members.
						;
						columnORD.ShowSearchOrder = (short) 0  // Collection::Component::Specifies whether the component should include this column in GUI displays of data.
						;
						columnORD.DefaultValue = ""  // Components that include the collection of data described by this schema table inherit
						// this instruction which denotes which value should be used the NewRecord() method is executed.
						;
						columnORD.HasCheckConstraint = false  // Collection::Component::A boolean value: true, false.  If true, the allowedValues collection needs values.
						;
						oTable.Columns.Add("ORD", columnORD);
						// Start user customizable region 4!
						// End user customizable region 4!
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			if ( sFKCommonID.CompareTo("FeeTypes") == 0 )
			{
				return "CDR.Planning.FeeInspectionTypeLink";
			}
			else if ( sFKCommonID.CompareTo("InspectionDetailTypes") == 0 )
			{
				return "CDR.Planning.InspectionDetailType";
			}
			else if ( sFKCommonID.CompareTo("FilterGroupLinks") == 0 )
			{
				return "CDR.Planning.InspectionTypeGroupLink";
			}
			return null;
		}

		/// <summary>
		/// Gets the SchemaTable for the InspectionType object
		/// </summary>
		/// <param name="oTable">
		/// The new instance of SchemaTable that describes this object.</param>
		/// <returns>
		/// A success code, or possibly something else if you've customized it to
		/// return something else.
		/// </returns>	
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable( out oTable );
			if ( result.IsSuccess )
			{
				result = AppendParentClassColumnsToSchema( ref oTable );
			}
			return result;
		}
		/// <summary>
		/// Indexer that identifies and assigns values to unencapsulated data.
		/// </summary>
		/// <remarks>This method will assign the value provided to the property identified by
		/// the name as is done for named fields of this object.  If the value provided is of the
		/// wrong type an error result will be returned, or in some cases an exception will
		/// be thrown.  If the name is not recognized it will be passed on to the base 
		/// object's SetDataValue() method.</remarks>
		/// <param name="name">The name of the property to find values for.  The following names are valid:
		/// "ADDBY", "ADDDTTM", "ADDCONDFRMLA", "APPLANPROCESSSTATEKEY", "APPLANDEFNKEY", "ASSGNGRPFRMLA", "INSPTYPE", "COMMENTS", "DESCRIPT", "DPDESC", "EFFDATE", "EXPDATE", "APPLANINSPTYPEKEY", "INTERNALONLYFLAG", "MODBY", "MODDTTM", "MAXINSPFEETYPEKEY", "MAXINSPFRMLA", "INSPSCHEDCONDFRMLA", "ORD". </param>
		/// <param name="value">The value to assign to the named member.</param>
		/// <returns>A success code, or possibly something else if you've customized it to return something else.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.ADDBY)
						{
							_inspectionTypeBaseData.SetDirty("ADDBY");
							_inspectionTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_inspectionTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ADDBY");
						} else {
							_inspectionTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.ADDCONDFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_inspectionTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA",_inspectionTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
						} else {
							_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if ((DateTime) value != _inspectionTypeBaseData.ADDDTTM)
						{
							_inspectionTypeBaseData.SetDirty("ADDDTTM");
							_inspectionTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_inspectionTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ADDDTTM");
						} else {
							_inspectionTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				case "APPLANDEFNKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.APPLANDEFNKEY)
						{
							_inspectionTypeBaseData.SetDirty("APPLANDEFNKEY");
							IsValid = false;
							_inspectionTypeBaseData.APPLANDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPLANDEFNKEY",_inspectionTypeBaseData.APPLANDEFNKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APPLANINSPTYPEKEY", NullDefault.IntDefault); 
							}
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APPLANDEFNKEY");
						} else {
							_inspectionTypeBaseData.SetNotNull("APPLANDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "APPLANINSPTYPEKEY":
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.APPLANINSPTYPEKEY)
						{
							_inspectionTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeBaseData.APPLANINSPTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANINSPTYPEKEY",_inspectionTypeBaseData.APPLANINSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APPLANINSPTYPEKEY");
						} else {
							_inspectionTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "APPLANPROCESSSTATEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.APPLANPROCESSSTATEKEY)
						{
							_inspectionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							_inspectionTypeBaseData.APPLANPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY",_inspectionTypeBaseData.APPLANPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
						} else {
							_inspectionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.ASSGNGRPFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_inspectionTypeBaseData.ASSGNGRPFRMLA = (int)value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA",_inspectionTypeBaseData.ASSGNGRPFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
						} else {
							_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.COMMENTS)
						{
							_inspectionTypeBaseData.SetDirty("COMMENTS");
							_inspectionTypeBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS",_inspectionTypeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("COMMENTS");
						} else {
							_inspectionTypeBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.COMMENTS_SEARCH)
						{
							_inspectionTypeBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionTypeBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS",_inspectionTypeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("COMMENTS_SEARCH");
						} else {
							_inspectionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.DESCRIPT)
						{
							_inspectionTypeBaseData.SetDirty("DESCRIPT");
							IsValid = false;
							_inspectionTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT",_inspectionTypeBaseData.DESCRIPT);
							if (IsEmptyValue(value))
							{
								SetDataValue("APPLANINSPTYPEKEY", NullDefault.IntDefault); 
							}
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("DESCRIPT");
						} else {
							_inspectionTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "DPDESC":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.DPDESC)
						{
							_inspectionTypeBaseData.SetDirty("DPDESC");
							_inspectionTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC",_inspectionTypeBaseData.DPDESC);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("DPDESC");
						} else {
							_inspectionTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if ((DateTime) value != _inspectionTypeBaseData.EFFDATE)
						{
							_inspectionTypeBaseData.SetDirty("EFFDATE");
							_inspectionTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE",_inspectionTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("EFFDATE");
						} else {
							_inspectionTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if ((DateTime) value != _inspectionTypeBaseData.EXPDATE)
						{
							_inspectionTypeBaseData.SetDirty("EXPDATE");
							_inspectionTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE",_inspectionTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("EXPDATE");
						} else {
							_inspectionTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				case "INSPSCHEDCONDFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
							_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("INSPSCHEDCONDFRMLA",_inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
						} else {
							_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "INSPTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.INSPTYPE)
						{
							_inspectionTypeBaseData.SetDirty("INSPTYPE");
							IsValid = false;
							_inspectionTypeBaseData.INSPTYPE = (string)value;
							InternalOnPropertyChanged("INSPTYPE",_inspectionTypeBaseData.INSPTYPE);
							if (IsEmptyValue(value))
							{
								SetDataValue("APPLANINSPTYPEKEY", NullDefault.IntDefault); 
							}
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("INSPTYPE");
						} else {
							_inspectionTypeBaseData.SetNotNull("INSPTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.INTERNALONLYFLAG)
						{
							_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_inspectionTypeBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG",_inspectionTypeBaseData.INTERNALONLYFLAG);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
						} else {
							_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "MAXINSPFEETYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.MAXINSPFEETYPEKEY)
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
							_inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int)value;
							InternalOnPropertyChanged("MAXINSPFEETYPEKEY",_inspectionTypeBaseData.MAXINSPFEETYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
						} else {
							_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "MAXINSPFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int) value != _inspectionTypeBaseData.MAXINSPFRMLA)
						{
							_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
							_inspectionTypeBaseData.MAXINSPFRMLA = (int)value;
							InternalOnPropertyChanged("MAXINSPFRMLA",_inspectionTypeBaseData.MAXINSPFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
						} else {
							_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)} ));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string) value != _inspectionTypeBaseData.MODBY)
						{
							_inspectionTypeBaseData.SetDirty("MODBY");
							_inspectionTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_inspectionTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MODBY");
						} else {
							_inspectionTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)} ));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if ((DateTime) value != _inspectionTypeBaseData.MODDTTM)
						{
							_inspectionTypeBaseData.SetDirty("MODDTTM");
							_inspectionTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_inspectionTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("MODDTTM");
						} else {
							_inspectionTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				case "ORD":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is short)
					{
						if ((short) value != _inspectionTypeBaseData.ORD)
						{
							_inspectionTypeBaseData.SetDirty("ORD");
							_inspectionTypeBaseData.ORD = (short)value;
							InternalOnPropertyChanged("ORD",_inspectionTypeBaseData.ORD);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeBaseData.SetNull("ORD");
						} else {
							_inspectionTypeBaseData.SetNotNull("ORD");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] {name, "System.Int16", Convert.ToString(value)} ));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Overridden method for adding the default value in the appropriate place inside the 
		/// data storage area for this object.  This method will be used only by the 
		/// ComponentData to help optimize memory use.  In a traditional implementation
		/// that isn't ComponentData-batched, you might use this method
		/// to set up a default line item object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
			_inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
			_inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
			_inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
			_inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}
		#endregion
	} // End of InspectionTypeBase class
} // End of namespace
