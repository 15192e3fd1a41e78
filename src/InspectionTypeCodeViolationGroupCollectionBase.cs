using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Planning
{
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IInspectionTypeCodeViolationGroupCollectionBase
	{
		private InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData();
		
		public InspectionTypeCodeViolationGroupCollectionBase() : base()
		{
			m_sTableName = "PLANINSPTYPECODEVIOLGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANINSPCODEVIOLGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APPLANINSPTYPEKEY"));
			SetDefaultValues();
		}
		
		public InspectionTypeCodeViolationGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANINSPTYPECODEVIOLGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANINSPCODEVIOLGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APPLANINSPTYPEKEY"));
			SetDefaultValues();		
		}
		
		protected override string ChildMoniker
		{
			get{ return "Welririx.CDR.Planning.InspectionTypeCodeViolationGroup";}
		}

		#region Public Properties

		/// <summary>
		/// Inspection Type Code Violation Group
		/// </summary>	
		public virtual string CodeViolationGroup
		{
			get 
			{
				if(CanAutoLoad("CODEVIOLGRP")==true)
					LoadByKey();
					
				return _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP; 
			}

			set 
			{
				if(CanAutoLoad("CODEVIOLGRP")==true)
					LoadByKey();
					
				bool bRaiseEvent = false;

				if(_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != value) 
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					bRaiseEvent = true;
					IsValid = false;
					if(Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
					}
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
				}

				if(bRaiseEvent == true) 
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}

		/// <summary>
		/// Inspection Type
		/// </summary>	
		public virtual int InspectionType
		{
			get 
			{
				if(CanAutoLoad("APPLANINSPTYPEKEY")==true)
					LoadByKey();
					
				return _inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY; 
			}

			set 
			{
				if(CanAutoLoad("APPLANINSPTYPEKEY")==true)
					LoadByKey();
					
				bool bRaiseEvent = false;

				if(_inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY != value) 
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("APPLANINSPTYPEKEY");
					bRaiseEvent = true;
					IsValid = false;
					if(Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
					}
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("APPLANINSPTYPEKEY");
					_inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPLANINSPTYPEKEY");
					_inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = value;
				}

				if(bRaiseEvent == true) 
				{
					InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Inspection Type Code Violation Group Key
		/// </summary>	
		public virtual int InspectionTypeCodeViolationGroupKey
		{
			get { return _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY; }

			set 
			{  
				bool bRaiseEvent = false;
				bool bNotifyParent = false;
				if(_inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY != value) 
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("PLANINSPCODEVIOLGRPKEY");
					bRaiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("PLANINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("PLANINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = value;
				}
				if(bNotifyParent == true)
				{
					NotifyParent();
				}
				if(bRaiseEvent == true) 
				{
					InternalOnPropertyChanged("PLANINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY);
				}
			}
		}
		#endregion // Public Properties
		
		#region public Properties

		///<summary>
		///Gets the system license.
		///</summary>
		///<value>The system license.</value>
		///<returns>A String value containing the system license.</returns>
		///<remarks>Any component that returns a value for system license is
		///affected by the server license file. If the SystemLicense is "General",
		///then you always have permission to load and use the component. Otherwise,
		///the server looks at the settings in the License.plc or License.cfg file
		///to tell it what modules a user has access to.</remarks>
		public override string SystemLicense { get { return "CDR Planning"; } }

		/// <summary>This property allows a schema to access the data in our private storage classes.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore { get { return _inspectionTypeCodeViolationGroupBaseData; } }
		#endregion
		
		#region Public Methods

		/// <summary>
		/// This method allows a programmer using Business Objects to get the value of any field exposed.
		/// Will load if the component is not loaded.
		/// </summary>
		/// <param name="name">Fieldname to retrieve.</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object info = null;

			switch(name.ToUpper())
			{
				case "CODEVIOLGRP":
					if(CanAutoLoad(name)==true)
						LoadByKey();
					
					info = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;

				case "PLANINSPCODEVIOLGRPKEY":
					info = _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY;
					break;
				case "APPLANINSPTYPEKEY":
					if(CanAutoLoad(name)==true)
						LoadByKey();
					
					info = _inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY;
					break;

				default:
					info = base.GetDataValue(name);
					break;
			}

			return info;
		}

		/// <summary>
		/// Retrieves a SchemaTable that describes the fields availale in this type of component.
		/// </summary>
		/// <param name="oTable">The SchemaTable object to retrieve.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves a SchemaTable that describes the fields availale in this type of component.
		/// </summary>
		/// <param name="oTable">The SchemaTable object to retrieve.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		/// <remarks>Useful in the context of polymorphic method calling.</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets fields by name.  Useful when processing data from a screen without knowing the component type.
		/// Auto-loads the Component if the value is retreived prior to the object being loaded.
		/// </summary>
		/// <param name="name">Field to set</param>
		/// <param name="value">New value</param>
		/// <returns>Result object indicating success or failure</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;

			switch(name.ToUpper())
			{

				case "CODEVIOLGRP":
					if(CanAutoLoad(name)==true)
						LoadByKey();
					
					if(value is string)
					{
						if((string)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
							_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
							InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("PLANINSPCODEVIOLGRPKEY",NullDefault.IntDefault);
							}
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "PLANINSPCODEVIOLGRPKEY":
					if(value is int)
					{
						if((int)value != _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("PLANINSPCODEVIOLGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("PLANINSPCODEVIOLGRPKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("PLANINSPCODEVIOLGRPKEY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPLANINSPTYPEKEY":
					if(CanAutoLoad(name)==true)
						LoadByKey();
					
					if(value is int)
					{
						if((int)value != _inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("APPLANINSPTYPEKEY");
							IsValid = false;
							_inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY);
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("PLANINSPCODEVIOLGRPKEY",NullDefault.IntDefault);
							}
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("APPLANINSPTYPEKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPLANINSPTYPEKEY");
						}
					}
					else
					{
						theResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				default:
					theResult = base.SetDataValue(name, value);
					break;
			}

			return theResult;
		}
		
		/// <summary>
		/// Initializes all fields to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
