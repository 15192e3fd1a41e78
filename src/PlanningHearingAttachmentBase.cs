using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Represents a database record and acts as an interface for getting, adding, and updating those records. At a minimum, all primary key fields, required fields, and all fields dependent on required fields should be set. 
    /// </summary>
	[GeneratedCode("Example Generator - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanningHearingAttachmentBase : AttachmentLink, IPlanningHearingAttachmentBase
	{
		#region Constructors

		/// <summary>Initializes a new instance of components of type PlanningHearingAttachment</summary>
		public PlanningHearingAttachmentBase()
		{
			m_sTableName = @"ATTCHMTPLANHEAR";

			KeyColumns.Add(new DBRef(m_sTableName, @"ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, @"PLANHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage(@"PLANHEARKEY", @"PLANHEARKEY", @"PLANHEARING"));

			SetDefaultValues();
		}

		/// <summary>Initializes a new instance of components of type PlanningHearingAttachment</summary>
		public PlanningHearingAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"ATTCHMTPLANHEAR";

			KeyColumns.Add(new DBRef(m_sTableName, @"ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, @"PLANHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage(@"PLANHEARKEY", @"PLANHEARKEY", @"PLANHEARING"));

			SetDefaultValues();
		}

		#endregion
		#region Easy_MemberVariables

		// Schema table shared by all instances of this class
		protected static SchemaTable m_SchemaTable;

		// Maintain a reference to underlying data object. This is to prevent the need for casting
		private PlanningHearingAttachmentBaseData _planningHearingAttachmentBaseData = new PlanningHearingAttachmentBaseData();

		// Sync object for the schema table – so each access to m_SchemaTable is locked
		private static object m_SchemaTableSync = new Object();

		#endregion
		#region Component Methods

    /// <summary>
		/// Returns the schematic table object
		/// </summary>
		/// <param name="oTable">Reference to retrieve the Schema Table Object</param>
		/// <returns>
		/// Success/Failure of getting the schema table
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			// Locked, so the schematable is defined only once per class type – as opposed to for each instance.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						#region SchemaTableCreation

						oTable = new SchemaTable();

						// Set the table properties
						oTable.Name = @"ATTCHMTPLANHEAR";
						oTable.Owner = @"CDR_Planning";
						oTable.CommonID = @"PlanningHearingAttachment";
						oTable.ProductFamily = @"CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = @"Welririx.CDR.Planning.PlanningHearingAttachment";
						oTable.TableType = TableType.System | TableType.Relationship;

						// Now create all columns for this table
						SchemaColumn oCol;

                        #region ColumnCreation

						// Create and fill in the properties for column ADDBY
						oCol = new SchemaColumn();
						oCol.Name = @"ADDBY";
						oCol.CommonID = @"AddedBy";
						oCol.DataType = @"V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = @"";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", oCol);

						// Create and fill in the properties for column ADDDTTM
						oCol = new SchemaColumn();
						oCol.Name = @"ADDDTTM";
						oCol.CommonID = @"AddedDateTime";
						oCol.DataType = @"T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = @"GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", oCol);

						// Create and fill in the properties for column ATTCHMTKEY
						oCol = new SchemaColumn();
						oCol.Name = @"ATTCHMTKEY";
						oCol.CommonID = @"Attachment";
						oCol.DataType = @"I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = @"";
						oCol.HasCheckConstraint = false;
						oCol.FKey = @"Core.Attachments.ATTCHMT";
						oCol.FKeyAsCommonID = @"Core.Attachments.Attachment";
						oCol.FKeyColName = @"ATTCHMTKEY";
						oCol.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add(@"ATTCHMTKEY");
						oTable.Columns.Add(@"ATTCHMTKEY", oCol);

						// Create and fill in the properties for column DEFATTCHMT
						oCol = new SchemaColumn();
						oCol.Name = @"DEFATTCHMT";
						oCol.CommonID = @"IsDefault";
						oCol.DataType = @"V";
						oCol.ParentObject = oTable;
						oCol.Length = 1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = @"";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add(@"DEFATTCHMT", oCol);

						// Create and fill in the properties for column MODBY
						oCol = new SchemaColumn();
						oCol.Name = @"MODBY";
						oCol.CommonID = @"LastModifiedBy";
						oCol.DataType = @"V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = @"";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", oCol);

						// Create and fill in the properties for column MODDTTM
						oCol = new SchemaColumn();
						oCol.Name = @"MODDTTM";
						oCol.CommonID = @"LastModifiedDateTime";
						oCol.DataType = @"T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = @"";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", oCol);

						// Create and fill in the properties for column PLANHEARKEY
						oCol = new SchemaColumn();
						oCol.Name = @"PLANHEARKEY";
						oCol.CommonID = @"PlanningHearing";
						oCol.DataType = @"I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = @"";
						oCol.HasCheckConstraint = false;
						oCol.FKey = @"CDR.Planning.PLANHEARING";
						oCol.FKeyAsCommonID = @"CDR.Planning.PlanHearing";
						oCol.FKeyColName = @"PLANHEARKEY";
						oCol.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add(@"PLANHEARKEY");
						oTable.Columns.Add(@"PLANHEARKEY", oCol);

                        #endregion

						m_SchemaTable = oTable;

						#endregion SchemaTableCreation
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Get table name of child collection
		/// </summary>
		/// <param name="sFKCommonID">Foreign key CommonID</param>
		/// <returns>Table in which the foreign key column resides</returns>
		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
            #region ChildTablenden



			    default:
				    System.Diagnostics.Debug.Fail("Attempt to retrieve child table name failed because child component name was not found.");
				    return null;

            #endregion
			}
		}

		/// <summary>
		/// Gets foreign key relationships that related to this component
		/// </summary>
		/// <param name="oFKRelationships">Collection to which to append foreign key relationships</param>
		/// <returns>Result</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

           #region Relationships

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTPLANHEAR_ATTCHMTKEY1")) 					
			{ 
				CRelation r = new CRelation();
				r.Name = @"FK_ATTCHMTPLANHEAR_ATTCHMTKEY";
				r.FromProdFamAndTable = @"CDR.Planning.ATTCHMTPLANHEAR";
				r.FromKey = @"ATTCHMTKEY";
				r.ToProdFamAndTable = @"Core.Attachments.ATTCHMT";
				r.ToKey = @"ATTCHMTKEY";
				r.CommonID = @"PlanningHearingAttachments";
				oFKRelationships.Add("FK_ATTCHMTPLANHEAR_ATTCHMTKEY1", r );
			}

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTPLANHEAR_PLANHEAR1")) 					
			{ 
				CRelation r = new CRelation();
				r.Name = @"FK_ATTCHMTPLANHEAR_PLANHEAR";
				r.FromProdFamAndTable = @"CDR.Planning.ATTCHMTPLANHEAR";
				r.FromKey = @"PLANHEARKEY";
				r.ToProdFamAndTable = @"CDR.Planning.PLANHEARING";
				r.ToKey = @"PLANHEARKEY";
				r.CommonID = @"Attachments";
				oFKRelationships.Add("FK_ATTCHMTPLANHEAR_PLANHEAR1", r );
			}

            #endregion

			return result;
		}

		/// <summary>
		/// Appends the Schema Table
		/// </summary>
		/// <param name="oTable">Schema Table to be appended to</param>
		/// <returns>
		/// Success/Failure of getting the table
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}

    #endregion
		#region Properties

		/// <summary>
		/// Attachment
		/// </summary>
		public virtual IAttachment Attachment
		{
			get
			{
				Result result = null;
				IComponent child = null;

			

				if (_planningHearingAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)  
				{
					_planningHearingAttachmentBaseData.ATTCHMTKEY = 1;
					_planningHearingAttachmentBaseData.SetNotNull(@"ATTCHMTKEY");  
				}
				
				result = GetChild(@"Welririx.Core.Attachments.Attachment",@"Attachment", ref child,true);
				
				if (result[0].Code == Result.SUCCESS_NOTINITIALIZED)
				{
					((IAttachmentBase)child).AttachmentKey = _planningHearingAttachmentBaseData.ATTCHMTKEY; 
				}
				else if (child != null)
				{
					_planningHearingAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)child).AttachmentKey;
					InternalOnPropertyChanged(@"ATTCHMTKEY", _planningHearingAttachmentBaseData.ATTCHMTKEY);
				}

				return (IAttachment)child;
			}
			set
			{
				bool bPropertyChanged = false;
				bool bIsDirty = false;
				
				if ((value == null && _planningHearingAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault)
				|| (value != null && _planningHearingAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey))
				{
					_planningHearingAttachmentBaseData.SetDirty(@"ATTCHMTKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bIsDirty = true;
				}

				if (value == null || ((IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild(@"Welririx.Core.Attachments.Attachment",@"Attachment");
					_planningHearingAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.Core.Attachments.Attachment",@"Attachment",(IComponent)value);
					_planningHearingAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
				}

				_planningHearingAttachmentBaseData.SetNotNull(@"ATTCHMTKEY");
				if (bIsDirty)
					NotifyParent();

                if (bPropertyChanged)
				InternalOnPropertyChanged(@"ATTCHMTKEY",_planningHearingAttachmentBaseData.ATTCHMTKEY);
			}
		}

		/// <summary>
		/// IsDefault
		/// </summary>
		public virtual string IsDefault
		{
			get
			{
				if (CanAutoLoad(@"DEFATTCHMT"))
                    LoadByKey();
				return _planningHearingAttachmentBaseData.DEFATTCHMT;
			}
			set
			{
				if (CanAutoLoad(@"DEFATTCHMT"))
                    LoadByKey();
				bool bPropertyChanged = false;
				
				if (_planningHearingAttachmentBaseData.DEFATTCHMT != value)
				{
					_planningHearingAttachmentBaseData.SetDirty(@"DEFATTCHMT");
					bPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planningHearingAttachmentBaseData.SetNull(@"DEFATTCHMT");
					_planningHearingAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					_planningHearingAttachmentBaseData.SetNotNull(@"DEFATTCHMT");
					_planningHearingAttachmentBaseData.DEFATTCHMT = value;
				}

				if (bPropertyChanged)
				InternalOnPropertyChanged(@"DEFATTCHMT",_planningHearingAttachmentBaseData.DEFATTCHMT);
			}
		}

		/// <summary>
		/// PlanningHearing
		/// </summary>
		public virtual IPlanHearing PlanningHearing
		{
			get
			{
				Result result = null;
				IComponent child = null;

			

				if (_planningHearingAttachmentBaseData.PLANHEARKEY == NullDefault.IntDefault)  
				{
					_planningHearingAttachmentBaseData.PLANHEARKEY = 1;
					_planningHearingAttachmentBaseData.SetNotNull(@"PLANHEARKEY");  
				}
				
				result = GetChild(@"Welririx.CDR.Planning.PlanHearing",@"PlanningHearing", ref child,true);
				
				if (result[0].Code == Result.SUCCESS_NOTINITIALIZED)
				{
					((IPlanHearingBase)child).PlanHearingKey = _planningHearingAttachmentBaseData.PLANHEARKEY; 
				}
				else if (child != null)
				{
					_planningHearingAttachmentBaseData.PLANHEARKEY = ((IPlanHearingBase)child).PlanHearingKey;
					InternalOnPropertyChanged(@"PLANHEARKEY", _planningHearingAttachmentBaseData.PLANHEARKEY);
				}

				return (IPlanHearing)child;
			}
			set
			{
				bool bPropertyChanged = false;
				bool bIsDirty = false;
				
				if ((value == null && _planningHearingAttachmentBaseData.PLANHEARKEY != NullDefault.IntDefault)
				|| (value != null && _planningHearingAttachmentBaseData.PLANHEARKEY != ((IPlanHearingBase)value).PlanHearingKey))
				{
					_planningHearingAttachmentBaseData.SetDirty(@"PLANHEARKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bIsDirty = true;
				}

				if (value == null || ((IPlanHearingBase)value).PlanHearingKey == 0)
				{
					RemoveChild(@"Welririx.CDR.Planning.PlanHearing",@"PlanningHearing");
					_planningHearingAttachmentBaseData.PLANHEARKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.CDR.Planning.PlanHearing",@"PlanningHearing",(IComponent)value);
					_planningHearingAttachmentBaseData.PLANHEARKEY = ((IPlanHearingBase)value).PlanHearingKey;
				}

				_planningHearingAttachmentBaseData.SetNotNull(@"PLANHEARKEY");
				if (bIsDirty)
					NotifyParent();

                if (bPropertyChanged)
				InternalOnPropertyChanged(@"PLANHEARKEY",_planningHearingAttachmentBaseData.PLANHEARKEY);
			}
		}

		/// <summary>
		/// Gets the license required by this component
		/// </summary>
		public override string SystemLicense
		{
			get { return @"CDR Planning"; }
		}

    #endregion
		#region Non-Easy Methods

		/// <summary>Checks all required fields.</summary>
		/// <returns>A Result structure containing details whether check was successful or not</returns>
		/// <remarks>Required fields are the 'Required' columns and keys, e.g. that need to be entered/set by the user.</remarks>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			#region CheckRequired

			result = base.CheckAllRequired();

			// Check Attachment parent
			if (Attachment != null)
			subResult = Attachment.CheckRequiredIDs();
			
			if (Attachment == null || Attachment.IsNullRec || IsNull(@"ATTCHMTKEY") || !subResult.IsSuccess)
			{
				result = result.Add(subResult);
				result = result.Add(new Result(3988000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] {@"Attachment",@"PlanningHearingAttachment"}) ));
			}

				// Check PlanningHearing parent
			if (PlanningHearing != null)
			subResult = PlanningHearing.CheckRequiredIDs();
			
			if (PlanningHearing == null || PlanningHearing.IsNullRec || IsNull(@"PLANHEARKEY") || !subResult.IsSuccess)
			{
				result = result.Add(subResult);
				result = result.Add(new Result(3988002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] {@"PlanningHearing",@"PlanningHearingAttachment"}) ));
			}

			#endregion

			return result;
		}

		/// <summary>Checks all parents and components to see if valid and in database.</summary>
		/// <returns>Result structure containing details of the Check functions success.</returns>
		/// <exclude/>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (Attachment != null) // Attachment - Optional parent
			{
				subResult = Attachment.CheckInDatabase();
				
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(3988001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"Attachment"}) ));
					result = result.Add(subResult);
				}
				else if (IsDirty(@"ATTCHMTKEY") && !Attachment.IsEffective && Attachment.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] {@"Attachment"}) ));
				}
				else 
				{
					Attachment = Attachment;// This will refresh underlying AttachmentKey data
				}
			}
			if (PlanningHearing != null) // PlanningHearing - Optional parent
			{
				subResult = PlanningHearing.CheckInDatabase();
				
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(3988003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"PlanningHearing"}) ));
					result = result.Add(subResult);
				}
				else if (IsDirty(@"PLANHEARKEY") && !PlanningHearing.IsEffective && PlanningHearing.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] {@"PlanningHearing"}) ));
				}
				else 
				{
					PlanningHearing = PlanningHearing;// This will refresh underlying PlanHearingKey data
				}
			}

			return result;
		}
		#endregion

		#region Underlying Data

		/// <summary>
		/// This property returns a IComponentData object. This object contains the underlying data object for this 
		/// component. Care must be taken when accessing this property as you will have direct access to the data so 
		/// any verification that is normally performed when setting properties will be bypassed. 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planningHearingAttachmentBaseData; }
		}

    #endregion

		#region Easy Methods

		/// <summary>
		/// Set the value of a property given the name.
		/// This function utilizes the constants to allow a more dynamic way of setting object values.
		/// </summary>
		/// <param name="name">Name of the property to be set.</param>
		/// <param name="value">Value to the property specified, type is dependant on the property.</param>
		/// <returns>
		/// Success / failure of getting the specified property
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			#region Generated property setters

			switch (name.ToUpper())
			{
				case @"ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _planningHearingAttachmentBaseData.ADDBY)
						{
							_planningHearingAttachmentBaseData.SetDirty(@"ADDBY");
							_planningHearingAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged(@"ADDBY",_planningHearingAttachmentBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_planningHearingAttachmentBaseData.SetNull(@"ADDBY");
						else
								_planningHearingAttachmentBaseData.SetNotNull(@"ADDBY");
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;

				case @"ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _planningHearingAttachmentBaseData.ADDDTTM)
						{
							_planningHearingAttachmentBaseData.SetDirty(@"ADDDTTM");
							_planningHearingAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged(@"ADDDTTM",_planningHearingAttachmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_planningHearingAttachmentBaseData.SetNull(@"ADDDTTM");
						else
								_planningHearingAttachmentBaseData.SetNotNull(@"ADDDTTM");
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
				break;

				case @"ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != _planningHearingAttachmentBaseData.ATTCHMTKEY)
						{
							_planningHearingAttachmentBaseData.SetDirty(@"ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_planningHearingAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged(@"ATTCHMTKEY",_planningHearingAttachmentBaseData.ATTCHMTKEY);
						}
						if (IsEmptyValue(value))
							_planningHearingAttachmentBaseData.SetNull(@"ATTCHMTKEY");
						else
								_planningHearingAttachmentBaseData.SetNotNull(@"ATTCHMTKEY");
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;

				case @"DEFATTCHMT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _planningHearingAttachmentBaseData.DEFATTCHMT)
						{
							_planningHearingAttachmentBaseData.SetDirty(@"DEFATTCHMT");
							_planningHearingAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged(@"DEFATTCHMT",_planningHearingAttachmentBaseData.DEFATTCHMT);
						}
						if (IsEmptyValue(value))
							_planningHearingAttachmentBaseData.SetNull(@"DEFATTCHMT");
						else
								_planningHearingAttachmentBaseData.SetNotNull(@"DEFATTCHMT");
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;

				case @"MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _planningHearingAttachmentBaseData.MODBY)
						{
							_planningHearingAttachmentBaseData.SetDirty(@"MODBY");
							_planningHearingAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged(@"MODBY",_planningHearingAttachmentBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_planningHearingAttachmentBaseData.SetNull(@"MODBY");
						else
								_planningHearingAttachmentBaseData.SetNotNull(@"MODBY");
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;

				case @"MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _planningHearingAttachmentBaseData.MODDTTM)
						{
							_planningHearingAttachmentBaseData.SetDirty(@"MODDTTM");
							_planningHearingAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged(@"MODDTTM",_planningHearingAttachmentBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_planningHearingAttachmentBaseData.SetNull(@"MODDTTM");
						else
								_planningHearingAttachmentBaseData.SetNotNull(@"MODDTTM");
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
				break;

				case @"PLANHEARKEY":
					if (value is int)
					{
						if ((int)value != _planningHearingAttachmentBaseData.PLANHEARKEY)
						{
							_planningHearingAttachmentBaseData.SetDirty(@"PLANHEARKEY");
							IsValid = false;
							IsLoaded = false;
							_planningHearingAttachmentBaseData.PLANHEARKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged(@"PLANHEARKEY",_planningHearingAttachmentBaseData.PLANHEARKEY);
						}
						if (IsEmptyValue(value))
							_planningHearingAttachmentBaseData.SetNull(@"PLANHEARKEY");
						else
								_planningHearingAttachmentBaseData.SetNotNull(@"PLANHEARKEY");
						
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;

				default:
					result = base.SetDataValue(name, value);	// In case there is a new value in the baseclass for this component
				break;
			}
			#endregion

			return result;
		}

		/// <summary>
		/// Get the value of a property given the name.
		/// This function utilizes the constants to allow a more dynamic way of getting object values.
		/// </summary>
		/// <param name="name">Name of the property to be retrieved.</param>
		/// <returns>
		/// Value of the property specified, type dependant on the property, NULL if an error occurs.
		/// </returns>
		public override object GetDataValue(string name)
		{	
			object value = null;

			#region Generated property getters

			switch (name.ToUpper())
			{

				case @"ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
					value = _planningHearingAttachmentBaseData.ADDBY;
				break;

				case @"ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
					value = _planningHearingAttachmentBaseData.ADDDTTM;
				break;

				case @"ATTCHMTKEY":
					value = _planningHearingAttachmentBaseData.ATTCHMTKEY;
				break;

				case @"DEFATTCHMT":
                    if (CanAutoLoad(name)) LoadByKey();
					value = _planningHearingAttachmentBaseData.DEFATTCHMT;
				break;

				case @"MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
					value = _planningHearingAttachmentBaseData.MODBY;
				break;

				case @"MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
					value = _planningHearingAttachmentBaseData.MODDTTM;
				break;

				case @"PLANHEARKEY":
					value = _planningHearingAttachmentBaseData.PLANHEARKEY;
				break;


				default:
					value = base.GetDataValue(name);	// In case there is a new value in the baseclass for this component
				break;
			}
			#endregion

			return value;
		}
	
		#endregion Easy Methods

		#region Defaults Methods

		/// <summary>Sets dynamic components default values can use code here</summary>
		public override void SetDefaultValues()
		{
			// DO NOT USE Set Method in Here

			_planningHearingAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_planningHearingAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningHearingAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_planningHearingAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_planningHearingAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_planningHearingAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningHearingAttachmentBaseData.PLANHEARKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		
		#endregion //Defaults Methods

		#region Data Class

		/// <summary>
		/// PlanningHearingAttachment Data Object
		/// </summary>
		[GeneratedCode("Example Generator - Example Suite Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningHearingAttachmentBaseData : ComponentData<PlanningHearingAttachmentBaseData>
		{
	        //	The primary goal behind the creation of this class is to improve performance. 
	        //	By using a class such as this clients will not have to incur the additional overhead when constrcuting an entire
	        //	Component. Inaddition, by having a .Copy() method available data members 
	        //	wishing to be copied to a new instance can do so directly.

			#region Constructors

            /// <summary>
            /// Initializes a new instance of the <see cref="PlanningHearingAttachmentBaseData" /> class.
            /// </summary>
			public PlanningHearingAttachmentBaseData():base(7){}
	
            #endregion //Constructors

			#region Member Variables

			/// <summary>
			/// Data Value for ADDBY
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// Data Value for ADDDTTM
			/// </summary>
			public DateTime ADDDTTM;

			/// <summary>
			/// Data Value for ATTCHMTKEY
			/// </summary>
			public int ATTCHMTKEY; 

			/// <summary>
			/// Data Value for DEFATTCHMT
			/// </summary>
			public string DEFATTCHMT;

			/// <summary>
			/// Data Value for MODBY
			/// </summary>
			public string MODBY;

			/// <summary>
			/// Data Value for MODDTTM
			/// </summary>
			public DateTime MODDTTM;

			/// <summary>
			/// Data Value for PLANHEARKEY
			/// </summary>
			public int PLANHEARKEY; 

			#endregion //Member Variables

			#region Copy

			/// <summary>
			/// Performs the coping of members from one instance to the next
			/// </summary>
			/// <param name="from">From instance of the object to copy</param>
			/// <param name="to">To instance to copy to</param>
			protected override void Copy(PlanningHearingAttachmentBaseData from, PlanningHearingAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANHEARKEY = from.PLANHEARKEY;
			}
			#endregion //Copy

			#region Util

			/// <summary>
			/// Returns the number at which the column lives in this data store.
			/// </summary>
			/// <param name="name">Name.</param>
			/// <returns>Local column number.</returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{

					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "ATTCHMTKEY":
						iIndex = 2;
						break;
					case "DEFATTCHMT":
						iIndex = 3;
						break;
					case "MODBY":
						iIndex = 4;
						break;
					case "MODDTTM":
						iIndex = 5;
						break;
					case "PLANHEARKEY":
						iIndex = 6;
						break;
	
				}
				return iIndex;
			}

			#endregion
		} // PlanningHearingAttachment data

		#endregion

	} // PlanningHearingAttachment base
} // PlanningHearingAttachment namespace
