namespace Welririx.CDR.Planning
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	[GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationTypeCategoryCollectionBase : ComponentCollection, IApplicationTypeCategoryCollectionBase
	{
		private ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData = new ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData();




		public ApplicationTypeCategoryCollectionBase()
		{
			m_sTableName = "PLANAPPLTYPECAT";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,@"PLANAPPLTYPECATKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"CATNAME"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PARENT"));
			SetDefaultValues();
		}

		public ApplicationTypeCategoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "PLANAPPLTYPECAT";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,@"PLANAPPLTYPECATKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"CATNAME"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PARENT"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.ApplicationTypeCategory";
			}
		}

		public virtual int ApplicationTypeCategoryKey
		{
			get
			{
				return (int)_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY;
			}


			set
			{
				bool raise_OnUserChanged = false;
				bool raise_OnPropertyChanged = false;
				if( _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY != value )
				{
					_applicationTypeCategoryBaseData.SetDirty("PLANAPPLTYPECATKEY");
					raise_OnPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					raise_OnUserChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationTypeCategoryBaseData.SetNull("PLANAPPLTYPECATKEY");
					_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeCategoryBaseData.SetNotNull("PLANAPPLTYPECATKEY");
					_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = value;
				}
				
				if( raise_OnUserChanged ) NotifyParent();
				if( raise_OnPropertyChanged ) 
				{
					InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY);
					
				}
			}
		}

		public virtual int ParentCategory
		{
			get
			{
				if ( CanAutoLoad("PARENT") ) LoadByKey();
				return (int)_applicationTypeCategoryBaseData.PARENT;
			}


			set
			{
				if ( CanAutoLoad("PARENT") ) LoadByKey();
				bool raise_OnUserChanged = false;
				if( _applicationTypeCategoryBaseData.PARENT != value )
				{
					_applicationTypeCategoryBaseData.SetDirty("PARENT");
					raise_OnUserChanged = true;
					this.IsValid = false;
					if (IsEmptyValue(value))
					{
						this.ApplicationTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_applicationTypeCategoryBaseData.SetNull("PARENT");
					_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeCategoryBaseData.SetNotNull("PARENT");
					_applicationTypeCategoryBaseData.PARENT = value;
				}
				
				if( raise_OnUserChanged ) InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
			}
		}


		public override string SystemLicense
		{
			get
			{
				return @"CDR Planning";
			}
		}



		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.RemoteInstance)]
		public override IComponentData UnderlyingDataStore{get{return _applicationTypeCategoryBaseData;}}


		public override object GetDataValue(string name)
		{
			
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "PARENT":
					if ( CanAutoLoad(name) ) LoadByKey();
					returnValue = _applicationTypeCategoryBaseData.PARENT;
					break;
				case "PLANAPPLTYPECATKEY":
					returnValue = _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY;
					break;
				
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "PARENT":
					if ( CanAutoLoad(name) ) LoadByKey();
					if (value is int) 
					{
						if ((int)value != _applicationTypeCategoryBaseData.PARENT )
						{
							_applicationTypeCategoryBaseData.SetDirty("PARENT");
							this.IsValid = false;
							_applicationTypeCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
							if (IsEmptyValue(value))
							{
								this.SetDataValue("PLANAPPLTYPECATKEY",NullDefault.IntDefault);
							}
						}
				
						if (IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("PARENT");
							
						}else{
							_applicationTypeCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name,@"System.Int32",Convert.ToString(value)}));
					}
					break;
				
				case "PLANAPPLTYPECATKEY":
					if (value is int) 
					{
						if ((int)value != _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY )
						{
							_applicationTypeCategoryBaseData.SetDirty("PLANAPPLTYPECATKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY);
						}
				
						if (IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("PLANAPPLTYPECATKEY");
							
						}else{
							_applicationTypeCategoryBaseData.SetNotNull("PLANAPPLTYPECATKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name,@"System.Int32",Convert.ToString(value)}));
					}
					break;
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_applicationTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
	}

	[Serializable]
	public class ApplicationTypeCategoryCollection : ApplicationTypeCategoryCollectionBase, IApplicationTypeCategoryCollection
	{
		
		public ApplicationTypeCategoryCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{

		}

		public ApplicationTypeCategoryCollection()
		{

		}
	}
}
