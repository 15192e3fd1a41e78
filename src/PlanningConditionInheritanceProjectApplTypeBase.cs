using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	#region Business 
	#region PlanningConditionInheritanceProjectApplTypeBase 
	/// <summary>
	/// Base component for item ' PlanningConditionInheritanceProjectApplType '.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanningConditionInheritanceProjectApplTypeBase : 
			LinkComponent, 
			IPlanningConditionInheritanceProjectApplTypeBase
	{

		#region  declarations 
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private PlanningConditionInheritanceProjectApplTypeBase.PlanningConditionInheritanceProjectApplTypeBaseData _planningConditionInheritanceProjectApplTypeBaseData = new PlanningConditionInheritanceProjectApplTypeBase.PlanningConditionInheritanceProjectApplTypeBaseData();
		#endregion

		#region  constructors 

		/// <summary>
		/// Constructor.
		/// </summary>
		public PlanningConditionInheritanceProjectApplTypeBase() 
			: 
			base()
		{
			m_sTableName = "PLANPLCONDINHERITPROJAPPLTYPE";
			// set main primary key column - please update if schema is changed
			this.KeyColumns.Add (new DBRef("PLANPLCONDINHERITPROJAPPLTYPE", "PLANPLCNDINHRTPROJAPPLKEY"));
			
			// We need to add a ParentLinkage only if PrimaryKeys are different
			this.ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDINHERITKEY","APPLANPLCONDINHERITRULEKEY","PLANPLCONDINHERITRULE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public PlanningConditionInheritanceProjectApplTypeBase(SerializationInfo info, StreamingContext context) 
			: 
			base(info, context)
		{
			m_sTableName = "PLANPLCONDINHERITPROJAPPLTYPE";
			// set main primary key column - please update if schema is changed
			this.KeyColumns.Add (new DBRef("PLANPLCONDINHERITPROJAPPLTYPE", "PLANPLCNDINHRTPROJAPPLKEY"));
			
			// We need to add a ParentLinkage only if PrimaryKeys are different
			this.ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDINHERITKEY","APPLANPLCONDINHERITRULEKEY","PLANPLCONDINHERITRULE"));
			SetDefaultValues();
		}
		#endregion

		#region  component child methods 

		/// <summary>
		/// Get/Set the single 'Welririx.CDR.Project.ApplicationType' child.
		/// </summary>
		public virtual Welririx.CDR.Project.IApplicationType ApplicationType
		{
			get
			{
				if (this.CanAutoLoad("APPROJDEFNKEY")) this.LoadByKey();
				// Make sure this has a loaded value. 
				// GetChild( sMoniker, 'RefType Column Name', ref Child, bAutoLoad )
				Result oResult = null;
				Welririx.Core.Business.IComponent oChild = null;
			
				if ( _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY == NullDefault.IntDefault)
				{	// Special Case: Set a default value on the ref type field
					// if it is null, and it has a default value of '1'.
					_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = 1;
					_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPROJDEFNKEY");
				}
				oResult = this.GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref oChild, true);
				if( oResult[0].Code == 30)
				{	// record not found
					((Welririx.CDR.Project.IApplicationTypeBase)oChild).ApplicationTypeKey = _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY;
				}
				else if( oChild != null) 
				{
					_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = ((Welririx.CDR.Project.IApplicationTypeBase) oChild).ApplicationTypeKey;
					this.InternalOnPropertyChanged ("APPROJDEFNKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY);
				}
				return (Welririx.CDR.Project.IApplicationType) oChild;
			}
			set
			{
				if (this.CanAutoLoad("APPROJDEFNKEY")) this.LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY != NullDefault.IntDefault)) || ((value != null) && (_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY != value.ApplicationTypeKey)))
				{	// This value isn't the same as one of its relative's values.
					// it is probably a referential integrity problem but, that will
					// be discovered when trying to save.  We'll allow it for now.
					_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPROJDEFNKEY");
					bValueChanged = true;
				}
				if ((value == null) || (value.ApplicationTypeKey == 0))
				{
					this.RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
					_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", value);
					_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = value.ApplicationTypeKey;
				}
				_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPROJDEFNKEY");
				if (bValueChanged) this.InternalOnPropertyChanged ("APPROJDEFNKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY);
			}
		}
		
		/// <summary>
		/// Get/Set the single 'PlanningConditionInheritanceRule' child.
		/// </summary>
		public virtual IPlanningConditionInheritanceRule PlanningConditionInheritance
		{
			get
			{
				if (this.CanAutoLoad("APPLANPLCONDINHERITKEY")) this.LoadByKey();
				// Make sure this has a loaded value. 
				// GetChild( sMoniker, 'RefType Column Name', ref Child, bAutoLoad )
				Result oResult = null;
				Welririx.Core.Business.IComponent oChild = null;
			
				if ( _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY == NullDefault.IntDefault)
				{	// Special Case: Set a default value on the ref type field
					// if it is null, and it has a default value of '1'.
					_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = 1;
					_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
				}
				oResult = this.GetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "PlanningConditionInheritance", ref oChild, true);
				if( oResult[0].Code == 30)
				{	// record not found
					((IPlanningConditionInheritanceRuleBase)oChild).PlanningConditionInheritanceRuleKey = _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY;
				}
				else if( oChild != null) 
				{
					_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = ((IPlanningConditionInheritanceRuleBase) oChild).PlanningConditionInheritanceRuleKey;
					this.InternalOnPropertyChanged ("APPLANPLCONDINHERITKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY);
				}
				return (IPlanningConditionInheritanceRule) oChild;
			}
			set
			{
				if (this.CanAutoLoad("APPLANPLCONDINHERITKEY")) this.LoadByKey();
				bool bValueChanged = false;
				if (((value == null) && (_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY != NullDefault.IntDefault)) || ((value != null) && (_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY != value.PlanningConditionInheritanceRuleKey)))
				{	// This value isn't the same as one of its relative's values.
					// it is probably a referential integrity problem but, that will
					// be discovered when trying to save.  We'll allow it for now.
					_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
					bValueChanged = true;
				}
				if ((value == null) || (value.PlanningConditionInheritanceRuleKey == 0))
				{
					this.RemoveChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "PlanningConditionInheritance");
					_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "PlanningConditionInheritance", value);
					_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = value.PlanningConditionInheritanceRuleKey;
				}
				_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
				if (bValueChanged) this.InternalOnPropertyChanged ("APPLANPLCONDINHERITKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY);
			}
		}
		#endregion
		#region  properties 
		/// <summary>
		/// <para>Component Key.</para>
		/// </summary>
		public virtual int PlanningConditionInheritanceProjectApplicationKey
		{
			get
			{
				return _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bValueChanged = false;
				if (_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY != value)
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("PLANPLCNDINHRTPROJAPPLKEY");
					bValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNull("PLANPLCNDINHRTPROJAPPLKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPROJAPPLKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = value;
				}
				if (bNotifyParent) this.NotifyParent();
				if (bValueChanged) this.InternalOnPropertyChanged ("PLANPLCNDINHRTPROJAPPLKEY", _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY);
			}
		}
		#endregion
		#region  base overridden methods 

		public override System.String SystemLicense
		{
		    get{return "CDR Planning";}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData) _planningConditionInheritanceProjectApplTypeBaseData;
			}
		}
		
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			
			oResult = base.CheckAllRequired();
			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result checkResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if( this.ApplicationType != null) 
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.ApplicationType).CheckInDatabase();
				if (!checkResult.IsSuccess)
				{	// check for invalidity
					oResult = oResult.Add (new Result((long) 3788001, ResultSeverity.Integrity,
						base.LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					oResult = oResult.Add (checkResult);
				}
				else if (this.IsDirty("APPROJDEFNKEY") && !((Welririx.Core.Business.IComponent)ApplicationType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ApplicationType).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)2029, ResultSeverity.Integrity,
						base.LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
				{
					this.ApplicationType = this.ApplicationType;
				}
			}
			if( this.PlanningConditionInheritance != null) 
			{
				checkResult = ((Welririx.Core.Business.IComponent)this.PlanningConditionInheritance).CheckInDatabase();
				if (!checkResult.IsSuccess)
				{	// check for invalidity
					oResult = oResult.Add (new Result((long) 3788000, ResultSeverity.Integrity,
						base.LoadLocalString("Component_ErrorInvalidRecord", "PlanningConditionInheritance")));
					oResult = oResult.Add (checkResult);
				}
				else if (this.IsDirty("APPLANPLCONDINHERITKEY") && !((Welririx.Core.Business.IComponent)PlanningConditionInheritance).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)PlanningConditionInheritance).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)2029, ResultSeverity.Integrity,
						base.LoadLocalString("Component_ErrorNotEffective", "PlanningConditionInheritance")));
				}
				else
				{
					this.PlanningConditionInheritance = this.PlanningConditionInheritance;
				}
			}
			return oResult;
		}
		/// <summary>
		/// <para>Get the value of a property by its string name.</para>
		/// </summary>
		/// <param name="name">
		/// <para>Name of the property.</para>
		/// </param>
		/// <returns>
		/// <para>Object with the value for the property requested in 'name'.</para>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			
			switch( name.ToUpper())
			{
				case ("ADDBY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oReturnValue = _planningConditionInheritanceProjectApplTypeBaseData.ADDBY;
					break;
				}
				case ("ADDDTTM"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oReturnValue = _planningConditionInheritanceProjectApplTypeBaseData.ADDDTTM;
					break;
				}
				case ("APPLANPLCONDINHERITKEY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oReturnValue = _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY;
					break;
				}
				case ("APPROJDEFNKEY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oReturnValue = _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY;
					break;
				}
				case ("MODBY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oReturnValue = _planningConditionInheritanceProjectApplTypeBaseData.MODBY;
					break;
				}
				case ("MODDTTM"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oReturnValue = _planningConditionInheritanceProjectApplTypeBaseData.MODDTTM;
					break;
				}
				case ("PLANPLCNDINHRTPROJAPPLKEY"):
				{
					oReturnValue = _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY;
					break;
				}
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}
		#endregion
		#region  schema method overrides 
		/// <summary>
		/// <para>Gets the <see cref ="RelationPool"/> of defined relationships within this component.</para>
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDINHERITAPPLTYPE1"))
			{
				CRelation oFKRelationship0;
				oFKRelationship0 = new CRelation();
				oFKRelationship0.Name = @"FK_PLANPLCONDINHERITAPPLTYPE";
				oFKRelationship0.FromProdFamAndTable = @"CDR.Planning.PLANPLCONDINHERITPROJAPPLTYPE";
				oFKRelationship0.FromKey = @"APPROJDEFNKEY";
				oFKRelationship0.ToProdFamAndTable = @"CDR.Project.PROJAPPLTYPE";
				oFKRelationship0.ToKey = @"APPROJDEFNKEY";
				oFKRelationship0.CommonID = @"PlanningConditionInheritanceApplicationType";
				oFKRelationships.Add("FK_PLANPLCONDINHERITAPPLTYPE1",oFKRelationship0);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDINHERITPROJAPPLTY1"))
			{
				CRelation oFKRelationship1;
				oFKRelationship1 = new CRelation();
				oFKRelationship1.Name = @"FK_PLANPLCONDINHERITPROJAPPLTY";
				oFKRelationship1.FromProdFamAndTable = @"CDR.Planning.PLANPLCONDINHERITPROJAPPLTYPE";
				oFKRelationship1.FromKey = @"APPLANPLCONDINHERITKEY";
				oFKRelationship1.ToProdFamAndTable = @"CDR.Planning.PLANPLCONDINHERITRULE";
				oFKRelationship1.ToKey = @"APPLANPLCONDINHERITRULEKEY";
				oFKRelationship1.CommonID = @"ProjectApplicationTypes";
				oFKRelationships.Add("FK_PLANPLCONDINHERITPROJAPPLTY1",oFKRelationship1);
			}
			return oResult;
		}
		/// <summary>
		/// <para>Gets a SchemaTable that represents this component's underlying table.</para>
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null) 
			{
				lock(m_SchemaTableSync) 
				{
					if (m_SchemaTable == null) 
					{
						oTable = new SchemaTable();
						oTable.Name = @"PLANPLCONDINHERITPROJAPPLTYPE";
						oTable.Owner = @"CDR_Planning";
						oTable.CommonID = @"PlanningConditionInheritanceProjectApplType";
						oTable.ProductFamily = @"CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplType";
						oTable.TableType = TableType.Child | TableType.History;
						{
							SchemaColumn oColumn0;
							oColumn0 = new SchemaColumn();
							oColumn0.Name = @"ADDBY";
							oColumn0.CommonID = @"AddedBy";
							oColumn0.DataType = "V";
							oColumn0.ParentObject = oTable;
							oColumn0.Length = 30;
							oColumn0.UseSearchOrder = 0;
							oColumn0.ShowSearchOrder = 0;
							oColumn0.DefaultValue = "";
							oColumn0.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColumn0);
							SchemaColumn oColumn1;
							oColumn1 = new SchemaColumn();
							oColumn1.Name = @"ADDDTTM";
							oColumn1.CommonID = @"AddedDateTime";
							oColumn1.DataType = "T";
							oColumn1.ParentObject = oTable;
							oColumn1.Length = 0;
							oColumn1.UseSearchOrder = 0;
							oColumn1.ShowSearchOrder = 0;
							oColumn1.DefaultValue = "GETDATE()";
							oColumn1.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColumn1);
							SchemaColumn oColumn2;
							oColumn2 = new SchemaColumn();
							oColumn2.Name = @"APPROJDEFNKEY";
							oColumn2.CommonID = @"ApplicationType";
							oColumn2.DataType = "I";
							oColumn2.ParentObject = oTable;
							oColumn2.Length = 0;
							oColumn2.UseSearchOrder = 0;
							oColumn2.ShowSearchOrder = 0;
							oColumn2.DefaultValue = "1";
							oColumn2.HasCheckConstraint = false;
							oColumn2.FKey = "CDR.Project.PROJAPPLTYPE";
							oColumn2.FKeyAsCommonID = "CDR.Project.ApplicationType";
							oColumn2.FKeyColName = "APPROJDEFNKEY";
							oTable.Columns.Add("APPROJDEFNKEY", oColumn2);
							SchemaColumn oColumn3;
							oColumn3 = new SchemaColumn();
							oColumn3.Name = @"MODBY";
							oColumn3.CommonID = @"LastModifiedBy";
							oColumn3.DataType = "V";
							oColumn3.ParentObject = oTable;
							oColumn3.Length = 30;
							oColumn3.UseSearchOrder = 0;
							oColumn3.ShowSearchOrder = 0;
							oColumn3.DefaultValue = "";
							oColumn3.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColumn3);
							SchemaColumn oColumn4;
							oColumn4 = new SchemaColumn();
							oColumn4.Name = @"MODDTTM";
							oColumn4.CommonID = @"LastModifiedDateTime";
							oColumn4.DataType = "T";
							oColumn4.ParentObject = oTable;
							oColumn4.Length = 0;
							oColumn4.UseSearchOrder = 0;
							oColumn4.ShowSearchOrder = 0;
							oColumn4.DefaultValue = "";
							oColumn4.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColumn4);
							SchemaColumn oColumn5;
							oColumn5 = new SchemaColumn();
							oColumn5.Name = @"APPLANPLCONDINHERITKEY";
							oColumn5.CommonID = @"PlanningConditionInheritance";
							oColumn5.DataType = "I";
							oColumn5.ParentObject = oTable;
							oColumn5.Length = 0;
							oColumn5.UseSearchOrder = 0;
							oColumn5.ShowSearchOrder = 0;
							oColumn5.DefaultValue = "1";
							oColumn5.HasCheckConstraint = false;
							oColumn5.FKey = "CDR.Planning.PLANPLCONDINHERITRULE";
							oColumn5.FKeyAsCommonID = "CDR.Planning.PlanningConditionInheritanceRule";
							oColumn5.FKeyColName = "APPLANPLCONDINHERITRULEKEY";
							oTable.Columns.Add("APPLANPLCONDINHERITKEY", oColumn5);
							SchemaColumn oColumn6;
							oColumn6 = new SchemaColumn();
							oColumn6.Name = @"PLANPLCNDINHRTPROJAPPLKEY";
							oColumn6.CommonID = @"PlanningConditionInheritanceProjectApplicationKey";
							oColumn6.DataType = "I";
							oColumn6.ParentObject = oTable;
							oColumn6.Length = 0;
							oColumn6.UseSearchOrder = 0;
							oColumn6.ShowSearchOrder = 0;
							oColumn6.DefaultValue = "";
							oColumn6.HasCheckConstraint = false;
							oColumn6.Key = "PRIMARY";
							oColumn6.RefTable = "ZEQ_PLANPLCONDINHERITPROJAPPLT";
							// Make sure that the primary key columns are added in key sequence order.
							oTable.PrimaryKeyColl.Add("PLANPLCNDINHRTPROJAPPLKEY");
							oTable.Columns.Add("PLANPLCNDINHRTPROJAPPLKEY", oColumn6);
							m_SchemaTable = oTable;
						}
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		/// <summary>
		/// <para>Get the table name for a child collection when key is the FK common ID.</para>
		/// </summary>
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// <para>Gets a SchemaTable that represents this component's underlying table.</para>
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		/// <summary>
		/// <para>Set the value of a property by its string name.</para>
		/// </summary>
		/// <param name="name">
		/// <para>Name of the property to set.</para>
		/// </param>
		/// <param name="value">
		/// <para>Object with the value to set.</para>
		/// </param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch( name.ToUpper())
			{
				case ("ADDBY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if( value is string)
					{
						if ((string) value != _planningConditionInheritanceProjectApplTypeBaseData.ADDBY)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("ADDBY");
							_planningConditionInheritanceProjectApplTypeBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged ("ADDBY", _planningConditionInheritanceProjectApplTypeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result((long) 28011, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString( value)));
					}
					break;
				}
				case ("ADDDTTM"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if( value is System.DateTime)
					{
						if ((System.DateTime) value != _planningConditionInheritanceProjectApplTypeBaseData.ADDDTTM)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("ADDDTTM");
							_planningConditionInheritanceProjectApplTypeBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged ("ADDDTTM", _planningConditionInheritanceProjectApplTypeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result((long) 28011, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString( value)));
					}
					break;
				}
				case ("APPLANPLCONDINHERITKEY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if( value is int)
					{
						if ((int) value != _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
							_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = (int) value;
							this.InternalOnPropertyChanged ("APPLANPLCONDINHERITKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
						}
					}
					else
					{
						oResult = new Result((long) 28011, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString( value)));
					}
					break;
				}
				case ("APPROJDEFNKEY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if( value is int)
					{
						if ((int) value != _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPROJDEFNKEY");
							_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = (int) value;
							this.InternalOnPropertyChanged ("APPROJDEFNKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						oResult = new Result((long) 28011, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString( value)));
					}
					break;
				}
				case ("MODBY"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if( value is string)
					{
						if ((string) value != _planningConditionInheritanceProjectApplTypeBaseData.MODBY)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("MODBY");
							_planningConditionInheritanceProjectApplTypeBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged ("MODBY", _planningConditionInheritanceProjectApplTypeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result((long) 28011, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString( value)));
					}
					break;
				}
				case ("MODDTTM"):
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if( value is System.DateTime)
					{
						if ((System.DateTime) value != _planningConditionInheritanceProjectApplTypeBaseData.MODDTTM)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("MODDTTM");
							_planningConditionInheritanceProjectApplTypeBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged ("MODDTTM", _planningConditionInheritanceProjectApplTypeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result((long) 28011, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString( value)));
					}
					break;
				}
				case ("PLANPLCNDINHRTPROJAPPLKEY"):
				{
					if( value is int)
					{
						if ((int) value != _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("PLANPLCNDINHRTPROJAPPLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = (int) value;
							this.NotifyParent();
							this.InternalOnPropertyChanged ("PLANPLCNDINHRTPROJAPPLKEY", _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("PLANPLCNDINHRTPROJAPPLKEY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPROJAPPLKEY");
						}
					}
					else
					{
						oResult = new Result((long) 28011, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString( value)));
					}
					break;
				}
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		/// <summary>
		/// <para>Sets all the <see cref ="IModelElement"/> properties to default value.</para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionInheritanceProjectApplTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = NullDefault.IntDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		#region  PlanningConditionInheritanceProjectApplTypeBaseData 
		/// <summary>
		/// Base data object. This mirrors the database table(s).
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningConditionInheritanceProjectApplTypeBaseData : 
				ComponentData<PlanningConditionInheritanceProjectApplTypeBase.PlanningConditionInheritanceProjectApplTypeBaseData>
		{
			#region  declarations 
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPLANPLCONDINHERITKEY;
			public int APPROJDEFNKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PLANPLCNDINHRTPROJAPPLKEY;
			#endregion
			#region  constructors 
			/// <summary>
			/// Constructor.
			/// </summary>
			public PlanningConditionInheritanceProjectApplTypeBaseData() 
				: 
				base(7) {}
			#endregion
			#region  private and protected methods 
			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch( name.ToUpper())
				{
					case ("ADDBY"):
					{
						iReturn = 0;
						break;
					}
					case ("ADDDTTM"):
					{
						iReturn = 1;
						break;
					}
					case ("APPLANPLCONDINHERITKEY"):
					{
						iReturn = 2;
						break;
					}
					case ("APPROJDEFNKEY"):
					{
						iReturn = 3;
						break;
					}
					case ("MODBY"):
					{
						iReturn = 4;
						break;
					}
					case ("MODDTTM"):
					{
						iReturn = 5;
						break;
					}
					case ("PLANPLCNDINHRTPROJAPPLKEY"):
					{
						iReturn = 6;
						break;
					}
				}
				return iReturn;
			}

			protected override void Copy(PlanningConditionInheritanceProjectApplTypeBase.PlanningConditionInheritanceProjectApplTypeBaseData from, PlanningConditionInheritanceProjectApplTypeBase.PlanningConditionInheritanceProjectApplTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANPLCONDINHERITKEY = from.APPLANPLCONDINHERITKEY;
				to.APPROJDEFNKEY = from.APPROJDEFNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANPLCNDINHRTPROJAPPLKEY = from.PLANPLCNDINHRTPROJAPPLKEY;
			}
			#endregion
		}
		#endregion
	}
	#endregion
	#endregion

}
