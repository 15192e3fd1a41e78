using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The base class for implementing Application Detail.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ComponentGenerator", "8.4.0.0")]
	public abstract class ApplicationDetailBase : Welririx.Core.Business.Component, IApplicationDetailBase
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ComponentGenerator", "8.4.0.0")]
		public class ApplicationDetailBaseData : ComponentData<ApplicationDetailBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPLANAPPLDTLTYPEKEY;
			public int APPLANKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public DateTime MODDTTM;
			public int PLANAPPLDETAILKEY;
			public ApplicationDetailBaseData():base(9)
			{}
		
			/// <summary>
			/// Gets the index into the ColumnNames array for the named column.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The index of the column. -1 if there is no match.</returns>
			public override int GetColumnIndex(string name) 
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "APPLANAPPLDTLTYPEKEY":
						nIndex = 2;
						break;
					case "APPLANKEY":
						nIndex = 3;
						break;
					case "COMMENTS":
						nIndex = 4;
						break;
					case "COMMENTS_SEARCH":
						nIndex = 5;
						break;
					case "MODBY":
						nIndex = 6;
						break;
					case "MODDTTM":
						nIndex = 7;
						break;
					case "PLANAPPLDETAILKEY":
						nIndex = 8;
						break;
				}
				return nIndex;
			}
		
			protected override void Copy(ApplicationDetailBaseData from, ApplicationDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANAPPLDTLTYPEKEY = from.APPLANAPPLDTLTYPEKEY;
				to.APPLANKEY = from.APPLANKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANAPPLDETAILKEY = from.PLANAPPLDETAILKEY;
			}
		
		}
		
		protected static SchemaTable m_SchemaTable;
		
		#region Factory Properties
		public virtual IApplicationDetailLogCollection ApplicationDetail
		{
			get
			{
				Welririx.Core.Business.IComponent oApplicationDetail;
				Welririx.Core.Result oResult = GetChild("Welririx.CDR.Planning.ApplicationDetailLogCollection", "ApplicationDetail", out oApplicationDetail);
				// If the object was not retrieved, just set the parent ID
				if (oResult[0].Code == 30)
				{
					((IApplicationDetailLogCollectionBase)oApplicationDetail).ApplicationDetail = _applicationDetailBaseData.PLANAPPLDETAILKEY;
				}
				return (IApplicationDetailLogCollection)oApplicationDetail;
			}
		}
		private ApplicationDetailBaseData _applicationDetailBaseData = new ApplicationDetailBaseData();
		public virtual int ApplicationDetailKey 
		{
			get
			{
				return _applicationDetailBaseData.PLANAPPLDETAILKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notifyPropChanged = false;

				if (_applicationDetailBaseData.PLANAPPLDETAILKEY != value)
				{
					_applicationDetailBaseData.SetDirty("PLANAPPLDETAILKEY");
					notifyPropChanged = true;
					// this happens if a key changes for a component that is loaded in memory
					// in this case we want the state to be invalid and not loaded.  This will in turn 
					// force a re-load the next time a property is accessed or the component is checked for validity
					// if the key value is changed to the empty value the component is then considered a "new instance"
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if( IsEmptyValue(value) )
				{
					_applicationDetailBaseData.SetNull("PLANAPPLDETAILKEY");
					_applicationDetailBaseData.PLANAPPLDETAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailBaseData.SetNotNull("PLANAPPLDETAILKEY");
					_applicationDetailBaseData.PLANAPPLDETAILKEY = value;
				}
				if (notifyParent) 
				{
					NotifyParent();
				}
				if (notifyPropChanged) 
				{
					InternalOnPropertyChanged("PLANAPPLDETAILKEY", _applicationDetailBaseData.PLANAPPLDETAILKEY);
				}
			}
		}
		
		public virtual IApplicationDetailType ApplicationDetailType 
		{
			get
			{
				if (CanAutoLoad("APPLANAPPLDTLTYPEKEY"))
				{LoadByKey();}
				
				// When this call is made for the parent, it is possible that the 
				// parent object does not exist yet and a valid key exists.  So
				// rather than return null, just create a valid child object if the 
				// key is >= 1.  This is not valid for other user defined values that
				// may legitimately want to have null be returned.
				Result rc = null;
				IComponent parent = null;
				if (this._applicationDetailBaseData.APPLANAPPLDTLTYPEKEY == NullDefault.IntDefault)
				{
					_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = 1;
					_applicationDetailBaseData.SetNotNull("APPLANAPPLDTLTYPEKEY");
				}		
				
				rc = GetChild("Welririx.CDR.Planning.ApplicationDetailType", "ApplicationDetailType", ref parent, true);
				
				// If the object was not retrieved, just set the ID
				if (rc[0].Code == 30)
				{
					((IApplicationDetailTypeBase)parent).ApplicationDetailTypeKey = _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY;
				}
				else if (parent != null)
				{
					// Pull the FK Value
					_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = ((IApplicationDetailTypeBase)parent).ApplicationDetailTypeKey;
					this.InternalOnPropertyChanged("APPLANAPPLDTLTYPEKEY", _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY);
				}
				
				return (IApplicationDetailType)parent;
				
			}
			set
			{
				if (CanAutoLoad("APPLANAPPLDTLTYPEKEY"))
				{LoadByKey();}
				bool notifyPropChanged = false;
				if (value == null)
				{
					if(_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY != NullDefault.IntDefault)
					{
						_applicationDetailBaseData.SetDirty("APPLANAPPLDTLTYPEKEY");
						notifyPropChanged = true;
					}
				}
				else if(_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY != ((IApplicationDetailTypeBase)value).ApplicationDetailTypeKey)
				{
						_applicationDetailBaseData.SetDirty("APPLANAPPLDTLTYPEKEY");
						notifyPropChanged = true;
				}
				
				if (value == null || ((IApplicationDetailTypeBase)value).ApplicationDetailTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Planning.ApplicationDetailType", "ApplicationDetailType");
					_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.ApplicationDetailType", "ApplicationDetailType", (IComponent)value);
					_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = ((IApplicationDetailTypeBase)value).ApplicationDetailTypeKey;
				}
				_applicationDetailBaseData.SetNotNull("APPLANAPPLDTLTYPEKEY");
	
				if (notifyPropChanged) 
				{
					InternalOnPropertyChanged("APPLANAPPLDTLTYPEKEY", _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY);
				}
			}
			
		}
		public virtual string Comments 
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{LoadByKey();}
				
				return _applicationDetailBaseData.COMMENTS;
				
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{LoadByKey();}
				bool notifyPropChanged = false;

				if (_applicationDetailBaseData.COMMENTS != value)
				{
					_applicationDetailBaseData.SetDirty("COMMENTS");
					notifyPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_applicationDetailBaseData.SetNull("COMMENTS");
					_applicationDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicationDetailBaseData.SetNotNull("COMMENTS");
					_applicationDetailBaseData.COMMENTS = value;
				}
				if (notifyPropChanged) 
				{
					InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
				}
			}
		}
		
		public virtual IPlanningApplication PlanningApplication 
		{
			get
			{
				if (CanAutoLoad("APPLANKEY"))
				{LoadByKey();}
				
				// When this call is made for the parent, it is possible that the 
				// parent object does not exist yet and a valid key exists.  So
				// rather than return null, just create a valid child object if the 
				// key is >= 1.  This is not valid for other user defined values that
				// may legitimately want to have null be returned.
				Result rc = null;
				IComponent parent = null;
				if (this._applicationDetailBaseData.APPLANKEY == NullDefault.IntDefault)
				{
					_applicationDetailBaseData.APPLANKEY = 1;
					_applicationDetailBaseData.SetNotNull("APPLANKEY");
				}		
				
				rc = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref parent, true);
				
				// If the object was not retrieved, just set the ID
				if (rc[0].Code == 30)
				{
					((IPlanningApplicationBase)parent).PlanningApplicationKey = _applicationDetailBaseData.APPLANKEY;
				}
				else if (parent != null)
				{
					// Pull the FK Value
					_applicationDetailBaseData.APPLANKEY = ((IPlanningApplicationBase)parent).PlanningApplicationKey;
					this.InternalOnPropertyChanged("APPLANKEY", _applicationDetailBaseData.APPLANKEY);
				}
				
				return (IPlanningApplication)parent;
				
			}
			set
			{
				if (CanAutoLoad("APPLANKEY"))
				{LoadByKey();}
				bool notifyPropChanged = false;
				if (value == null)
				{
					if(_applicationDetailBaseData.APPLANKEY != NullDefault.IntDefault)
					{
						_applicationDetailBaseData.SetDirty("APPLANKEY");
						notifyPropChanged = true;
					}
				}
				else if(_applicationDetailBaseData.APPLANKEY != ((IPlanningApplicationBase)value).PlanningApplicationKey)
				{
						_applicationDetailBaseData.SetDirty("APPLANKEY");
						notifyPropChanged = true;
				}
				
				if (value == null || ((IPlanningApplicationBase)value).PlanningApplicationKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
					_applicationDetailBaseData.APPLANKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", (IComponent)value);
					_applicationDetailBaseData.APPLANKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
				}
				_applicationDetailBaseData.SetNotNull("APPLANKEY");
	
				if (notifyPropChanged) 
				{
					InternalOnPropertyChanged("APPLANKEY", _applicationDetailBaseData.APPLANKEY);
				}
			}
			
		}
		#endregion
	
		public ApplicationDetailBase():base()
		{
			m_sTableName = "PLANAPPLDETAIL";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANAPPLDETAILKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor required for serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANAPPLDETAIL";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANAPPLDETAILKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			SetDefaultValues();
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.kClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationDetailBaseData;
			}
		}

		/// <summary>
		/// Checks if all the fields that are required for this component to function
		/// have been filled in. 
		/// </summary>
		/// <returns>Result set with details of records that are missing</returns>
		protected override Result CheckAllRequired()
		{
			Result OpResult = Result.Success;
			Result ParentOpResult = Result.Success;
			OpResult = base.CheckAllRequired();

			if (PlanningApplication != null)
			{
				ParentOpResult = PlanningApplication.CheckRequiredIDs();
			}
			if (PlanningApplication == null || PlanningApplication.IsNullRec || IsNull("APPLANKEY") || !ParentOpResult.IsSuccess)
			{
				OpResult = OpResult.Add(ParentOpResult);
				OpResult = OpResult.Add(new Result(3832001,ResultSeverity.kFatal,LoadLocalString("Component_ErrorRequired",new string[] {"PlanningApplication","ApplicationDetail"})));
			}

			return OpResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result OpResult = Result.Success;
			Result ChildOpResult = Result.Success;
			OpResult = base.CheckChildrenInDatabase();

			if (ApplicationDetailType != null)
			{
				ChildOpResult = ApplicationDetailType.CheckInDatabase();
				if (!ChildOpResult.IsSuccess)
				{
					OpResult = OpResult.Add(new Result(3832000,ResultSeverity.kFatal,LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ApplicationDetailType"})));
					OpResult = OpResult.Add(ChildOpResult);
				}
				else if (IsDirty("APPLANAPPLDTLTYPEKEY") && !ApplicationDetailType.IsEffective && ApplicationDetailType.IsLoaded)
				{
					OpResult = OpResult.Add(new Result(2029,ResultSeverity.kFatal,LoadLocalString("Component_ErrorNotEffective",new string[] {"ApplicationDetailType"})));
				}
				else
				{
					ApplicationDetailType = ApplicationDetailType;
				}
			}
			if (PlanningApplication != null)
			{
				ChildOpResult = PlanningApplication.CheckInDatabase();
				if (!ChildOpResult.IsSuccess)
				{
					OpResult = OpResult.Add(new Result(3832002,ResultSeverity.kFatal,LoadLocalString("Component_ErrorInvalidRecord",new string[] {"PlanningApplication"})));
					OpResult = OpResult.Add(ChildOpResult);
				}
				else if (IsDirty("APPLANKEY") && !PlanningApplication.IsEffective && PlanningApplication.IsLoaded)
				{
					OpResult = OpResult.Add(new Result(2029,ResultSeverity.kFatal,LoadLocalString("Component_ErrorNotEffective",new string[] {"PlanningApplication"})));
				}
				else
				{
					PlanningApplication = PlanningApplication;
				}
			}

			return OpResult;
		}
		public override object GetDataValue(string name)
		{
			object o = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					o = _applicationDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{LoadByKey();}
					o = _applicationDetailBaseData.ADDDTTM;
					break;
				case "APPLANAPPLDTLTYPEKEY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					o = _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY;
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					o = _applicationDetailBaseData.APPLANKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{LoadByKey();}
					o = _applicationDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					o = _applicationDetailBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					o = _applicationDetailBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{LoadByKey();}
					o = _applicationDetailBaseData.MODDTTM;
					break;
				case "PLANAPPLDETAILKEY":
					o = _applicationDetailBaseData.PLANAPPLDETAILKEY;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result ocResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PLANAPPLDETAIL_DTLTYPE1"))
			{
				CRelation cRel = new CRelation();
				cRel.Name="FK_PLANAPPLDETAIL_DTLTYPE";
				cRel.FromProdFamAndTable="CDR.Planning.PLANAPPLDETAIL";
				cRel.FromKey="APPLANAPPLDTLTYPEKEY";
				cRel.ToProdFamAndTable="CDR.Planning.PLANAPPLDETAILTYPE";
				cRel.ToKey="PLANAPPLDETAILTYPEKEY";
				cRel.CommonID="ApplicationDetailType";
				oFKRelationships.Add("FK_PLANAPPLDETAIL_DTLTYPE1", cRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANAPPLDETAIL_PLANKEY1"))
			{
				CRelation cRel = new CRelation();
				cRel.Name="FK_PLANAPPLDETAIL_PLANKEY";
				cRel.FromProdFamAndTable="CDR.Planning.PLANAPPLDETAIL";
				cRel.FromKey="APPLANKEY";
				cRel.ToProdFamAndTable="CDR.Planning.PLANAPPL";
				cRel.ToKey="APPLANKEY";
				cRel.CommonID="ApplicationDetails";
				oFKRelationships.Add("FK_PLANAPPLDETAIL_PLANKEY1", cRel);
			}

			return ocResult;
		}
		private static object m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result ocResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name="PLANAPPLDETAIL";
						oTable.Owner="CDR_Planning";
						oTable.CommonID="ApplicationDetail";
						oTable.ProductFamily="CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.ApplicationDetail";
						oTable.TableType = TableType.kMainObj;
		
						SchemaColumn cCol;
						cCol = new SchemaColumn();
						cCol.Name="ADDBY";
						cCol.CommonID="AddedBy";
						cCol.DataType="V";
						cCol.ParentObject = oTable;
						cCol.Length=30;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="";
						cCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="ADDDTTM";
						cCol.CommonID="AddedDateTime";
						cCol.DataType="T";
						cCol.ParentObject = oTable;
						cCol.Length=0;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="GETDATE()";
						cCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="PLANAPPLDETAILKEY";
						cCol.CommonID="ApplicationDetailKey";
						cCol.DataType="I";
						cCol.ParentObject = oTable;
						cCol.Length=0;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="";
						cCol.HasCheckConstraint = false;
						cCol.Key = "PRIMARY";
						cCol.RefTable = "ZEQ_PLANAPPLDETAIL";
						oTable.PrimaryKeyColl.Add("PLANAPPLDETAILKEY");
						oTable.Columns.Add("PLANAPPLDETAILKEY", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="APPLANAPPLDTLTYPEKEY";
						cCol.CommonID="ApplicationDetailType";
						cCol.DataType="I";
						cCol.ParentObject = oTable;
						cCol.Length=0;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="1";
						cCol.HasCheckConstraint = false;
						cCol.FKey = "CDR.Planning.PLANAPPLDETAILTYPE";
						cCol.FKeyAsCommonID = "CDR.Planning.ApplicationDetailType";
						cCol.FKeyColName = "PLANAPPLDETAILTYPEKEY";
						oTable.Columns.Add("APPLANAPPLDTLTYPEKEY", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="COMMENTS";
						cCol.CommonID="Comments";
						cCol.DataType="L";
						cCol.ParentObject = oTable;
						cCol.Length=0;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="";
						cCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="COMMENTS_SEARCH";
						cCol.CommonID="";
						cCol.DataType="V";
						cCol.ParentObject = oTable;
						cCol.Length=2000;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="";
						cCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="MODBY";
						cCol.CommonID="LastModifiedBy";
						cCol.DataType="V";
						cCol.ParentObject = oTable;
						cCol.Length=30;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="";
						cCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="MODDTTM";
						cCol.CommonID="LastModifiedDateTime";
						cCol.DataType="T";
						cCol.ParentObject = oTable;
						cCol.Length=0;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="";
						cCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", cCol);
		
						cCol = new SchemaColumn();
						cCol.Name="APPLANKEY";
						cCol.CommonID="PlanningApplication";
						cCol.DataType="I";
						cCol.ParentObject = oTable;
						cCol.Length=0;
						cCol.UseSearchOrder=0;
						cCol.ShowSearchOrder=0;
						cCol.DefaultValue="1";
						cCol.HasCheckConstraint = false;
						cCol.FKey = "CDR.Planning.PLANAPPL";
						cCol.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
						cCol.FKeyColName = "APPLANKEY";
						oTable.Columns.Add("APPLANKEY", cCol);
		
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return ocResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ApplicationDetail") == 0)
			{
				return "CDR.Planning.ApplicationDetailLog";
			}
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result ocResult = Result.Success;
			oTable = null;
			ocResult = ApplicationDetailBase.GetSchemaTable(out oTable);
			
			if (ocResult.IsSuccess)
				ocResult = AppendParentClassColumnsToSchema(ref oTable);
			
			return ocResult;
		}
		/// <summary>
		/// Sets the value of column specified.
		/// </summary>
		/// <param name="name">The name of the column.</param>
		/// <param name="value">The new value of the column</param>
		/// <returns>Result set indicating pass or fail of operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result ocResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					if (value is string)
					{
						if ((string)value != _applicationDetailBaseData.ADDBY)
						{
							_applicationDetailBaseData.SetDirty("ADDBY");
							_applicationDetailBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _applicationDetailBaseData.ADDBY);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{LoadByKey();}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationDetailBaseData.ADDDTTM)
						{
							_applicationDetailBaseData.SetDirty("ADDDTTM");
							_applicationDetailBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _applicationDetailBaseData.ADDDTTM);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APPLANAPPLDTLTYPEKEY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					if (value is int)
					{
						if ((int)value != _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY)
						{
							_applicationDetailBaseData.SetDirty("APPLANAPPLDTLTYPEKEY");
							_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("APPLANAPPLDTLTYPEKEY", _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("APPLANAPPLDTLTYPEKEY");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("APPLANAPPLDTLTYPEKEY");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					if (value is int)
					{
						if ((int)value != _applicationDetailBaseData.APPLANKEY)
						{
							_applicationDetailBaseData.SetDirty("APPLANKEY");
							_applicationDetailBaseData.APPLANKEY = (int)value;
							this.InternalOnPropertyChanged("APPLANKEY", _applicationDetailBaseData.APPLANKEY);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{LoadByKey();}
					if (value is string)
					{
						if ((string)value != _applicationDetailBaseData.COMMENTS)
						{
							_applicationDetailBaseData.SetDirty("COMMENTS");
							_applicationDetailBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _applicationDetailBaseData.COMMENTS_SEARCH)
						{
							_applicationDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_applicationDetailBaseData.COMMENTS_SEARCH = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{LoadByKey();}
					if (value is string)
					{
						if ((string)value != _applicationDetailBaseData.MODBY)
						{
							_applicationDetailBaseData.SetDirty("MODBY");
							_applicationDetailBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _applicationDetailBaseData.MODBY);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{LoadByKey();}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationDetailBaseData.MODDTTM)
						{
							_applicationDetailBaseData.SetDirty("MODDTTM");
							_applicationDetailBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _applicationDetailBaseData.MODDTTM);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PLANAPPLDETAILKEY":
					if (value is int)
					{
						if ((int)value != _applicationDetailBaseData.PLANAPPLDETAILKEY)
						{
							_applicationDetailBaseData.SetDirty("PLANAPPLDETAILKEY");
							// this happens if a key changes for a component that is loaded in memory
							// in this case we want the state to be invalid and not loaded.  This will in turn 
							// force a re-load the next time a property is accessed or the component is checked for validity
							// if the key value is changed to the empty value the component is then considered a "new instance"
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationDetailBaseData.PLANAPPLDETAILKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("PLANAPPLDETAILKEY", _applicationDetailBaseData.PLANAPPLDETAILKEY);
						}
						if( IsEmptyValue(value) )
						{
							_applicationDetailBaseData.SetNull("PLANAPPLDETAILKEY");
						}
						else
						{
							_applicationDetailBaseData.SetNotNull("PLANAPPLDETAILKEY");
						}
					}
					else
					{
						ocResult = new Result(28011, ResultSeverity.kError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					ocResult = base.SetDataValue(name, value);
					break;
			}
			return ocResult;
		}
		public override void SetDefaultValues()
		{
			_applicationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = NullDefault.IntDefault;
			_applicationDetailBaseData.APPLANKEY = NullDefault.IntDefault;
			_applicationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationDetailBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailBaseData.PLANAPPLDETAILKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
