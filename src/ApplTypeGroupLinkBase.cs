#region Using directives

using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
#endregion

namespace Welririx.CDR.Planning
{
	[GeneratedCode("Planning Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplTypeGroupLinkBase : LinkComponent, IApplTypeGroupLinkBase
	{
		// Member variables

		protected static SchemaTable m_SchemaTable;
		private ApplTypeGroupLinkBaseData _applTypeGroupLinkBaseData = new ApplTypeGroupLinkBaseData();


		
		
		#region Constructors

		/// <summary>
		///  Creates a new instance of the ApplTypeGroupLink class.
		/// </summary>
		public ApplTypeGroupLinkBase():
			base()
		{
			m_sTableName = "PLANAPPLTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLTYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));

			SetDefaultValues();
		}

		/// <summary>
		/// Creates an instance of this object from previously serialized data.
		/// Warning: Use of this method could prevent proper object management. 
		/// </summary>
		/// <param name="info">A structure that contains all the information needed to reinstantiate the object.<param>
		/// <param name="context">Describes the source and destination of the given stream.</param>
		public ApplTypeGroupLinkBase(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			m_sTableName = "PLANAPPLTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLTYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));

			SetDefaultValues();
		}
		#endregion //Constructors





		#region Child objects and collections

		public virtual IApplicationType ApplicationType
		{
			get
			{	
				Result result = null;
				
				IComponent secondComponent = null;

				if (_applTypeGroupLinkBaseData.APPLTYPEKEY == NullDefault.IntDefault)
				{
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 1;
					_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
				}
				result = this.GetChild(
					"Welririx.CDR.Planning.ApplicationType", 
					"ApplicationType", ref secondComponent, true);
				if(result[0].Code == 30)
				{
					((IApplicationTypeBase) (IApplicationType) secondComponent).ApplicationTypeKey = 
						_applTypeGroupLinkBaseData.APPLTYPEKEY;
				}
				else if (secondComponent != null)
				{
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 
						((IApplicationTypeBase)(IApplicationType) secondComponent).ApplicationTypeKey;
					InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
				} 
				return (IApplicationType) secondComponent;
			}

			set
			{
				bool parentNotNotified = false;
				bool notifyListeners = false;
				
				if ((value == null && _applTypeGroupLinkBaseData.APPLTYPEKEY != NullDefault.IntDefault) | 
					(value != null && _applTypeGroupLinkBaseData.APPLTYPEKEY != 
					((IApplicationTypeBase) value).ApplicationTypeKey))
				{
					// mark as dirty
					_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
					notifyListeners = true;

					// mark as invalid and notify parent
					this.IsValid = false;
					this.IsLoaded = false;
					parentNotNotified = true;
				}

				if (value == null || ((IApplicationTypeBase) value).ApplicationTypeKey == 0)
				{			
					this.RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 1;								
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", (IComponent) value);
					_applTypeGroupLinkBaseData.APPLTYPEKEY = ((IApplicationTypeBase) value).ApplicationTypeKey;				
				}
				_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
				if (parentNotNotified) this.NotifyParent();// notify parent
				if (notifyListeners) InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
			}				
		
		}	

		public virtual IFilterGroup FilterGroup
		{
			get
			{	
				Result result = null;
				
				IComponent secondComponent = null;

				if (_applTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_applTypeGroupLinkBaseData.FILTERGRP = 1;
					_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				result = this.GetChild(
					"Welririx.CDR.Planning.FilterGroup", 
					"FilterGroup", ref secondComponent, true);
				if(result[0].Code == 30)
				{
					((IFilterGroupBase) (IFilterGroup) secondComponent).FilterGroupKey = 
						_applTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (secondComponent != null)
				{
					_applTypeGroupLinkBaseData.FILTERGRP = 
						((IFilterGroupBase)(IFilterGroup) secondComponent).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
				} 
				return (IFilterGroup) secondComponent;
			}

			set
			{
				bool parentNotNotified = false;
				bool notifyListeners = false;
				
				if ((value == null && _applTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) | 
					(value != null && _applTypeGroupLinkBaseData.FILTERGRP != 
					((IFilterGroupBase) value).FilterGroupKey))
				{
					// mark as dirty
					_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					notifyListeners = true;

					// mark as invalid and notify parent
					this.IsValid = false;
					this.IsLoaded = false;
					parentNotNotified = true;
				}

				if (value == null || ((IFilterGroupBase) value).FilterGroupKey == 0)
				{			
					this.RemoveChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup");
					_applTypeGroupLinkBaseData.FILTERGRP = 1;								
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", (IComponent) value);
					_applTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase) value).FilterGroupKey;				
				}
				_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (parentNotNotified) this.NotifyParent();// notify parent
				if (notifyListeners) InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
			}				
		
		}	
		#endregion //Child objects and collections



		/// <summary>
		/// Gets the system license.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		


		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientVisibilityLevel1)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applTypeGroupLinkBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result requiredResult		= Result.Success;
			Result additionalResult		= Result.Success;
			requiredResult				= base.CheckAllRequired();

			#region ApplicationType

			if (this.ApplicationType != null)
			{
				additionalResult = this.ApplicationType.CheckRequiredIDs();
			}

			if (this.ApplicationType == null || this.ApplicationType.IsNullRec || this.IsNull("APPLTYPEKEY") || 
				!additionalResult.IsSuccess)
			{
				requiredResult = requiredResult.Add(additionalResult);
				requiredResult = requiredResult.Add(
					new Welririx.Core.Result(
						4604000, ResultSeverity.Critical, 
						this.LoadLocalString("Component_ErrorRequired", 
						new string[] {"ApplicationType", "ApplTypeGroupLink"})));
			}
			#endregion
			#region FilterGroup

			if (this.FilterGroup != null)
			{
				additionalResult = this.FilterGroup.CheckRequiredIDs();
			}

			if (this.FilterGroup == null || this.FilterGroup.IsNullRec || this.IsNull("FILTERGRP") || 
				!additionalResult.IsSuccess)
			{
				requiredResult = requiredResult.Add(additionalResult);
				requiredResult = requiredResult.Add(
					new Welririx.Core.Result(
						4604002, ResultSeverity.Critical, 
						this.LoadLocalString("Component_ErrorRequired", 
						new string[] {"FilterGroup", "ApplTypeGroupLink"})));
			}
			#endregion


			return requiredResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result childrenResult		= Result.Success;
			Result additionalResult		= Result.Success;

			childrenResult				= base.CheckChildrenInDatabase();

			#region ApplicationType

			if (this.ApplicationType != null)
			{
				additionalResult = this.ApplicationType.CheckInDatabase();
				if (!additionalResult.IsSuccess)
				{
					childrenResult = childrenResult.Add(
						new Welririx.Core.Result(
							4604001, ResultSeverity.Critical, 
							this.LoadLocalString("Component_ErrorInvalidRecord", 
							new string[] {"ApplicationType"})));
					childrenResult = childrenResult.Add(additionalResult);

				}
				else if (this.IsDirty("APPLTYPEKEY") && 
					(!this.ApplicationType.IsEffective && this.ApplicationType.IsLoaded))
				{
					childrenResult = childrenResult.Add(
						new Welririx.Core.Result(
							2029, ResultSeverity.Critical, 
							this.LoadLocalString("Component_ErrorNotEffective", 
							new string[] {"ApplicationType"})));
				}
				else
				{
					// Reset the reference to reset the Foreign Key value in the child.
					this.ApplicationType = this.ApplicationType;
				}
			}

			#endregion
			#region FilterGroup

			if (this.FilterGroup != null)
			{
				additionalResult = this.FilterGroup.CheckInDatabase();
				if (!additionalResult.IsSuccess)
				{
					childrenResult = childrenResult.Add(
						new Welririx.Core.Result(
							4604003, ResultSeverity.Critical, 
							this.LoadLocalString("Component_ErrorInvalidRecord", 
							new string[] {"FilterGroup"})));
					childrenResult = childrenResult.Add(additionalResult);

				}
				else if (this.IsDirty("FILTERGRP") && 
					(!this.FilterGroup.IsEffective && this.FilterGroup.IsLoaded))
				{
					childrenResult = childrenResult.Add(
						new Welririx.Core.Result(
							2029, ResultSeverity.Critical, 
							this.LoadLocalString("Component_ErrorNotEffective", 
							new string[] {"FilterGroup"})));
				}
				else
				{
					// Reset the reference to reset the Foreign Key value in the child.
					this.FilterGroup = this.FilterGroup;
				}
			}

			#endregion


			return childrenResult;
		}

		/// <summary>
		/// Gets a value based on a case insensitive property name.
		/// </summary>
		/// <param name="name">The name of the property</param>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (this.CanAutoLoad(name)) LoadByKey();
				returnValue = _applTypeGroupLinkBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (this.CanAutoLoad(name)) LoadByKey();
				returnValue = _applTypeGroupLinkBaseData.ADDDTTM;
				break;
			case "APPLTYPEKEY":
				returnValue = _applTypeGroupLinkBaseData.APPLTYPEKEY;
				break;
			case "FILTERGRP":
				returnValue = _applTypeGroupLinkBaseData.FILTERGRP;
				break;
			case "MODBY":
				if (this.CanAutoLoad(name)) LoadByKey();
				returnValue = _applTypeGroupLinkBaseData.MODBY;
				break;
			case "MODDTTM":
				if (this.CanAutoLoad(name)) LoadByKey();
				returnValue = _applTypeGroupLinkBaseData.MODDTTM;
				break;
			default:
				returnValue = base.GetDataValue(name);
				break;
			}
			return returnValue;
		}





		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result returnValue = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_APPLTYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_APPLTYPEGRP_APPLTYPE";
				relation.FromProdFamAndTable = "CDR.Planning.PLANAPPLTYPEGRPLINK";
				relation.FromKey = "APPLTYPEKEY";
				relation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				relation.ToKey = "APPLANDEFNKEY";
				relation.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_APPLTYPEGRP_APPLTYPE1" , relation);
			}
			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_FILTERGRP1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_APPLTYPEGRP_FILTERGRP";
				relation.FromProdFamAndTable = "CDR.Planning.PLANAPPLTYPEGRPLINK";
				relation.FromKey = "FILTERGRP";
				relation.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
				relation.ToKey = "PLANFILTERGRPKEY";
				relation.CommonID = "ApplicationTypeLinks";
				oFKRelationships.Add("FK_APPLTYPEGRP_FILTERGRP1" , relation);
			}
			return returnValue;
		}		
		/// <returns>The Welririx result object.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();  
						table.Name = "PLANAPPLTYPEGRPLINK";
						table.Owner = "CDR_Planning";
						table.CommonID = "ApplTypeGroupLink";
						table.ProductFamily = "CDR.Planning";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.Planning.ApplTypeGroupLink";
						table.TableType = TableType.Link | TableType.System; 
						// 
						// ADDBY
						// 
						SchemaColumn ADDBYColumn = new SchemaColumn();  
						ADDBYColumn.Name = "ADDBY";
						ADDBYColumn.CommonID = "AddedBy";
						ADDBYColumn.DataType = "V";
						ADDBYColumn.ParentObject = table;
						ADDBYColumn.Length = 30;
						ADDBYColumn.UseSearchOrder = 0;
						ADDBYColumn.ShowSearchOrder = 0;
						ADDBYColumn.DefaultValue = "";
						ADDBYColumn.HasCheckConstraint = false;
						table.Columns.Add("ADDBY", ADDBYColumn);
						// 
						// ADDDTTM
						// 
						SchemaColumn ADDDTTMColumn = new SchemaColumn();  
						ADDDTTMColumn.Name = "ADDDTTM";
						ADDDTTMColumn.CommonID = "AddedDateTime";
						ADDDTTMColumn.DataType = "T";
						ADDDTTMColumn.ParentObject = table;
						ADDDTTMColumn.Length = 0;
						ADDDTTMColumn.UseSearchOrder = 0;
						ADDDTTMColumn.ShowSearchOrder = 0;
						ADDDTTMColumn.DefaultValue = "GETDATE()";
						ADDDTTMColumn.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", ADDDTTMColumn);
						// 
						// APPLTYPEKEY
						// 
						SchemaColumn APPLTYPEKEYColumn = new SchemaColumn();   
						APPLTYPEKEYColumn.Name = "APPLTYPEKEY";
						APPLTYPEKEYColumn.CommonID = "ApplicationType";
						APPLTYPEKEYColumn.DataType = "I";
						APPLTYPEKEYColumn.ParentObject = table;
						APPLTYPEKEYColumn.Length = 0;
						APPLTYPEKEYColumn.UseSearchOrder = 0;
						APPLTYPEKEYColumn.ShowSearchOrder = 0;
						APPLTYPEKEYColumn.DefaultValue = "1";
						APPLTYPEKEYColumn.HasCheckConstraint = false;
						APPLTYPEKEYColumn.FKey = "CDR.Planning.PLANAPPLTYPE";
						APPLTYPEKEYColumn.FKeyAsCommonID = "CDR.Planning.ApplicationType";
						APPLTYPEKEYColumn.FKeyColName = "APPLANDEFNKEY";
						APPLTYPEKEYColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("APPLTYPEKEY");
						table.Columns.Add("APPLTYPEKEY", APPLTYPEKEYColumn);
						// 
						// FILTERGRP
						// 
						SchemaColumn FILTERGRPColumn = new SchemaColumn();   
						FILTERGRPColumn.Name = "FILTERGRP";
						FILTERGRPColumn.CommonID = "FilterGroup";
						FILTERGRPColumn.DataType = "I";
						FILTERGRPColumn.ParentObject = table;
						FILTERGRPColumn.Length = 0;
						FILTERGRPColumn.UseSearchOrder = 0;
						FILTERGRPColumn.ShowSearchOrder = 0;
						FILTERGRPColumn.DefaultValue = "1";
						FILTERGRPColumn.HasCheckConstraint = false;
						FILTERGRPColumn.FKey = "CDR.Planning.PLANFILTERGRP";
						FILTERGRPColumn.FKeyAsCommonID = "CDR.Planning.FilterGroup";
						FILTERGRPColumn.FKeyColName = "PLANFILTERGRPKEY";
						FILTERGRPColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("FILTERGRP");
						table.Columns.Add("FILTERGRP", FILTERGRPColumn);
						// 
						// MODBY
						// 
						SchemaColumn MODBYColumn = new SchemaColumn();  
						MODBYColumn.Name = "MODBY";
						MODBYColumn.CommonID = "LastModifiedBy";
						MODBYColumn.DataType = "V";
						MODBYColumn.ParentObject = table;
						MODBYColumn.Length = 30;
						MODBYColumn.UseSearchOrder = 0;
						MODBYColumn.ShowSearchOrder = 0;
						MODBYColumn.DefaultValue = "";
						MODBYColumn.HasCheckConstraint = false;
						table.Columns.Add("MODBY", MODBYColumn);
						// 
						// MODDTTM
						// 
						SchemaColumn MODDTTMColumn = new SchemaColumn();  
						MODDTTMColumn.Name = "MODDTTM";
						MODDTTMColumn.CommonID = "LastModifiedDateTime";
						MODDTTMColumn.DataType = "T";
						MODDTTMColumn.ParentObject = table;
						MODDTTMColumn.Length = 0;
						MODDTTMColumn.UseSearchOrder = 0;
						MODDTTMColumn.ShowSearchOrder = 0;
						MODDTTMColumn.DefaultValue = "";
						MODDTTMColumn.HasCheckConstraint = false;
						table.Columns.Add("MODDTTM", MODDTTMColumn);

						// Cache the newly created table.
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return returnValue;
		}

		/// <summary>
		/// Gets the table name of the child objects.
		/// </summary>
		/// <param name="sFKCommonID">Foreign Key CommonID of the child table</param>
		/// <returns>The table name.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}


		/// <returns>The Welririx result object.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;
			oTable = null;
			returnValue = GetSchemaTable(out oTable);
			if (returnValue.IsSuccess) returnValue = this.AppendParentClassColumnsToSchema(ref oTable);
			return returnValue;
		}

		/// <summary>
		/// Set the value for the specified property.
		/// </summary>
		/// <param name="name">Name of property</param>
		/// <param name="value">The new value for the property</param>
		public override Result SetDataValue(string name, object value)
		{
            Result returnValue = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (this.CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string) value != _applTypeGroupLinkBaseData.ADDBY)
					{
						_applTypeGroupLinkBaseData.SetDirty("ADDBY");
						_applTypeGroupLinkBaseData.ADDBY = (string) value;
						InternalOnPropertyChanged("ADDBY", (object)_applTypeGroupLinkBaseData.ADDBY);
					}
					if (IsEmptyValue(value)) 
					{
						_applTypeGroupLinkBaseData.SetNull("ADDBY");
					}
					else
					{
						_applTypeGroupLinkBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
                    returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", 
                        new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "ADDDTTM":
				if (this.CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime) value != _applTypeGroupLinkBaseData.ADDDTTM)
					{
						_applTypeGroupLinkBaseData.SetDirty("ADDDTTM");
						_applTypeGroupLinkBaseData.ADDDTTM = (DateTime) value;
						InternalOnPropertyChanged("ADDDTTM", (object)_applTypeGroupLinkBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value)) 
					{
						_applTypeGroupLinkBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_applTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
                    returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", 
                        new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "APPLTYPEKEY":
				if (value is Int32)
				{
					if ((int) value != _applTypeGroupLinkBaseData.APPLTYPEKEY)
					{
						_applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_applTypeGroupLinkBaseData.APPLTYPEKEY = (int) value;
						this.NotifyParent();
						InternalOnPropertyChanged("APPLTYPEKEY", (object)_applTypeGroupLinkBaseData.APPLTYPEKEY);
					}
					if (IsEmptyValue(value)) 
					{
						_applTypeGroupLinkBaseData.SetNull("APPLTYPEKEY");
					}
					else
					{
						_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
					}
				}
				else
				{
                    returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", 
                        new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "FILTERGRP":
				if (value is Int32)
				{
					if ((int) value != _applTypeGroupLinkBaseData.FILTERGRP)
					{
						_applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
						this.IsValid = false;
						this.IsLoaded = false;
						_applTypeGroupLinkBaseData.FILTERGRP = (int) value;
						this.NotifyParent();
						InternalOnPropertyChanged("FILTERGRP", (object)_applTypeGroupLinkBaseData.FILTERGRP);
					}
					if (IsEmptyValue(value)) 
					{
						_applTypeGroupLinkBaseData.SetNull("FILTERGRP");
					}
					else
					{
						_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
				}
				else
				{
                    returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", 
                        new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "MODBY":
				if (this.CanAutoLoad(name)) LoadByKey();
				if (value is string)
				{
					if ((string) value != _applTypeGroupLinkBaseData.MODBY)
					{
						_applTypeGroupLinkBaseData.SetDirty("MODBY");
						_applTypeGroupLinkBaseData.MODBY = (string) value;
						InternalOnPropertyChanged("MODBY", (object)_applTypeGroupLinkBaseData.MODBY);
					}
					if (IsEmptyValue(value)) 
					{
						_applTypeGroupLinkBaseData.SetNull("MODBY");
					}
					else
					{
						_applTypeGroupLinkBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
                    returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", 
                        new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "MODDTTM":
				if (this.CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime) value != _applTypeGroupLinkBaseData.MODDTTM)
					{
						_applTypeGroupLinkBaseData.SetDirty("MODDTTM");
						_applTypeGroupLinkBaseData.MODDTTM = (DateTime) value;
						InternalOnPropertyChanged("MODDTTM", (object)_applTypeGroupLinkBaseData.MODDTTM);
					}
					if (IsEmptyValue(value)) 
					{
						_applTypeGroupLinkBaseData.SetNull("MODDTTM");
					}
					else
					{
						_applTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
                    returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", 
                        new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			default:
                returnValue = base.SetDataValue(name, value);
				break;
			}
			return returnValue;
		}

		public override void SetDefaultValues()
		{
			_applTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_applTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_applTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}


		static object m_SchemaTableSync = new object();
		[GeneratedCode("Planning Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ApplTypeGroupLinkBaseData : ComponentData<ApplTypeGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPLTYPEKEY;
			public int FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;

			public ApplTypeGroupLinkBaseData() : base(6)
			{

			}

			/// <summary>
			/// Gets the column index based on name.
			/// </summary>
			/// <param name="name">The property name</param>
			/// <returns>The column index if applicable; otherwise, -1.</returns>
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					returnValue = 0;
					break;
				case "ADDDTTM":
					returnValue = 1;
					break;
				case "APPLTYPEKEY":
					returnValue = 2;
					break;
				case "FILTERGRP":
					returnValue = 3;
					break;
				case "MODBY":
					returnValue = 4;
					break;
				case "MODDTTM":
					returnValue = 5;
					break;
				}
				return returnValue;
			}
			protected override void Copy(ApplTypeGroupLinkBaseData from, ApplTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLTYPEKEY = from.APPLTYPEKEY;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
