using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///  InspectionTypeGroupLink
	/// </summary>
	/// <remarks>
	/// <para>
	/// This component responds to just a basic Load() call.
	/// </para>
	/// <para>
	/// This Comment class is auto-generated from the database repository. You should not 
	/// attempt to modify this file directly, but rather you should subclass it if you need
	/// to customize or extend the functionality.
	/// </para>
	/// <para>
	/// <b>Creation Date:</b> 3/25/2013 16:54:24
	/// </para>
	/// <para>
	/// <b>Latest Post Date:</b> 7/24/2013 9:48:37
	/// </para>
	/// </remarks>

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeGroupLinkBase : LinkComponent, IInspectionTypeGroupLinkBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object ();
		InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBaseData();

		#region		****** CONSTRUCTORS AND LOAD METHODS ******
		/// <summary>
		///  Create a new InspectionTypeGroupLink object (ignored)
		/// </summary>
		public InspectionTypeGroupLinkBase() : base()
		{ 
			m_sTableName="PLANINSPTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		///  Create a new InspectionTypeGroupLink object (ignored)
		/// </summary>
		public InspectionTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
			m_sTableName="PLANINSPTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));
			SetDefaultValues();
		}

		#endregion	// of CONSTRUCTORS AND LOAD METHODS

		#region		****** Properties *********//

		/// <summary>
		///  the related FilterGroup component
		/// </summary>	
		/// <value>
    	/// The related FilterGroup component
    	/// </value>
		public virtual IFilterGroup FilterGroup
		{
			// get the component, load it (if necessary), and return the component
			get
			{
				Result oResult = null;
				IComponent oTheResult = null;

				if( _inspectionTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault )
				{
					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				oResult = GetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref oTheResult, true);
				// If the result is resDOES_NOT_EXIST, then the child was just created 
				// and empty. Ok.
				if(oResult[0].Code == 30)
				{
					((IFilterGroupBase)(IFilterGroup)oTheResult).FilterGroupKey = _inspectionTypeGroupLinkBaseData.FILTERGRP;
				}
				// Just retrieved the child - render our dependent keys again and load our dependent columns
				else if( oTheResult != null )
				{
					_inspectionTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)oTheResult).FilterGroupKey;
					// VERY IMPORTANT! The purpose of this line is for the case where a user sets a link 
					// to NULL, and then restores it back to the original value. We are telling the LinkComponent 
					// base that yes, we still have a relationship to a Filter Group and Inspection Type. Since they went 
					// to null, the List Editor will be able to remove the item from the view, and the next 
					// IAM->UpdateToDatabase call will see that the link has gone from empty to NOT empty based 
					// on the state flag, but here we are setting the flag back to what it should be
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
			}	
				return (IFilterGroup)oTheResult; 
			}
			// set the component, set our dependent keys, and mark that we have to notify our parent that our 
			// unique key or properties have changed
			set
			{
			bool bOrigDirty = false;
			bool bCompDirty = false;

			// use != symbol so NULLS work correctly
			if( (value == null && _inspectionTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
				(value != null && _inspectionTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey) )
				{
				_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
				bCompDirty = true;
				IsValid = false;
				IsLoaded = false;
				bOrigDirty = true;
				}
			// Here is where we store the actual foreign key into our data
			// and set the object entry into the object list
			if(value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
			{
				RemoveChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
			}
			else
			{
					SetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", value);
					_inspectionTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
			}
				_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
			if( bOrigDirty == true )
				NotifyParent();
			if( bCompDirty == true )
				InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
			}
		}
		/// <summary>
		///  the related InspectionType component
		/// </summary>	
		/// <value>
    	/// The related InspectionType component
    	/// </value>
		public virtual IInspectionType InspectionType
		{
			// get the component, load it (if necessary), and return the component
			get
			{
				Result oResult = null;
				IComponent oTheResult = null;

				if( _inspectionTypeGroupLinkBaseData.INSPTYPE == NullDefault.IntDefault )
				{
					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
				}

				oResult = GetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", ref oTheResult, true);
				// If the result is resDOES_NOT_EXIST, then the child was just created 
				// and empty. Ok.
				if(oResult[0].Code == 30)
				{
					((IInspectionTypeBase)(IInspectionType)oTheResult).InspectionTypeKey = _inspectionTypeGroupLinkBaseData.INSPTYPE;
				}
				// Just retrieved the child - render our dependent keys again and load our dependent columns
				else if( oTheResult != null )
				{
					_inspectionTypeGroupLinkBaseData.INSPTYPE = ((IInspectionTypeBase)(IInspectionType)oTheResult).InspectionTypeKey;
					// VERY IMPORTANT! The purpose of this line is for the case where a user sets a link 
					// to NULL, and then restores it back to the original value. We are telling the LinkComponent 
					// base that yes, we still have a relationship to a Inspection Type and Filter Group. Since they went 
					// to null, the List Editor will be able to remove the item from the view, and the next 
					// IAM->UpdateToDatabase call will see that the link has gone from empty to NOT empty based 
					// on the state flag, but here we are setting the flag back to what it should be
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
			}	
				return (IInspectionType)oTheResult; 
			}
			// set the component, set our dependent keys, and mark that we have to notify our parent that our 
			// unique key or properties have changed
			set
			{
			bool bOrigDirty = false;
			bool bCompDirty = false;

			// use != symbol so NULLS work correctly
			if( (value == null && _inspectionTypeGroupLinkBaseData.INSPTYPE != NullDefault.IntDefault) ||
				(value != null && _inspectionTypeGroupLinkBaseData.INSPTYPE != ((IInspectionTypeBase)value).InspectionTypeKey) )
				{
				_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
				bCompDirty = true;
				IsValid = false;
				IsLoaded = false;
				bOrigDirty = true;
				}
			// Here is where we store the actual foreign key into our data
			// and set the object entry into the object list
			if(value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
			{
				RemoveChild("Welririx.CDR.Planning.InspectionType", "InspectionType");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
			}
			else
			{
					SetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", value);
					_inspectionTypeGroupLinkBaseData.INSPTYPE = ((IInspectionTypeBase)value).InspectionTypeKey;
			}
				_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
			if( bOrigDirty == true )
				NotifyParent();
			if( bCompDirty == true )
				InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
			}
		}

		#endregion

		#region		****** IReadOnlyComponent Interface Accessors ******

		/// <summary>
		///  "CDR Planning"
		/// </summary>
		/// <value>
    	/// "CDR Planning"
    	/// </value>
		public override string SystemLicense
		{
			get{	return (String)"CDR Planning";		
			}
		}
		/// <summary>
		/// The schema information for this component's table
		/// </summary>
		/// <value>
    	/// The schema information for this component's table
    	/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.BusinessTier)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return _inspectionTypeGroupLinkBaseData;}
		}

		#endregion	// of ****** IReadOnlyComponent Interface Accessors ******

		#region		****** Component Overrides ******
		/// <summary>
		///  Validate all of our required columns have data (additional hand written code)
		/// </summary>
		/// <returns>
    	/// Validate all of our required columns have data
    	/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oRes = Result.Success;
			Result oKeyRes = Result.Success;

			oRes = base.CheckAllRequired();

			// If the prior FilterGroup is defined, call CheckRequiredIDs() on it
			if( FilterGroup != null )
			{
				oKeyRes = FilterGroup.CheckRequiredIDs();
			}
			if( FilterGroup == null || FilterGroup.IsNullRec || IsNull("FILTERGRP") || !oKeyRes.IsSuccess)
			{
				oRes = oRes.Add(oKeyRes);
				oRes = oRes.Add(new Result(4740000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup", "InspectionTypeGroupLink"})));
			}
			// If the prior InspectionType is defined, call CheckRequiredIDs() on it
			if( InspectionType != null )
			{
				oKeyRes = InspectionType.CheckRequiredIDs();
			}
			if( InspectionType == null || InspectionType.IsNullRec || IsNull("INSPTYPE") || !oKeyRes.IsSuccess)
			{
				oRes = oRes.Add(oKeyRes);
				oRes = oRes.Add(new Result(4740002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"InspectionType", "InspectionTypeGroupLink"})));
			}
			return oRes;
		}

		/// <summary>
		///  Make certain the component's Row Children are actually in the DB (ignored)
		/// </summary>
		/// <returns>
    	/// Make certain the component's Row Children are actually in the DB
    	/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result oKeyRes = Result.Success;

			oRes = base.CheckChildrenInDatabase();

			// If the Link has been defined, then perform a Component.CheckInDatabase()
			if( FilterGroup != null )	// if/how the link was defined
			{
				oKeyRes = FilterGroup.CheckInDatabase();	// does the record actually exist in the DB?
				if( !oKeyRes.IsSuccess )
				{
					oRes = oRes.Add(new Result(4740001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FilterGroup"})));
					oRes = oRes.Add(oKeyRes);
				}
				// if we have been archived or modified on another train
			// verifying that the record is actually loaded is necessary for things like Copy() and Load() to work
				else if( IsDirty("FILTERGRP") && !FilterGroup.IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded )
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"FilterGroup"})));
				}
				// if the link has been defined, then setting it to itself makes certain the link keys match the link record's keys
				// Also, if we've been copied, the copy won't have added this record's foreign keys for us (if this link 
				// is supposed to be a required component/has its keys local to it instead of just being in the column list)
				else
				{
					FilterGroup = FilterGroup;
				}
			}
			// If the Link has been defined, then perform a Component.CheckInDatabase()
			if( InspectionType != null )	// if/how the link was defined
			{
				oKeyRes = InspectionType.CheckInDatabase();	// does the record actually exist in the DB?
				if( !oKeyRes.IsSuccess )
				{
					oRes = oRes.Add(new Result(4740003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
					oRes = oRes.Add(oKeyRes);
				}
				// if we have been archived or modified on another train
			// verifying that the record is actually loaded is necessary for things like Copy() and Load() to work
				else if( IsDirty("INSPTYPE") && !InspectionType.IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded )
				{
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType"})));
				}
				// if the link has been defined, then setting it to itself makes certain the link keys match the link record's keys
				// Also, if we've been copied, the copy won't have added this record's foreign keys for us (if this link 
				// is supposed to be a required component/has its keys local to it instead of just being in the column list)
				else
				{
					InspectionType = InspectionType;
				}
			}
			return oRes;
		}

		/// <summary>
		///  Get data for the component
		/// </summary>
		/// <returns>
    	/// Get data for the component
    	/// </returns>
		/// <param name="name">
    	/// the column name
    	/// </param>
		public override object GetDataValue(string name)
		{
			object oData = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if( CanAutoLoad(name) )
						LoadByKey();		// ignore result; the get will fail later
					oData = _inspectionTypeGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) )
						LoadByKey();		// ignore result; the get will fail later
					oData = _inspectionTypeGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP":
					oData = _inspectionTypeGroupLinkBaseData.FILTERGRP; 
					break;
				case "INSPTYPE":
					oData = _inspectionTypeGroupLinkBaseData.INSPTYPE; 
					break;
				case "MODBY":
					if( CanAutoLoad(name) )
						LoadByKey();		// ignore result; the get will fail later
					oData = _inspectionTypeGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) )
						LoadByKey();		// ignore result; the get will fail later
					oData = _inspectionTypeGroupLinkBaseData.MODDTTM;
					break;
				default:
					oData = base.GetDataValue(name);	// will cause base to load if necessary
					break;
			}
			return oData;
		}

		#endregion	// of Component Overrides

		#region		****** Static SchemaTable Methods - shared by all instances ******
		/// <summary>
		/// Load the Foreign Key Relations for the entire InspectionTypeGroupLink
    	/// </summary>
		/// <remarks>
		/// used to verify the relationship integrity
		/// </remarks>
	    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
         	Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey (@"FK_INSPTYPEGRP_FILTERGRP1"))
			{
				CRelation rel = new CRelation();
				rel.Name = @"FK_INSPTYPEGRP_FILTERGRP";
				rel.FromProdFamAndTable = @"CDR.Planning.PLANINSPTYPEGRPLINK";
				rel.FromKey = @"FILTERGRP";
				rel.ToProdFamAndTable = @"CDR.Planning.PLANFILTERGRP";
				rel.ToKey = @"PLANFILTERGRPKEY";
				rel.CommonID = @"InspectionTypeLinks";
				oFKRelationships.Add(@"FK_INSPTYPEGRP_FILTERGRP1", rel);
			}
			if (!oFKRelationships.ContainsKey (@"FK_INSPTYPEGRP_INSPTYPE1"))
			{
				CRelation rel = new CRelation();
				rel.Name = @"FK_INSPTYPEGRP_INSPTYPE";
				rel.FromProdFamAndTable = @"CDR.Planning.PLANINSPTYPEGRPLINK";
				rel.FromKey = @"INSPTYPE";
				rel.ToProdFamAndTable = @"CDR.Planning.PLANINSPTYPE";
				rel.ToKey = @"APPLANINSPTYPEKEY";
				rel.CommonID = @"FilterGroupLinks";
				oFKRelationships.Add(@"FK_INSPTYPEGRP_INSPTYPE1", rel);
			}
			return oResult;
		}

		/// <summary>
		/// Load the Schema Object for the entire InspectionTypeGroupLink
    	/// </summary>
	    public static Result GetSchemaTable(out SchemaTable oTable)
		{
         	Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = @"PLANINSPTYPEGRPLINK";
						oTable.Owner = @"CDR_Planning";
						oTable.CommonID = @"InspectionTypeGroupLink";
						oTable.ProductFamily = @"CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.Planning.InspectionTypeGroupLink";
						oTable.TableType = TableType.Component | TableType.LinkUpdate;
						SchemaColumn cCol0 = new SchemaColumn();
						SchemaColumn cCol1 = new SchemaColumn();
						SchemaColumn cCol2 = new SchemaColumn();
						SchemaColumn cCol3 = new SchemaColumn();
						SchemaColumn cCol4 = new SchemaColumn();
						SchemaColumn cCol5 = new SchemaColumn();
						cCol0.Name = @"ADDBY";
						cCol0.CommonID = @"AddedBy";
						cCol0.DataType = @"V";
						cCol0.ParentObject = oTable;
						cCol0.Length = 30;
						cCol0.UseSearchOrder = 0;
						cCol0.ShowSearchOrder = 0;
						cCol0.DefaultValue = @"";
						cCol0.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", cCol0);
						cCol1.Name = @"ADDDTTM";
						cCol1.CommonID = @"AddedDateTime";
						cCol1.DataType = @"T";
						cCol1.ParentObject = oTable;
						cCol1.Length = 0;
						cCol1.UseSearchOrder = 0;
						cCol1.ShowSearchOrder = 0;
						cCol1.DefaultValue = @"GETDATE()";
						cCol1.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", cCol1);
						cCol2.Name = @"FILTERGRP";
						cCol2.CommonID = @"FilterGroup";
						cCol2.DataType = @"I";
						cCol2.ParentObject = oTable;
						cCol2.Length = 0;
						cCol2.UseSearchOrder = 0;
						cCol2.ShowSearchOrder = 0;
						cCol2.DefaultValue = @"1";
						cCol2.HasCheckConstraint = false;
						cCol2.FKey = @"CDR.Planning.PLANFILTERGRP";
						cCol2.FKeyAsCommonID = @"CDR.Planning.FilterGroup";
						cCol2.FKeyColName = @"PLANFILTERGRPKEY";
						cCol2.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add(@"FILTERGRP");
						oTable.Columns.Add(@"FILTERGRP", cCol2);
						cCol3.Name = @"INSPTYPE";
						cCol3.CommonID = @"InspectionType";
						cCol3.DataType = @"I";
						cCol3.ParentObject = oTable;
						cCol3.Length = 0;
						cCol3.UseSearchOrder = 0;
						cCol3.ShowSearchOrder = 0;
						cCol3.DefaultValue = @"1";
						cCol3.HasCheckConstraint = false;
						cCol3.FKey = @"CDR.Planning.PLANINSPTYPE";
						cCol3.FKeyAsCommonID = @"CDR.Planning.InspectionType";
						cCol3.FKeyColName = @"APPLANINSPTYPEKEY";
						cCol3.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add(@"INSPTYPE");
						oTable.Columns.Add(@"INSPTYPE", cCol3);
						cCol4.Name = @"MODBY";
						cCol4.CommonID = @"LastModifiedBy";
						cCol4.DataType = @"V";
						cCol4.ParentObject = oTable;
						cCol4.Length = 30;
						cCol4.UseSearchOrder = 0;
						cCol4.ShowSearchOrder = 0;
						cCol4.DefaultValue = @"";
						cCol4.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", cCol4);
						cCol5.Name = @"MODDTTM";
						cCol5.CommonID = @"LastModifiedDateTime";
						cCol5.DataType = @"T";
						cCol5.ParentObject = oTable;
						cCol5.Length = 0;
						cCol5.UseSearchOrder = 0;
						cCol5.ShowSearchOrder = 0;
						cCol5.DefaultValue = @"";
						cCol5.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", cCol5);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		/// <summary>
		///  The Database Table Name for the given Child Collection, if any
 		/// </summary>
		/// <remarks>
		/// we need to map for ICD purposes: the ICD List Editor will ask for child Comment by CommonID, which may be
		/// a long link name in some cases, or the foreign Component CommonID (which doesn't help us w/ICDs as there
		/// can be multiple links to the same foreign Component)
		/// </remarks>
		/// <returns>
    	/// null if no child table by this name
    	/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }

		#endregion	// of Static SchemaTable Methods

		#region		****** Non-Static SchemaTable Methods - per instance ******
		/// <summary>
		/// Load the Schema Object for the entire InspectionTypeGroupLink
    	/// </summary>
	    protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
         	Result oResult = Result.Success;
			oTable = null;
			// re-dispatch to our generated static 
			oResult = GetSchemaTable(out oTable);
			// append the (non-static object/not shared between objects) child info to the (static) parent Schema Table
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#endregion	// of Non-Static SchemaTable Accessors

		#region		****** Data Accessors ******

		/// <summary>
		///  Store data for the component and fire any events
		/// </summary>
		/// <returns>
    	/// Store data for the component and fire any events
    	/// </returns>
		/// <param name="name">
    	/// the column name
   		/// </param>
		/// <param name="value">
    	/// the new value
    	/// </param>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			// See if it is our member
			switch(name.ToUpper())
			{
				case "ADDBY":
					if( CanAutoLoad(name) )
						LoadByKey();	// ignore result; the get will fail later
					if( value is string )
					{
						if( (System.String)value != _inspectionTypeGroupLinkBaseData.ADDBY )
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("ADDBY");
							_inspectionTypeGroupLinkBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _inspectionTypeGroupLinkBaseData.ADDBY);

						}
						if( IsEmptyValue(value) )
							_inspectionTypeGroupLinkBaseData.SetNull("ADDBY");
						else
							_inspectionTypeGroupLinkBaseData.SetNotNull("ADDBY");
					}
					else
						oRes = new Result(28011, ResultSeverity.UserCorrectable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
			   
				case "ADDDTTM":
					if( CanAutoLoad(name) )
						LoadByKey();	// ignore result; the get will fail later
					if( value is DateTime )
					{
						if( (System.DateTime)value != _inspectionTypeGroupLinkBaseData.ADDDTTM )
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_inspectionTypeGroupLinkBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionTypeGroupLinkBaseData.ADDDTTM);

						}
						if( IsEmptyValue(value) )
							_inspectionTypeGroupLinkBaseData.SetNull("ADDDTTM");
						else
							_inspectionTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
					else
						oRes = new Result(28011, ResultSeverity.UserCorrectable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
			   
				case "FILTERGRP":
					if( value is Int32 )
					{
						if( (System.Int32)value != _inspectionTypeGroupLinkBaseData.FILTERGRP )
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
								IsValid = false;
								IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.FILTERGRP = (System.Int32)value;
							// Here we need to let the parent know that our unique key has changed
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);

						}
						if( IsEmptyValue(value) )
							_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
						else
							_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
					else
						oRes = new Result(28011, ResultSeverity.UserCorrectable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
			   
				case "INSPTYPE":
					if( value is Int32 )
					{
						if( (System.Int32)value != _inspectionTypeGroupLinkBaseData.INSPTYPE )
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
								IsValid = false;
								IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.INSPTYPE = (System.Int32)value;
							// Here we need to let the parent know that our unique key has changed
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);

						}
						if( IsEmptyValue(value) )
							_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
						else
							_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
					}
					else
						oRes = new Result(28011, ResultSeverity.UserCorrectable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
			   
				case "MODBY":
					if( CanAutoLoad(name) )
						LoadByKey();	// ignore result; the get will fail later
					if( value is string )
					{
						if( (System.String)value != _inspectionTypeGroupLinkBaseData.MODBY )
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("MODBY");
							_inspectionTypeGroupLinkBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _inspectionTypeGroupLinkBaseData.MODBY);

						}
						if( IsEmptyValue(value) )
							_inspectionTypeGroupLinkBaseData.SetNull("MODBY");
						else
							_inspectionTypeGroupLinkBaseData.SetNotNull("MODBY");
					}
					else
						oRes = new Result(28011, ResultSeverity.UserCorrectable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
			   
				case "MODDTTM":
					if( CanAutoLoad(name) )
						LoadByKey();	// ignore result; the get will fail later
					if( value is DateTime )
					{
						if( (System.DateTime)value != _inspectionTypeGroupLinkBaseData.MODDTTM )
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_inspectionTypeGroupLinkBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionTypeGroupLinkBaseData.MODDTTM);

						}
						if( IsEmptyValue(value) )
							_inspectionTypeGroupLinkBaseData.SetNull("MODDTTM");
						else
							_inspectionTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					}
					else
						oRes = new Result(28011, ResultSeverity.UserCorrectable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
			   
				default:
					oRes = base.SetDataValue(name, value);	// will cause base to load if necessary
					break;
			}
			return oRes;
		}
		#endregion

		#region 	****** Serialization/Defaulting Methods *****

		public override void SetDefaultValues()
		{
			_inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion	// of Serialization/Defaulting Methods

		#region		****** COMPONENT DATA STORE LAYER ******

		/// <summary>
		///  A Datastore layer to prohibit direct access to the component&apos;s data stores
		/// </summary>
		/// <remarks>
		/// <para>
		/// This Data Store Comment class is auto-generated from the database repository. 
		/// You should not attempt to modify this file directly, but rather you should subclass it if you need
		/// to customize or extend the functionality.
		/// </para>
		/// <para>
		/// <b>Creation Date:</b> 3/25/2013 16:54:24
		/// </para>
		/// <para>
		/// <b>Latest Post Date:</b> 7/24/2013 9:48:37
		/// </para>
		/// </remarks>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeGroupLinkBaseData : ComponentData<InspectionTypeGroupLinkBaseData>
		{
			#region		****** INTERNAL VARS ******
			// THEY MUST BE INTERNAL, PROTECTED, OR PUBLIC SO THEY CAN BE ACCESSED DIRECTLY BY SUBCLASSES!
			public string ADDBY;
			public DateTime ADDDTTM;
			public int FILTERGRP;
			public int INSPTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			#endregion

			/// <summary>
			/// No parameter constructor. Creates it with a size of 6
			/// </summary>
			public InspectionTypeGroupLinkBaseData():base(6)
			{
			}

			/// <summary>
			/// Return the index of the name in the column array
			/// </summary>
			/// <param name="name">column name</param>
			/// <returns>0 based index</returns>
			public override int GetColumnIndex(string name)
			{
				int iRetval = -1;
				switch(name.ToUpper()) // be case insensitive
				{
					case "ADDBY":	// column name
						iRetval = 0;
						break;
					case "ADDDTTM":	// column name
						iRetval = 1;
						break;
					case "FILTERGRP":	// column name
						iRetval = 2;
						break;
					case "INSPTYPE":	// column name
						iRetval = 3;
						break;
					case "MODBY":	// column name
						iRetval = 4;
						break;
					case "MODDTTM":	// column name
						iRetval = 5;
						break;
				}
				return iRetval;
			}
			/// <summary>
			/// Provide a way to sync instances of InspectionTypeGroupLinkBaseData
			/// member variables when done outside this class.
			/// </summary>
			/// <param name="from">the source</param>
			/// <param name="to">the target</param>
			protected override void Copy(InspectionTypeGroupLinkBaseData from, InspectionTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.INSPTYPE = from.INSPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion	// of COMPONENT DATA STORE LAYER
	}

}
