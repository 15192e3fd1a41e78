using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///  <p><span class="label">Definition</span>Plan Copy Review is an item under review by a plan copy.<p>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyReviewBase : Welririx.Core.Business.Component, IPlanCopyReviewBase
	{
		
		/// <summary>
		/// Schema table for the <see cref="PlanCopyReviewBase"></see>.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		
		private static object m_SchemaTableSync = new object();
		
		private PlanCopyReviewBaseData _planCopyReviewBaseData = new PlanCopyReviewBaseData();
		
		
		/// <summary>
		/// constructor
		/// </summary>
		public PlanCopyReviewBase() : 
				base()
		{
			m_sTableName = "PLANNINGPLANCOPYREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANNINGPLANCOPYREVIEWKEY"));
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// Deserializer.
		/// </summary>
		public PlanCopyReviewBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "PLANNINGPLANCOPYREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANNINGPLANCOPYREVIEWKEY"));
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// Related Component with Family CDR.Planning, and Moniker Welririx.CDR.Planning.PlanCopy.
		/// </summary>
		public virtual IPlanCopy PlanCopy
		{
			get
			{
				if ( CanAutoLoad("PLANNINGPLANCOPYKEY") )
				{
					LoadByKey();
				}
				
				Result oChildResult = null;
				IComponent oChildComponent = null;
				if (( ( _planCopyReviewBaseData.PLANNINGPLANCOPYKEY == NullDefault.IntDefault ) 
							&& IsValidating ))
				{
					oChildResult = GetChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy", ref oChildComponent, false);
				}
				else
				{
					oChildResult = GetChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy", ref oChildComponent, true);
				}
				if ( oChildResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanCopyBase)(oChildComponent)).PlanCopyKey = _planCopyReviewBaseData.PLANNINGPLANCOPYKEY;
				}
				else if (oChildComponent == null)
				{
					// This happens when IsValidating and the key property is invalid
					if (!(IsValidating))
					{
						_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = ((Welririx.CDR.Planning.IPlanCopyBase)(oChildComponent)).PlanCopyKey;
					InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYKEY);
				}
				return ((IPlanCopy)(oChildComponent));
			}
			set
			{
				if ( CanAutoLoad("PLANNINGPLANCOPYKEY") )
				{
					LoadByKey();
				}
				
				bool bDidSetDataValue = false;
				if ( ((( value== null ) 
								&& ( _planCopyReviewBaseData.PLANNINGPLANCOPYKEY != NullDefault.IntDefault )) 
							|| (( value!= null ) 
								&& ( _planCopyReviewBaseData.PLANNINGPLANCOPYKEY != ((Welririx.CDR.Planning.IPlanCopyBase)(value)).PlanCopyKey ))) )
				{
					_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYKEY");
					bDidSetDataValue = true;
				}
				if ( ((value== null) 
							|| (((Welririx.CDR.Planning.IPlanCopyBase)(value)).PlanCopyKey == 0)) )
				{
					RemoveChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy");
					_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = 0;
					_planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYKEY");
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy", (IComponent)(value));
					_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = ((Welririx.CDR.Planning.IPlanCopyBase)(value)).PlanCopyKey;
					_planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
				}
				if ( bDidSetDataValue )
				{
					InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYKEY);
				}
			}
		}
		
		
		/// <summary>
		/// When the Code Management Name and Label are linked, identifies the unique ID of a record. Primary key.
		/// </summary>
		public virtual int PlanCopyReviewKey
		{
			get
			{
				return _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY;
			}
			set
			{
				bool bDidNotifyParent = false;
				bool bDidSetDataValue = false;
				if ( _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY != value )
				{
					_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYREVIEWKEY");
					bDidSetDataValue = true;
					IsValid = false;
					IsLoaded = false;
					bDidNotifyParent = true;
				}
				if ( IsEmptyValue(value) )
				{
					_planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = value;
				}
				if ( bDidNotifyParent )
				{
					NotifyParent();
				}
				if ( bDidSetDataValue )
				{
					InternalOnPropertyChanged("PLANNINGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY);
				}
			}
		}
		
		
		/// <summary>
		/// Related Component with Family CDR.Planning, and Moniker Welririx.CDR.Planning.Review.
		/// </summary>
		public virtual IReview Review
		{
			get
			{
				if ( CanAutoLoad("APPLANREVIEWKEY") )
				{
					LoadByKey();
				}
				
				Result oChildResult = null;
				IComponent oChildComponent = null;
				if (( _planCopyReviewBaseData.APPLANREVIEWKEY == NullDefault.IntDefault ))
				{
					_planCopyReviewBaseData.APPLANREVIEWKEY = 1;
					_planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
				}

				oChildResult = GetChild("Welririx.CDR.Planning.Review", "Review", ref oChildComponent, true);

				if ( oChildResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IReviewBase)(oChildComponent)).ReviewKey = _planCopyReviewBaseData.APPLANREVIEWKEY;
				}
				else if (oChildComponent != null)
				{
					_planCopyReviewBaseData.APPLANREVIEWKEY = ((Welririx.CDR.Planning.IReviewBase)(oChildComponent)).ReviewKey;
					InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
				}
				return ((IReview)(oChildComponent));
			}
			set
			{
				if ( CanAutoLoad("APPLANREVIEWKEY") )
				{
					LoadByKey();
				}
				
				bool bDidSetDataValue = false;
				if ( ((( value== null ) 
								&& ( _planCopyReviewBaseData.APPLANREVIEWKEY != NullDefault.IntDefault )) 
							|| (( value!= null ) 
								&& ( _planCopyReviewBaseData.APPLANREVIEWKEY != ((Welririx.CDR.Planning.IReviewBase)(value)).ReviewKey ))) )
				{
					_planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
					bDidSetDataValue = true;
				}
				if ( ((value== null) 
							|| (((Welririx.CDR.Planning.IReviewBase)(value)).ReviewKey == 0)) )
				{
					RemoveChild("Welririx.CDR.Planning.Review", "Review");
					_planCopyReviewBaseData.APPLANREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.Review", "Review", (IComponent)(value));
					_planCopyReviewBaseData.APPLANREVIEWKEY = ((Welririx.CDR.Planning.IReviewBase)(value)).ReviewKey;
				}
				_planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
				if ( bDidSetDataValue )
				{
					InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
				}
			}
		}
		
		
		/// <summary>
		/// Gets the license string.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return ("CDR Planning");
			}
		}
		
		
		/// <summary>
		/// Gets a refererence to underlying storage.
		/// </summary>
		/// <value>The <see cref="PlanCopyReviewBaseData"/>.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnlyAccess)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planCopyReviewBaseData;
			}
		}
		
		
		/// <summary>
		/// Ensure that <see cref="PlanCopyReviewBase"> supplies all required data.
		/// </summary>
		/// <returns>
		/// <see cref="Result"></see> object describing the outcome of CheckAllRequired. 
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}
		
		
		/// <summary>
		/// Check that associated records are in the database.
		/// </summary>
		/// <returns>
		/// <see cref="Result"></see> object describing the outcome of CheckChildrenInDatabase. 
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if ( this.PlanCopy != null )
			{
				oChildResult = ((IComponent)(this.PlanCopy)).CheckInDatabase();
				if ( ! ( oChildResult.IsSuccess ) )
				{
					oResult = oResult.Add(new Result(6541001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PlanCopy"})));
					oResult = oResult.Add(oChildResult);
				}
				else if ( ( IsDirty("PLANNINGPLANCOPYKEY") 
							&& ! ( ((IComponent)(this.PlanCopy)).IsEffective ) 
							&& ((IReadOnlyComponent)(this.PlanCopy)).IsLoaded ) )
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PlanCopy"})));
				}
				else
				{
					this.PlanCopy = this.PlanCopy;
				}
			}
			if ( this.Review != null )
			{
				oChildResult = ((IComponent)(this.Review)).CheckInDatabase();
				if ( ! ( oChildResult.IsSuccess ) )
				{
					oResult = oResult.Add(new Result(6541000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Review"})));
					oResult = oResult.Add(oChildResult);
				}
				else if ( ( IsDirty("APPLANREVIEWKEY") 
							&& ! ( ((IComponent)(this.Review)).IsEffective ) 
							&& ((IReadOnlyComponent)(this.Review)).IsLoaded ) )
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Review"})));
				}
				else
				{
					this.Review = this.Review;
				}
			}
			return oResult;
		}
	    
		
		/// <summary>
		/// Gets the data value.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object result=null;
			
			switch (name.ToUpper()) 
			{
				case "ADDBY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _planCopyReviewBaseData.ADDBY; 
					break;
				}
				case "ADDDTTM" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _planCopyReviewBaseData.ADDDTTM; 
					break;
				}
				case "APPLANREVIEWKEY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _planCopyReviewBaseData.APPLANREVIEWKEY; 
					break;
				}
				case "MODBY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _planCopyReviewBaseData.MODBY; 
					break;
				}
				case "MODDTTM" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _planCopyReviewBaseData.MODDTTM; 
					break;
				}
				case "PLANNINGPLANCOPYKEY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					result = _planCopyReviewBaseData.PLANNINGPLANCOPYKEY; 
					break;
				}
				case "PLANNINGPLANCOPYREVIEWKEY" :
				{
					result = _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY; 
					break;
				}
				default :
				{
					result = base.GetDataValue(name);
					break;
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Function to get the static FKRelationships
		/// </summary>
		/// <param name="oFKRelationship">relational pool holding the FK relationships</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if ( ! (oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPYREVIEW_PLAN1")) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANNINGPLANCOPYREVIEW_PLAN";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPYREVIEW";
				oRelation.FromKey = "PLANNINGPLANCOPYKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPY";
				oRelation.ToKey = "PLANNINGPLANCOPYKEY";
				oRelation.CommonID = "PlanCopyKey";
				oFKRelationships.Add("FK_PLANNINGPLANCOPYREVIEW_PLAN1", oRelation);
			}
			if ( ! (oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPYREVIEW_RKEY1")) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANNINGPLANCOPYREVIEW_RKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPYREVIEW";
				oRelation.FromKey = "APPLANREVIEWKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANREVIEW";
				oRelation.ToKey = "APPLANREVIEWKEY";
				oRelation.CommonID = "ReviewKey";
				oFKRelationships.Add("FK_PLANNINGPLANCOPYREVIEW_RKEY1", oRelation);
			}
			return oResult;
		}
	    
		
		/// <summary>
		/// Function to get the static schema table.  The schema columns match the property names.
		/// </summary>
		/// <param name="oTable">
		/// <see cref="SchemaTable"></see> instance describing the schema for the table related to this component.
		/// </param>
		/// <returns>
		/// <see cref="Result"></see> object describing the outcome of GetSchemaTable.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if ( m_SchemaTable == null )
			{
				lock(m_SchemaTableSync)
				{
					if ( m_SchemaTable == null )
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANNINGPLANCOPYREVIEW";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanCopyReview";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.PlanCopyReview";
						oTable.TableType = TableType.Table;
						SchemaColumn oColumn20 = new SchemaColumn();
						oColumn20.Name= "ADDBY";
						oColumn20.CommonID = "AddedBy";
						oColumn20.DataType = "V";
						oColumn20.ParentObject = oTable;
						oColumn20.Length = 30;
						oColumn20.UseSearchOrder = 0;
						oColumn20.ShowSearchOrder = 0;
						oColumn20.DefaultValue= "";
						oColumn20.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn20);
						SchemaColumn oColumn21 = new SchemaColumn();
						oColumn21.Name= "ADDDTTM";
						oColumn21.CommonID = "AddedDateTime";
						oColumn21.DataType = "T";
						oColumn21.ParentObject = oTable;
						oColumn21.Length = 0;
						oColumn21.UseSearchOrder = 0;
						oColumn21.ShowSearchOrder = 0;
						oColumn21.DefaultValue= "GETDATE()";
						oColumn21.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn21);
						SchemaColumn oColumn22 = new SchemaColumn();
						oColumn22.Name= "MODBY";
						oColumn22.CommonID = "LastModifiedBy";
						oColumn22.DataType = "V";
						oColumn22.ParentObject = oTable;
						oColumn22.Length = 30;
						oColumn22.UseSearchOrder = 0;
						oColumn22.ShowSearchOrder = 0;
						oColumn22.DefaultValue= "";
						oColumn22.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn22);
						SchemaColumn oColumn23 = new SchemaColumn();
						oColumn23.Name= "MODDTTM";
						oColumn23.CommonID = "LastModifiedDateTime";
						oColumn23.DataType = "T";
						oColumn23.ParentObject = oTable;
						oColumn23.Length = 0;
						oColumn23.UseSearchOrder = 0;
						oColumn23.ShowSearchOrder = 0;
						oColumn23.DefaultValue= "";
						oColumn23.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn23);
						SchemaColumn oColumn24 = new SchemaColumn();
						oColumn24.Name= "PLANNINGPLANCOPYKEY";
						oColumn24.CommonID = "PlanCopy";
						oColumn24.DataType = "I";
						oColumn24.ParentObject = oTable;
						oColumn24.Length = 0;
						oColumn24.UseSearchOrder = 0;
						oColumn24.ShowSearchOrder = 0;
						oColumn24.DefaultValue= "1";
						oColumn24.HasCheckConstraint = false;
						oColumn24.FKey = "CDR.Planning.PLANNINGPLANCOPY";
						oColumn24.FKeyAsCommonID = "CDR.Planning.PlanCopy";
						oColumn24.FKeyColName = "PLANNINGPLANCOPYKEY";
						oTable.Columns.Add("PLANNINGPLANCOPYKEY", oColumn24);
						SchemaColumn oColumn25 = new SchemaColumn();
						oColumn25.Name= "PLANNINGPLANCOPYREVIEWKEY";
						oColumn25.CommonID = "PlanCopyReviewKey";
						oColumn25.DataType = "I";
						oColumn25.ParentObject = oTable;
						oColumn25.Length = 0;
						oColumn25.UseSearchOrder = 0;
						oColumn25.ShowSearchOrder = 0;
						oColumn25.DefaultValue= "";
						oColumn25.HasCheckConstraint = false;
						oColumn25.Key = "PRIMARY";
						oColumn25.RefTable = "ZEQ_PLANNINGPLANCOPYREVIEW";
						oTable.PrimaryKeyColl.Add("PLANNINGPLANCOPYREVIEWKEY");
						oTable.Columns.Add("PLANNINGPLANCOPYREVIEWKEY", oColumn25);
						SchemaColumn oColumn26 = new SchemaColumn();
						oColumn26.Name= "APPLANREVIEWKEY";
						oColumn26.CommonID = "Review";
						oColumn26.DataType = "I";
						oColumn26.ParentObject = oTable;
						oColumn26.Length = 0;
						oColumn26.UseSearchOrder = 0;
						oColumn26.ShowSearchOrder = 0;
						oColumn26.DefaultValue= "1";
						oColumn26.HasCheckConstraint = false;
						oColumn26.FKey = "CDR.Planning.PLANREVIEW";
						oColumn26.FKeyAsCommonID = "CDR.Planning.Review";
						oColumn26.FKeyColName = "APPLANREVIEWKEY";
						oTable.Columns.Add("APPLANREVIEWKEY", oColumn26);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
	    
		
		/// <summary>
		/// Gets the name of the table related to this component in the database.
		/// </summary>
		/// <returns>
		/// <see cref="System.String"></see> table name.
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		
		/// <summary>
		/// Retrieve schema table, including parent class columns.
		/// </summary>
		/// <param name="oTable">
		/// <see cref="SchemaTable"></see> instance
		/// </param>
		/// <returns>
		/// <see cref="Result"></see> Object describing the outcome of GetTheSchemaTable. 
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if ( oResult.IsSuccess )
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		
		
		/// <summary>
		/// Sets the data value.
		/// </summary>
		/// <param name="name">Name.</param>
		/// <param name="value">Value.</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADDBY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planCopyReviewBaseData.ADDBY)
						{
							_planCopyReviewBaseData.SetDirty("ADDBY");
							_planCopyReviewBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _planCopyReviewBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("ADDBY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {(name), ("System.String"), (System.Convert.ToString(value))}));
					}
					break;
				}
				case "ADDDTTM" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planCopyReviewBaseData.ADDDTTM)
						{
							_planCopyReviewBaseData.SetDirty("ADDDTTM");
							_planCopyReviewBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planCopyReviewBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {(name), ("System.DateTime"), (System.Convert.ToString(value))}));
					}
					break;
				}
				case "APPLANREVIEWKEY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _planCopyReviewBaseData.APPLANREVIEWKEY)
						{
							_planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
							_planCopyReviewBaseData.APPLANREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("APPLANREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {(name), ("System.Int32"), (System.Convert.ToString(value))}));
					}
					break;
				}
				case "MODBY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planCopyReviewBaseData.MODBY)
						{
							_planCopyReviewBaseData.SetDirty("MODBY");
							_planCopyReviewBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _planCopyReviewBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("MODBY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {(name), ("System.String"), (System.Convert.ToString(value))}));
					}
					break;
				}
				case "MODDTTM" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planCopyReviewBaseData.MODDTTM)
						{
							_planCopyReviewBaseData.SetDirty("MODDTTM");
							_planCopyReviewBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planCopyReviewBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {(name), ("System.DateTime"), (System.Convert.ToString(value))}));
					}
					break;
				}
				case "PLANNINGPLANCOPYKEY" :
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _planCopyReviewBaseData.PLANNINGPLANCOPYKEY)
						{
							_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYKEY");
							_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = (int)value;
							InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {(name), ("System.Int32"), (System.Convert.ToString(value))}));
					}
					break;
				}
				case "PLANNINGPLANCOPYREVIEWKEY" :
				{
					if (value is int)
					{
						if ((int)value != _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY)
						{
							_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANNINGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYREVIEWKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {(name), ("System.Int32"), (System.Convert.ToString(value))}));
					}
					break;
				}
				default :
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		
		
		/// <summary>
		/// Sets all properties to their default value.
		/// </summary>
		public override void  SetDefaultValues()
		{
			_planCopyReviewBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyReviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyReviewBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.MODBY = NullDefault.StringDefault;
			_planCopyReviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyReviewBaseData : Welririx.Core.Business.ComponentData<PlanCopyReviewBaseData>
		{
			
			// A variable for each column.
			public string ADDBY;
			
			public System.DateTime ADDDTTM;
			
			public int APPLANREVIEWKEY;
			
			public string MODBY;
			
			public System.DateTime MODDTTM;
			
			public int PLANNINGPLANCOPYKEY;
			
			public int PLANNINGPLANCOPYREVIEWKEY;
			
			
			/// <summary></summary>
			public PlanCopyReviewBaseData() : 
					base(7)
			{
			}
			
			
			/// <summary>
			/// Gets the index of the column with the given name.  -1 if the name is not a valid column name.
			/// </summary>
			/// <param name="name">the name of a column</param>
			/// <returns>
			/// <see cref="System.Int32"></see> index of the column with the given name.  -1 if the column name is not valid.
			/// </returns>
			public override int GetColumnIndex(string name)
			{
				int iResult = -1;
				switch (name.ToUpper()) 
				{
					case "ADDBY" :
					{
						iResult = 0;
						break;
					}
					case "ADDDTTM" :
					{
						iResult = 1;
						break;
					}
					case "APPLANREVIEWKEY" :
					{
						iResult = 2;
						break;
					}
					case "MODBY" :
					{
						iResult = 3;
						break;
					}
					case "MODDTTM" :
					{
						iResult = 4;
						break;
					}
					case "PLANNINGPLANCOPYKEY" :
					{
						iResult = 5;
						break;
					}
					case "PLANNINGPLANCOPYREVIEWKEY" :
					{
						iResult = 6;
						break;
					}
				}
				return iResult;
			}
			
			
			/// <summary>
			/// Copies all column values from instance to destination.
			/// </summary>
			/// <param name="from">source instance of <see cref="PlanCopyReviewBaseData"></see></param>
			/// <param name="to">destination instance of <see cref="PlanCopyReviewBaseData"></see></param>
			protected override void  Copy(PlanCopyReviewBaseData from, PlanCopyReviewBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANREVIEWKEY = from.APPLANREVIEWKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANNINGPLANCOPYKEY = from.PLANNINGPLANCOPYKEY;
				to.PLANNINGPLANCOPYREVIEWKEY = from.PLANNINGPLANCOPYREVIEWKEY;
			}
		}
	}
}
