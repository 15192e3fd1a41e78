using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
    // <code id="HearingResultGroupLink">
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class HearingResultGroupLinkBase : LinkComponent,
        IHearingResultGroupLinkBase
    {
        #region Private member data

        /// <summary>
        /// The cached schema table of the component
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// The underlying data store of the component
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class HearingResultGroupLinkBaseData : ComponentData<HearingResultGroupLinkBaseData>
        {
            /// <summary>
            /// Initialises the object
            /// </summary>
            public HearingResultGroupLinkBaseData() : base(6)
            {
            }

            #region Strongly Typed Fields

            /// <summary>
            /// The ADDBY property
            /// </summary>
            public string ADDBY;

            /// <summary>
            /// The ADDDTTM property
            /// </summary>
            public System.DateTime ADDDTTM;

            /// <summary>
            /// The FILTERGRP property
            /// </summary>
            public int FILTERGRP;

            /// <summary>
            /// The HEARRES property
            /// </summary>
            public string HEARRES;

            /// <summary>
            /// The MODBY property
            /// </summary>
            public string MODBY;

            /// <summary>
            /// The MODDTTM property
            /// </summary>
            public System.DateTime MODDTTM;

            #endregion

            /// <summary>
            /// Returns the column position for the field specified by name
            /// </summary>
            /// <param name="name">The name of the field</param>
            /// <returns>The position in the list of fields</returns>
            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        return 0;
                    case "ADDDTTM":
                        return 1;
                    case "FILTERGRP":
                        return 2;
                    case "HEARRES":
                        return 3;
                    case "MODBY":
                        return 4;
                    case "MODDTTM":
                        return 5;
                    default:
                        return -1;
                }
			}

            /// <summary>
            /// Makes an explicit copy of all field values from one instance of the data object to another
            /// </summary>
            /// <param name="from">Copy from</param>
            /// <param name="to">Copy to</param>
            protected override void Copy(HearingResultGroupLinkBaseData from, HearingResultGroupLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.HEARRES = from.HEARRES;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        private HearingResultGroupLinkBaseData _hearingResultGroupLinkBaseData = new HearingResultGroupLinkBaseData();

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor - initialises a new instance of the <see cref="HearingResultGroupLinkBase"/> class.
        /// </summary>
        public HearingResultGroupLinkBase() : base()
        {
            m_sTableName = "PLANHEARRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "HEARRES"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("HEARRES", "CODE", "PLANHEARRESULT"));
			SetDefaultValues();
			
        }
      
        /// <summary>
        /// Constructor - initialises a new instance of the <see cref="HearingResultGroupLinkBase"/> from SerializationInfo.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public HearingResultGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANHEARRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "HEARRES"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("HEARRES", "CODE", "PLANHEARRESULT"));
			SetDefaultValues();
			
        }
        
		#endregion Constructors
		
		#region Public Properties
		
		public virtual IFilterGroup FilterGroup 
		{
			get
			{
				// default to the first one if it's null
				if (_hearingResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_hearingResultGroupLinkBaseData.FILTERGRP = 1;
					_hearingResultGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				Result r = null;
				IComponent oComponent = null;
				r = GetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref oComponent, true);
				if (r[0].Code == 30)
				{
					// There is no child, code is null
					((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey = _hearingResultGroupLinkBaseData.FILTERGRP;
				}
				else if (oComponent != null)
                {
					// There is a child - assume this must be right and write the code backto the
					// properties, if there is not already one there
					_hearingResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _hearingResultGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)oComponent;
			}
			set
			{
				bool bFireSaveEvent = false;
				bool bFireEvent = false;
			    if ((value == null && _hearingResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) 
			        || (value != null && _hearingResultGroupLinkBaseData.FILTERGRP != (value).FilterGroupKey))
				{
					_hearingResultGroupLinkBaseData.SetDirty("FILTERGRP");
					bFireEvent = true;
					IsValid = false;
					IsLoaded = false;
					bFireSaveEvent = true;
				}
				if (value == null || value.FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup");
					_hearingResultGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", value);
					_hearingResultGroupLinkBaseData.FILTERGRP = (value).FilterGroupKey;
				}
				_hearingResultGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (bFireSaveEvent) 
				{
				    NotifyParent();
				}
				if (bFireEvent)
				{
				    InternalOnPropertyChanged("FILTERGRP", _hearingResultGroupLinkBaseData.FILTERGRP);
				}
			}
		}		
		public virtual IPlanHearingResult HearingResult 
		{
			get
			{
				// default to the first one if it's null
				if (_hearingResultGroupLinkBaseData.HEARRES == NullDefault.StringDefault)
				{
					_hearingResultGroupLinkBaseData.HEARRES = " ";
					_hearingResultGroupLinkBaseData.SetNotNull("HEARRES");
				}
				Result r = null;
				IComponent oComponent = null;
				r = GetChild("Welririx.CDR.Planning.PlanHearingResult", "HearingResult", ref oComponent, true);
				if (r[0].Code == 30)
				{
					// There is no child, code is null
					((IPlanHearingResult)(IPlanHearingResult)oComponent).Code = _hearingResultGroupLinkBaseData.HEARRES;
				}
				else if (oComponent != null)
                {
					// There is a child - assume this must be right and write the code backto the
					// properties, if there is not already one there
					_hearingResultGroupLinkBaseData.HEARRES = ((IPlanHearingResult)(IPlanHearingResult)oComponent).Code;
					InternalOnPropertyChanged("HEARRES", _hearingResultGroupLinkBaseData.HEARRES);
				}
				return (IPlanHearingResult)oComponent;
			}
			set
			{
				bool bFireSaveEvent = false;
				bool bFireEvent = false;
			    if ((value == null && _hearingResultGroupLinkBaseData.HEARRES != NullDefault.StringDefault) 
			        || (value != null && _hearingResultGroupLinkBaseData.HEARRES != (value).Code))
				{
					_hearingResultGroupLinkBaseData.SetDirty("HEARRES");
					bFireEvent = true;
					IsValid = false;
					IsLoaded = false;
					bFireSaveEvent = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Planning.PlanHearingResult", "HearingResult");
					_hearingResultGroupLinkBaseData.HEARRES = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanHearingResult", "HearingResult", value);
					_hearingResultGroupLinkBaseData.HEARRES = (value).Code;
				}
				_hearingResultGroupLinkBaseData.SetNotNull("HEARRES");
				if (bFireSaveEvent) 
				{
				    NotifyParent();
				}
				if (bFireEvent)
				{
				    InternalOnPropertyChanged("HEARRES", _hearingResultGroupLinkBaseData.HEARRES);
				}
			}
		}		
		#endregion		

        /// <summary>
        /// Gets the name of the license required to use this component
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        #region Overloaded CDRComponentBase methods

        /// <summary>
        /// Gets the underlying data store of the component
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _hearingResultGroupLinkBaseData; }
        }

        /// <summary>
        /// Checks that the data is complete and the component can be saved
        /// </summary>
        /// <returns>A <see cref="Result"/> object</returns>
        protected override Result CheckAllRequired()
        {
            Result oRetVal = Result.Success;
            
            Result oChildRetVal = Result.Success;
            oRetVal = base.CheckAllRequired();
            
            if (FilterGroup != null)
	            oChildRetVal = FilterGroup.CheckRequiredIDs();
            if (FilterGroup == null || FilterGroup.IsNullRec || IsNull("FILTERGRP") || !oChildRetVal.IsSuccess)
            {
                oRetVal = oRetVal.Add(oChildRetVal);
	            oRetVal = oRetVal.Add(new Result(4606000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FilterGroup", "HearingResultGroupLink")));
            }
            if (HearingResult != null)
	            oChildRetVal = HearingResult.CheckRequiredIDs();
            if (HearingResult == null || HearingResult.IsNullRec || IsNull("HEARRES") || !oChildRetVal.IsSuccess)
            {
                oRetVal = oRetVal.Add(oChildRetVal);
	            oRetVal = oRetVal.Add(new Result(4606002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "HearingResult", "HearingResultGroupLink")));
            }
                        
            return oRetVal;
        }

        /// <summary>
        /// Checks that the data is correct and the component exists in the database if required
        /// </summary>
        /// <returns>A <see cref="Result"/> object</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oRetVal = Result.Success;
            Result oChildRetVal = Result.Success;
            oRetVal = base.CheckChildrenInDatabase();
            if (FilterGroup != null)
            {
                oChildRetVal = FilterGroup.CheckInDatabase();
                if (!oChildRetVal.IsSuccess)
                {
                    oRetVal = oRetVal.Add(new Result(4606001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
                    oRetVal = oRetVal.Add(oChildRetVal);
                }
                else
                {
                    if (IsDirty("FILTERGRP") && !FilterGroup.IsEffective && FilterGroup.IsLoaded )
                    {
                        oRetVal = oRetVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
                    }
                    else
                    {
                        FilterGroup = FilterGroup;
                    }
                }

            }
            if (HearingResult != null)
            {
                oChildRetVal = HearingResult.CheckInDatabase();
                if (!oChildRetVal.IsSuccess)
                {
                    oRetVal = oRetVal.Add(new Result(4606003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "HearingResult")));
                    oRetVal = oRetVal.Add(oChildRetVal);
                }
                else
                {
                    if (IsDirty("HEARRES") && !HearingResult.IsEffective && HearingResult.IsLoaded )
                    {
                        oRetVal = oRetVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "HearingResult")));
                    }
                    else
                    {
                        HearingResult = HearingResult;
                    }
                }

            }
            return oRetVal;
        }

        #endregion

        #region Get overloaded properties
        /// <summary>
        /// Gets a value held in the data store for a field of this instance of the object
        /// </summary>
        /// <param name="name">The name of the field to read</param>
        /// <returns><para>The value of the field read, NULL values are 'normalised' to standard null defaults:</para>
        /// <para>String.Empty</para>
        /// <para>DateTime.Min</para>
        /// <para>0</para>
        /// </returns>
	    public override object GetDataValue(string name)
	    {
		    object oValue = null;
		    
            switch(name.ToUpper())
		    {
			    case "ADDBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _hearingResultGroupLinkBaseData.ADDBY;
                    break;
                }
			    case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _hearingResultGroupLinkBaseData.ADDDTTM;
                    break;
                }
			    case "FILTERGRP":
				    oValue = _hearingResultGroupLinkBaseData.FILTERGRP;
				    break;
			    case "HEARRES":
				    oValue = _hearingResultGroupLinkBaseData.HEARRES;
				    break;
			    case "MODBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _hearingResultGroupLinkBaseData.MODBY;
                    break;
                }
			    case "MODDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _hearingResultGroupLinkBaseData.MODDTTM;
                    break;
                }
			    default:
				    oValue = base.GetDataValue(name);
				    break;
		    }

            return oValue;
	    }
		/// <summary>
		/// GetFKRelationships - get the foreign key information
		/// </summary>
		/// <param name="oFKRelationships">a collection of CRelation object</param>
		/// <returns>a <see cref="Result"/> object</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result r = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_HEARRESGRP_FILTERGRP1"))
			{
				CRelation m_FK_HEARRESGRP_FILTERGRP = new CRelation();
				m_FK_HEARRESGRP_FILTERGRP.Name = "FK_HEARRESGRP_FILTERGRP";
				m_FK_HEARRESGRP_FILTERGRP.FromProdFamAndTable = "CDR.Planning.PLANHEARRESGRPLINK";
				m_FK_HEARRESGRP_FILTERGRP.FromKey = "FILTERGRP";
				m_FK_HEARRESGRP_FILTERGRP.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
				m_FK_HEARRESGRP_FILTERGRP.ToKey = "PLANFILTERGRPKEY";
				m_FK_HEARRESGRP_FILTERGRP.CommonID = "HearingResultLinks";
				oFKRelationships.Add("FK_HEARRESGRP_FILTERGRP1", m_FK_HEARRESGRP_FILTERGRP);
			}
			
			if (!oFKRelationships.ContainsKey("FK_HEARRESGRP_HEARRES1"))
			{
				CRelation m_FK_HEARRESGRP_HEARRES = new CRelation();
				m_FK_HEARRESGRP_HEARRES.Name = "FK_HEARRESGRP_HEARRES";
				m_FK_HEARRESGRP_HEARRES.FromProdFamAndTable = "CDR.Planning.PLANHEARRESGRPLINK";
				m_FK_HEARRESGRP_HEARRES.FromKey = "HEARRES";
				m_FK_HEARRESGRP_HEARRES.ToProdFamAndTable = "CDR.Planning.PLANHEARRESULT";
				m_FK_HEARRESGRP_HEARRES.ToKey = "CODE";
				m_FK_HEARRESGRP_HEARRES.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_HEARRESGRP_HEARRES1", m_FK_HEARRESGRP_HEARRES);
			}
			
			return r;
		}
        
        /// <summary>
		/// Get the data table object for the schema
		/// </summary>
		/// <param name="oTable">The schema object</param>
        /// <returns>a <see cref="Result"/> object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
			Result r = Result.Success;
			
			if (m_SchemaTable == null)
			{
                lock (m_SchemaTableSync)
                {
			        if (m_SchemaTable == null)
			        {
			            oTable = new SchemaTable();
			            oTable.Name  = "PLANHEARRESGRPLINK";
			            oTable.Owner = "CDR_Planning";
			            oTable.CommonID = "HearingResultGroupLink";
			            oTable.ProductFamily = "CDR.Planning";
			            oTable.HasNullRec = true;
			            oTable.Moniker = "Welririx.CDR.Planning.HearingResultGroupLink";
			            oTable.TableType = TableType.Physical;
			            
			            SchemaColumn c;
						c = new SchemaColumn();
						c.Name         = "ADDBY";
						c.CommonID     = "AddedBy";
						c.DataType     = "V";
						c.ParentObject = oTable;
						c.Length       = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", c);
						
						c = new SchemaColumn();
						c.Name         = "ADDDTTM";
						c.CommonID     = "AddedDateTime";
						c.DataType     = "T";
						c.ParentObject = oTable;
						c.Length       = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "GETDATE()";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", c);
						
						c = new SchemaColumn();
						c.Name         = "FILTERGRP";
						c.CommonID     = "FilterGroup";
						c.DataType     = "I";
						c.ParentObject = oTable;
						c.Length       = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "1";
						c.HasCheckConstraint = false;
						c.FKey = "CDR.Planning.PLANFILTERGRP";
						c.FKeyAsCommonID = "CDR.Planning.FilterGroup";
						c.FKeyColName = "PLANFILTERGRPKEY";
						c.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", c);
						
						c = new SchemaColumn();
						c.Name         = "HEARRES";
						c.CommonID     = "HearingResult";
						c.DataType     = "V";
						c.ParentObject = oTable;
						c.Length       = 10;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = " ";
						c.HasCheckConstraint = false;
						c.FKey = "CDR.Planning.PLANHEARRESULT";
						c.FKeyAsCommonID = "CDR.Planning.PlanHearingResult";
						c.FKeyColName = "CODE";
						c.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("HEARRES");
						oTable.Columns.Add("HEARRES", c);
						
						c = new SchemaColumn();
						c.Name         = "MODBY";
						c.CommonID     = "LastModifiedBy";
						c.DataType     = "V";
						c.ParentObject = oTable;
						c.Length       = 30;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", c);
						
						c = new SchemaColumn();
						c.Name         = "MODDTTM";
						c.CommonID     = "LastModifiedDateTime";
						c.DataType     = "T";
						c.ParentObject = oTable;
						c.Length       = 0;
						c.UseSearchOrder = 0;
						c.ShowSearchOrder = 0;
						c.DefaultValue = "";
						c.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", c);
						
				        m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			return r;       
        }        

		/// <summary>
		/// GetTableNameOfChildCollection - get the table of a child collection by the CommonID
		/// </summary>
		/// <param name="sFKCommonID">the CommonID of the foreign key</param>        
		/// <returns>The table name, or null when there is none</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

        /// <summary>
        /// Gets the schema table for the component and all inherited parents
        /// </summary>
        /// <param name="oTable">Receives the data in a <see cref="SchemaTable"/></param>
        /// <returns>A <see cref="Result"/> object</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;
            oTable = null;

            r = GetSchemaTable(out oTable);

            if (r.IsSuccess)
				r = AppendParentClassColumnsToSchema(ref oTable);

            return r;
        }
		#endregion

		#region Set overloaded properties

        /// <summary>
		/// Sets a value by the name of the value
		/// </summary>
		/// <param name="name">The name of the value to set</param>
        /// <param name="value">The value to set the property to</param>
        public override Result SetDataValue(string name, object value)
        {
			Result oRet = Result.Success;

            switch(name.ToUpper())
			{
				case "ADDBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                {
                        if ((string)value != _hearingResultGroupLinkBaseData.ADDBY)
				{
                            _hearingResultGroupLinkBaseData.SetDirty("ADDBY");
                            _hearingResultGroupLinkBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _hearingResultGroupLinkBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _hearingResultGroupLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _hearingResultGroupLinkBaseData.SetNotNull("ADDBY");
						}

					}
                    else
                    {
                        oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                }
				case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                {
                        if ((DateTime)value != _hearingResultGroupLinkBaseData.ADDDTTM)
				{
                            _hearingResultGroupLinkBaseData.SetDirty("ADDDTTM");
                            _hearingResultGroupLinkBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _hearingResultGroupLinkBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _hearingResultGroupLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _hearingResultGroupLinkBaseData.SetNotNull("ADDDTTM");
						}

					}
                    else
                    {
                        oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;
                }
				case "FILTERGRP":
                {
                    if (value is int)
                {
                        if ((int)value != _hearingResultGroupLinkBaseData.FILTERGRP)
				{
                            _hearingResultGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _hearingResultGroupLinkBaseData.FILTERGRP = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _hearingResultGroupLinkBaseData.FILTERGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _hearingResultGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            _hearingResultGroupLinkBaseData.SetNotNull("FILTERGRP");
						}

					}
                    else
                    {
                        oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;
                }
				case "HEARRES":
                {
                    if (value is string)
                {
                        if ((string)value != _hearingResultGroupLinkBaseData.HEARRES)
				{
                            _hearingResultGroupLinkBaseData.SetDirty("HEARRES");
                            IsValid = false;
                            IsLoaded = false;
                            _hearingResultGroupLinkBaseData.HEARRES = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("HEARRES", _hearingResultGroupLinkBaseData.HEARRES);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _hearingResultGroupLinkBaseData.SetNull("HEARRES");
                        }
                        else
                        {
                            _hearingResultGroupLinkBaseData.SetNotNull("HEARRES");
						}

					}
                    else
                    {
                        oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                }
				case "MODBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                {
                        if ((string)value != _hearingResultGroupLinkBaseData.MODBY)
				{
                            _hearingResultGroupLinkBaseData.SetDirty("MODBY");
                            _hearingResultGroupLinkBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _hearingResultGroupLinkBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _hearingResultGroupLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _hearingResultGroupLinkBaseData.SetNotNull("MODBY");
						}

					}
                    else
                    {
                        oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;
                }
				case "MODDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                {
                        if ((DateTime)value != _hearingResultGroupLinkBaseData.MODDTTM)
				{
                            _hearingResultGroupLinkBaseData.SetDirty("MODDTTM");
                            _hearingResultGroupLinkBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _hearingResultGroupLinkBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _hearingResultGroupLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _hearingResultGroupLinkBaseData.SetNotNull("MODDTTM");
						}

					}
                    else
                    {
                        oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;
                }
				default:
                   oRet = base.SetDataValue(name, value);
                   break;
            }
            
            return oRet;
	    }
		
        /// <summary>
        /// SetDefaultValues - set the default values
        /// </summary>
        public override void SetDefaultValues()
        {
            _hearingResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_hearingResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_hearingResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_hearingResultGroupLinkBaseData.HEARRES = NullDefault.StringDefault;
			_hearingResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_hearingResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
        }

		#endregion
	}
	// </code>
}
