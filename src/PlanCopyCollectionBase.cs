using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The base collection class for Welririx.CDR.Planning.PlanCopy components, which represents a collection
	/// of business domain components that are retrieved from a data source (typically a database).
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanCopyCollectionBase : ComponentCollection, IPlanCopyCollectionBase

	{
		
		private PlanCopyBase.PlanCopyBaseData _planCopyBaseData = new PlanCopyBase.PlanCopyBaseData();

		///
		/// The default constructor of the PlanCopyCollectionBase class
		///		
		public PlanCopyCollectionBase() : base() 
		{
			m_sTableName = "PLANNINGPLANCOPY";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANNINGPLANCOPYKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COPYID"));
			IDColumns.Add(new DBRef(m_sTableName, "COPYNO"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANCOPYTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
			base.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			// Default values
			SetDefaultValues();
		}
		
		
		
		
		/// <summary>
		/// The constructor used for serializing a Welririx.CDR.Planning.PlanCopy collection. 
		/// </summary>
		/// <param name="info">The SerializationInfo object</param>
		/// <param name="context">The StreamingContext object</param>				
		public PlanCopyCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "PLANNINGPLANCOPY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANNINGPLANCOPYKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "COPYID"));
			this.IDColumns.Add(new DBRef(m_sTableName, "COPYNO"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PLANCOPYTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "VERSION"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			SetDefaultValues();
 		}

 		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanCopy";
			}
		}
		
		/// <summary>
		/// Gets or sets the PlanCopyKey
		/// </summary>
		public virtual int PlanCopyKey
		{
			get
			{
				return _planCopyBaseData.PLANNINGPLANCOPYKEY;
			}
			set
			{
				bool bWasValid = false;
				bool bWasDirty = false;

				if (_planCopyBaseData.PLANNINGPLANCOPYKEY != value)
				{            
					_planCopyBaseData.SetDirty("PLANNINGPLANCOPYKEY");
					bWasDirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bWasValid = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("PLANNINGPLANCOPYKEY"); 
					_planCopyBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault; 
	
				}
				else
				{
					_planCopyBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
					_planCopyBaseData.PLANNINGPLANCOPYKEY = value; 
				}

				if (bWasValid) { NotifyParent(); }
				if (bWasDirty) { InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", this._planCopyBaseData.PLANNINGPLANCOPYKEY); }
			}
		}
		
		/// <summary>
		/// Gets or sets the PlanCopyType
		/// </summary>
		public virtual string PlanCopyType
		{
			get
			{
				if (CanAutoLoad("PLANCOPYTYPE"))
				{
					LoadByKey();
				}
				return _planCopyBaseData.PLANCOPYTYPE;
			}
			set
			{
				if (CanAutoLoad("PLANCOPYTYPE"))
				{
					LoadByKey();
				}
				bool bWasDirty = false;
				
				if (_planCopyBaseData.PLANCOPYTYPE != value)
				{            
					_planCopyBaseData.SetDirty("PLANCOPYTYPE");
					bWasDirty = true;
					this.IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						PlanCopyKey = NullDefault.IntDefault;
					}
				}
	
				if (Component.IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("PLANCOPYTYPE");
					_planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault; 
				}
				else
				{
					_planCopyBaseData.SetNotNull("PLANCOPYTYPE");
					_planCopyBaseData.PLANCOPYTYPE = value; 
				}
				if (bWasDirty) { InternalOnPropertyChanged("PLANCOPYTYPE", this._planCopyBaseData.PLANCOPYTYPE); }
			}
		}
		
		/// <summary>
		/// Gets or sets the PlanningApplication
		/// </summary>
		public virtual int PlanningApplication
		{
			get
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}
				return _planCopyBaseData.APPLANKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}
				bool bWasDirty = false;
				
				if (_planCopyBaseData.APPLANKEY != value)
				{            
					_planCopyBaseData.SetDirty("APPLANKEY");
					bWasDirty = true;
					this.IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						PlanCopyKey = NullDefault.IntDefault;
					}
				}
	
				if (Component.IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("APPLANKEY");
					_planCopyBaseData.APPLANKEY = NullDefault.IntDefault; 
				}
				else
				{
					_planCopyBaseData.SetNotNull("APPLANKEY");
					_planCopyBaseData.APPLANKEY = value; 
				}
				if (bWasDirty) { InternalOnPropertyChanged("APPLANKEY", this._planCopyBaseData.APPLANKEY); }
			}
		}
		
		/// <summary>
		/// Gets or sets the Reviewer
		/// </summary>
		public virtual string Reviewer
		{
			get
			{
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
				return _planCopyBaseData.REVIEWER;
			}
			set
			{
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
				bool bWasDirty = false;
				
				if (_planCopyBaseData.REVIEWER != value)
				{            
					_planCopyBaseData.SetDirty("REVIEWER");
					bWasDirty = true;
				}
	
				if (Component.IsEmptyValue(value))
				{
					_planCopyBaseData.SetNull("REVIEWER");
					_planCopyBaseData.REVIEWER = NullDefault.StringDefault; 
				}
				else
				{
					_planCopyBaseData.SetNotNull("REVIEWER");
					_planCopyBaseData.REVIEWER = value; 
				}
				if (bWasDirty) { InternalOnPropertyChanged("REVIEWER", this._planCopyBaseData.REVIEWER); }
			}
		}
		

		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._planCopyBaseData;
			}
		}
		
		/// <summary>
		/// Gets the value of the component data field that corresponds to the
		/// passed in DataName field.
		/// </summary>
		/// <param name="name">The name of the DataName field that corresponds to the desired data field</param>				
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "PLANNINGPLANCOPYKEY" :
					value = _planCopyBaseData.PLANNINGPLANCOPYKEY;
					break;
				case "PLANCOPYTYPE" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _planCopyBaseData.PLANCOPYTYPE;
					break;
				case "APPLANKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _planCopyBaseData.APPLANKEY;
					break;
				case "REVIEWER" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _planCopyBaseData.REVIEWER;
					break;
			default :
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		
		/// <summary>
		/// Gets the schema table that provides metadata for this component.
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>The result of the operation</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return PlanCopyBase.GetSchemaTable(out oTable);	
		}
		
		/// <summary>
		/// Gets the schema table that provides metadata for this component.
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>The result of the operation</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return PlanCopyBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets the value for the passed in DataName field. The field's type
		/// must match the underlying data type defined or a Result will be returned which 
		/// indicates the problem. A special case exception is made for e.g. string data defined as
		/// numeric data which the string value evaluates to a number.
		/// e.g.
		/// int i = 5;
		/// string sVal = "5";
		/// i == sVal = true;
		/// i.Equals(sVal) == false
		/// </summary>
		/// <param name="name">The name of the DataName field for which to set the value</param>
		/// <param name="value">The new value</param>
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;
				
			switch (name.ToUpper())
			{
				case "PLANNINGPLANCOPYKEY" :
					if (value is System.Int32)
					{
						if ((int)value != this._planCopyBaseData.PLANNINGPLANCOPYKEY)
						{
							_planCopyBaseData.SetDirty("PLANNINGPLANCOPYKEY");
							this.IsValid = false;
		    					IsLoaded = false;
							_planCopyBaseData.PLANNINGPLANCOPYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", this._planCopyBaseData.PLANNINGPLANCOPYKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planCopyBaseData.SetNull("PLANNINGPLANCOPYKEY");
						}
						else
						{
							_planCopyBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PLANCOPYTYPE" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String || value == null)
					{
						if ((string)value != this._planCopyBaseData.PLANCOPYTYPE)
						{
							_planCopyBaseData.SetDirty("PLANCOPYTYPE");
							this.IsValid = false;
							_planCopyBaseData.PLANCOPYTYPE = (string)value;
							InternalOnPropertyChanged("PLANCOPYTYPE", this._planCopyBaseData.PLANCOPYTYPE);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("PLANNINGPLANCOPYKEY", NullDefault.IntDefault); 
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_planCopyBaseData.SetNull("PLANCOPYTYPE");
						}
						else
						{
							_planCopyBaseData.SetNotNull("PLANCOPYTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "APPLANKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != this._planCopyBaseData.APPLANKEY)
						{
							_planCopyBaseData.SetDirty("APPLANKEY");
							this.IsValid = false;
							_planCopyBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged("APPLANKEY", this._planCopyBaseData.APPLANKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("PLANNINGPLANCOPYKEY", NullDefault.IntDefault); 
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_planCopyBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_planCopyBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REVIEWER" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String || value == null)
					{
						if ((string)value != this._planCopyBaseData.REVIEWER)
						{
							_planCopyBaseData.SetDirty("REVIEWER");
							_planCopyBaseData.REVIEWER = (string)value;
							InternalOnPropertyChanged("REVIEWER", this._planCopyBaseData.REVIEWER);
						}
						if (Component.IsEmptyValue(value))
						{
							_planCopyBaseData.SetNull("REVIEWER");
						}
						else
						{
							_planCopyBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
			default :
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}
		
		/// <summary>
		/// Sets the default values for this Welririx.CDR.Planning.PlanCopy object
		/// </summary>
		public override void SetDefaultValues()
		{
			this._planCopyBaseData.ADDBY =  NullDefault.StringDefault;
			this._planCopyBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
			this._planCopyBaseData.APPLANKEY =  NullDefault.IntDefault;
			this._planCopyBaseData.COPYID =  NullDefault.StringDefault;
			this._planCopyBaseData.COPYNO =  NullDefault.IntDefault;
			this._planCopyBaseData.COPYSTATUS =  NullDefault.IntDefault;
			this._planCopyBaseData.COPYSTATUSDTTM =  NullDefault.DateTimeDefault;
			this._planCopyBaseData.CURRENTLOC =  NullDefault.StringDefault;
			this._planCopyBaseData.CURRENTLOCDTTM =  NullDefault.DateTimeDefault;
			this._planCopyBaseData.DESCRIPTION =  NullDefault.StringDefault;
			this._planCopyBaseData.MODBY =  NullDefault.StringDefault;
			this._planCopyBaseData.MODDTTM =  NullDefault.DateTimeDefault;
			this._planCopyBaseData.PLANCOPYTYPE =  NullDefault.StringDefault;
			this._planCopyBaseData.PLANNINGPLANCOPYKEY =  NullDefault.IntDefault;
			this._planCopyBaseData.REVIEWER =  NullDefault.StringDefault;
			this._planCopyBaseData.VERSION =  NullDefault.StringDefault;
			base.SetDefaultValues(); 
		}
	}


	[Serializable()]
	public partial class PlanCopyCollection : PlanCopyCollectionBase, IPlanCopyCollection
	{
		public PlanCopyCollection() : base() {}
		public PlanCopyCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}	
}
