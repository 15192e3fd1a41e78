using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This is the auto generated 
	/// base implementation of the ReviewTypeCollectionBase class.
	/// </summary>
	[GeneratedCode("Northwind Works - Civic Platform Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCollectionBase : ComponentCollection, IReviewTypeCollectionBase
	{
		#region Member Variables
		private ReviewTypeBase.ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBase.ReviewTypeBaseData();
		#endregion

		#region Constructors
		public ReviewTypeCollectionBase()
		{
			m_sTableName = "PLANREVIEWTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName,"APPLANREVIEWTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"APPLANDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			this.SetDefaultValues();
		}

		public ReviewTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANREVIEWTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName,"APPLANREVIEWTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"APPLANDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			this.SetDefaultValues();
		}

		#endregion

		#region ChildMoniker
		protected override string ChildMoniker
		{
			get 
			{
				return "Welririx.CDR.Planning.ReviewType";
			}
		}
		#endregion

		#region Properties
		public virtual int AddOnConditionFormula
		{
			get
			{
				if (base.CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }
				return _reviewTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if (base.CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }
				bool bPropChanged = false;
				if (_reviewTypeBaseData.ADDCONDFRMLA != value)
				{
					_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
					bPropChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("ADDCONDFRMLA");
					_reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA"); 
					_reviewTypeBaseData.ADDCONDFRMLA = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA",_reviewTypeBaseData.ADDCONDFRMLA);
				}
			}
		}
		
		public virtual int AddOnProcessState
		{
			get
			{
				if (base.CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }
				return _reviewTypeBaseData.APPLANPROCESSSTATEKEY;
			}
			set
			{
				if (base.CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }
				bool bPropChanged = false;
				if (_reviewTypeBaseData.APPLANPROCESSSTATEKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					bPropChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
					_reviewTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY"); 
					_reviewTypeBaseData.APPLANPROCESSSTATEKEY = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY",_reviewTypeBaseData.APPLANPROCESSSTATEKEY);
				}
			}
		}
		
		public virtual int ApplicationType
		{
			get
			{
				if (base.CanAutoLoad("APPLANDEFNKEY")) { LoadByKey(); }
				return _reviewTypeBaseData.APPLANDEFNKEY;
			}
			set
			{
				if (base.CanAutoLoad("APPLANDEFNKEY")) { LoadByKey(); }
				bool bPropChanged = false;
				if (_reviewTypeBaseData.APPLANDEFNKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APPLANDEFNKEY");
					bPropChanged = true;
					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						ReviewTypeKey = NullDefault.IntDefault;
					}

				}
				
				if(Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APPLANDEFNKEY");
					_reviewTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APPLANDEFNKEY"); 
					_reviewTypeBaseData.APPLANDEFNKEY = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("APPLANDEFNKEY",_reviewTypeBaseData.APPLANDEFNKEY);
				}
			}
		}
		
		public virtual int AssignmentGroupFormula
		{
			get
			{
				if (base.CanAutoLoad("ASSGNGRPFRMLA")) { LoadByKey(); }
				return _reviewTypeBaseData.ASSGNGRPFRMLA;
			}
			set
			{
				if (base.CanAutoLoad("ASSGNGRPFRMLA")) { LoadByKey(); }
				bool bPropChanged = false;
				if (_reviewTypeBaseData.ASSGNGRPFRMLA != value)
				{
					_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					bPropChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
					_reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA"); 
					_reviewTypeBaseData.ASSGNGRPFRMLA = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("ASSGNGRPFRMLA",_reviewTypeBaseData.ASSGNGRPFRMLA);
				}
			}
		}
		
		public virtual string Department
		{
			get
			{
				if (base.CanAutoLoad("DEPT")) { LoadByKey(); }
				return _reviewTypeBaseData.DEPT;
			}
			set
			{
				if (base.CanAutoLoad("DEPT")) { LoadByKey(); }
				bool bPropChanged = false;
				if (_reviewTypeBaseData.DEPT != value)
				{
					_reviewTypeBaseData.SetDirty("DEPT");
					bPropChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("DEPT");
					_reviewTypeBaseData.DEPT = NullDefault.StringDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("DEPT"); 
					_reviewTypeBaseData.DEPT = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("DEPT",_reviewTypeBaseData.DEPT);
				}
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
				bool bParentPropChanged = false;
				bool bPropChanged = false;
				if (_reviewTypeBaseData.APPLANREVIEWTYPEKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
					bPropChanged = true;
					base.IsValid = false;
					IsLoaded = false;
					bParentPropChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APPLANREVIEWTYPEKEY");
					_reviewTypeBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY"); 
					_reviewTypeBaseData.APPLANREVIEWTYPEKEY = value;
				}
				if (bParentPropChanged)
				{
					NotifyParent();
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("APPLANREVIEWTYPEKEY",_reviewTypeBaseData.APPLANREVIEWTYPEKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get{
				return "CDR Planning";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._reviewTypeBaseData;
			}
		}
		
		public override object GetDataValue(string name)
		{
			object objReturnValue = null;
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					objReturnValue = _reviewTypeBaseData.ADDCONDFRMLA;	
					break; 
				}
				case "APPLANDEFNKEY" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					objReturnValue = _reviewTypeBaseData.APPLANDEFNKEY;	
					break; 
				}
				case "APPLANPROCESSSTATEKEY" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					objReturnValue = _reviewTypeBaseData.APPLANPROCESSSTATEKEY;	
					break; 
				}
				case "APPLANREVIEWTYPEKEY" : 
				{
					objReturnValue = _reviewTypeBaseData.APPLANREVIEWTYPEKEY;	
					break; 
				}
				case "ASSGNGRPFRMLA" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					objReturnValue = _reviewTypeBaseData.ASSGNGRPFRMLA;	
					break; 
				}
				case "DEPT" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					objReturnValue = _reviewTypeBaseData.DEPT;	
					break; 
				}
				default:
					objReturnValue = base.GetDataValue(name);
					break;
			}
			
			return objReturnValue;
		}
		
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			return ReviewTypeBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result objReturnValue = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
						{
							_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewTypeBaseData.ADDCONDFRMLA = (int)value;
							base.InternalOnPropertyChanged("ADDCONDFRMLA",_reviewTypeBaseData.ADDCONDFRMLA);
						}
						if (Component.IsEmptyValue(value))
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
						objReturnValue = new Result(028011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new String[] {name, "Int32", Convert.ToString(value)}));
					}
					break; 
				}
				case "APPLANDEFNKEY" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APPLANDEFNKEY)
						{
							_reviewTypeBaseData.SetDirty("APPLANDEFNKEY");
							IsValid = false;
							_reviewTypeBaseData.APPLANDEFNKEY = (int)value;
							base.InternalOnPropertyChanged("APPLANDEFNKEY",_reviewTypeBaseData.APPLANDEFNKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPLANREVIEWTYPEKEY",NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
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
						objReturnValue = new Result(028011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new String[] {name, "Int32", Convert.ToString(value)}));
					}
					break; 
				}
				case "APPLANPROCESSSTATEKEY" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APPLANPROCESSSTATEKEY)
						{
							_reviewTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							_reviewTypeBaseData.APPLANPROCESSSTATEKEY = (int)value;
							base.InternalOnPropertyChanged("APPLANPROCESSSTATEKEY",_reviewTypeBaseData.APPLANPROCESSSTATEKEY);
						}
						if (Component.IsEmptyValue(value))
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
						objReturnValue = new Result(028011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new String[] {name, "Int32", Convert.ToString(value)}));
					}
					break; 
				}
				case "APPLANREVIEWTYPEKEY" : 
				{
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APPLANREVIEWTYPEKEY)
						{
							_reviewTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
							base.IsValid = false;
							IsLoaded = false;
							_reviewTypeBaseData.APPLANREVIEWTYPEKEY = (int)value;
							NotifyParent();
							base.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY",_reviewTypeBaseData.APPLANREVIEWTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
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
						objReturnValue = new Result(028011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new String[] {name, "Int32", Convert.ToString(value)}));
					}
					break; 
				}
				case "ASSGNGRPFRMLA" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
						{
							_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
							base.InternalOnPropertyChanged("ASSGNGRPFRMLA",_reviewTypeBaseData.ASSGNGRPFRMLA);
						}
						if (Component.IsEmptyValue(value))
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
						objReturnValue = new Result(028011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new String[] {name, "Int32", Convert.ToString(value)}));
					}
					break; 
				}
				case "DEPT" : 
				{
					if(base.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.DEPT)
						{
							_reviewTypeBaseData.SetDirty("DEPT");
							_reviewTypeBaseData.DEPT = (string)value;
							base.InternalOnPropertyChanged("DEPT",_reviewTypeBaseData.DEPT);
						}
						if (Component.IsEmptyValue(value))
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
						objReturnValue = new Result(028011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",new String[] {name, "String", Convert.ToString(value)}));
					}
					break; 
				}
				default:
					objReturnValue = base.SetDataValue(name, value);
					break;
			}
			return objReturnValue;
		}
		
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

		#endregion
	}


	[Serializable()]
	public class ReviewTypeCollection : ReviewTypeCollectionBase, IReviewTypeCollection
	{
		// Constructors
		public ReviewTypeCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		public ReviewTypeCollection()
		{
		}		
	}
}
