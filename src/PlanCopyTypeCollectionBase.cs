using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanCopyTypeCollectionBase : ComponentCodeCollection, IPlanCopyTypeCollectionBase
	{
		/// <summary>
		/// This is a collection that holds &amp; provides methods relating to the PlanCopyType class.
		/// </summary>
		public PlanCopyTypeCollectionBase()
			: base()
		{
			m_sTableName = "PLANNINGPLANCOPYTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		
		public PlanCopyTypeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANNINGPLANCOPYTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// Get the specific DataValues moniker for the objects this collection contains.
		/// </summary>
		/// <value>The name of the child.</value>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.PlanCopyType"; }
		}
		
		private PlanCopyTypeBase.PlanCopyTypeBaseData _planCopyTypeBaseData = new PlanCopyTypeBase.PlanCopyTypeBaseData();
		
		/// <summary>
		/// Get/Set code value.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _planCopyTypeBaseData.CODE;
			}
			
			set
			{
				bool blnChanged = false;
				bool blnSetDirty = false;
				
				if ( !(_planCopyTypeBaseData.CODE == value) )
				{
					_planCopyTypeBaseData.SetDirty("CODE");
					blnSetDirty = true;
					
					// flag not valid
					this.IsValid = false;
					this.IsLoaded = false;
					
					blnChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_planCopyTypeBaseData.SetNull("CODE");
					_planCopyTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_planCopyTypeBaseData.SetNotNull("CODE");
					_planCopyTypeBaseData.CODE = value;
				}
				
				if(blnChanged)
				{
					NotifyParent();
				}

				if(blnSetDirty)
				{
					InternalOnPropertyChanged(@"CODE", _planCopyTypeBaseData.CODE);
				}
			}
		}
		
		/// <summary>
		/// Overridden: Gets the system license.
		/// </summary>
		/// <value>The system license.</value>
		public override string SystemLicense
		{
			get
			{
				return @"CDR Planning";
			}
		}
		
		/// <summary>
		/// Returns the same data as GetDataValues()
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Debug)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planCopyTypeBaseData; }
		}
		
		/// <summary>
		/// Returns the value at the specified property.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			
			switch (name.ToUpper())
			{
				case @"CODE":
				{
					oValue = _planCopyTypeBaseData.CODE;
					break;
				}
			
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}
		
		/// <summary>
		/// Gets the schema table representing this xml class.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyTypeBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Executes GetSchemaTable().
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets the value at the given name.
		/// </summary>
		/// <param name="name">name of the property value</param>
		public override Result SetDataValue(string name, object value)
		{
			Result setDataResult = Result.Success;
		
			switch (name.ToUpper())
			{
				case @"CODE":
				{
					if (value is string)
					{
						if (!(_planCopyTypeBaseData.CODE == (string)value))
						{
							_planCopyTypeBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_planCopyTypeBaseData.CODE = (string)value;
							NotifyParent();
							
							InternalOnPropertyChanged(@"CODE", _planCopyTypeBaseData.CODE);
						}
						
						if (IsEmptyValue(value))
						{
							_planCopyTypeBaseData.SetNull("CODE");
						}
						else
						{
							_planCopyTypeBaseData.SetNotNull("CODE");
						}
						
					}
					else
					{
						setDataResult = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				}
			
				default:
				{
					setDataResult = base.SetDataValue(name, value);
					break;
				}
			}
			return setDataResult;
		}
		
		/// <summary>
		/// Sets default values to the values they should be when a new item is created.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.CODE = NullDefault.StringDefault;
			_planCopyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_planCopyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.MODBY = NullDefault.StringDefault;
			_planCopyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
