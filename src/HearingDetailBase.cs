using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Core = global::Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <Summary>
	/// Generated component <c>HearingDetailBase</c>.
	/// Base class that can be inherited by descendant classes.
	/// </Summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class HearingDetailBase : Welririx.Core.Business.Component, IHearingDetailBase
	{
		#region " Table Schema "
		/// <Summary>
		/// Structure to hold the name and value for the component's data
		/// </Summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class HearingDetailBaseData : Welririx.Core.Business.ComponentData<HearingDetailBaseData>
		{
			/// <remarks>
			/// PLANHEARDETAIL.ADDBY : Added By
			/// </remarks>
			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.StringDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.String
			/// Nullable: Not Nullable.
			/// </summary>
			public string ADDBY;

			/// <remarks>
			/// PLANHEARDETAIL.ADDDTTM : Added Date Time
			/// </remarks>
			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.DateTimeDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.DateTime
			/// Nullable: Not Nullable.
			/// </summary>
			public DateTime ADDDTTM;

			/// <remarks>
			/// PLANHEARDETAIL.COMMENTS : Comments
			/// </remarks>
			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.StringDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.String
			/// Nullable: Not Nullable.
			/// </summary>
			public string COMMENTS;

			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.StringDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.String
			/// Nullable: Not Nullable.
			/// </summary>
			public string COMMENTS_SEARCH;

			/// <remarks>
			/// PLANHEARDETAIL.MODBY : Last Modified By
			/// </remarks>
			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.StringDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.String
			/// Nullable: Not Nullable.
			/// </summary>
			public string MODBY;

			/// <remarks>
			/// PLANHEARDETAIL.MODDTTM : Last Modified Date Time
			/// </remarks>
			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.DateTimeDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.DateTime
			/// Nullable: Not Nullable.
			/// </summary>
			public DateTime MODDTTM;

			/// <remarks>
			/// PLANHEARDETAIL.PLANHEARDTLKEY : Hearing Detail Key
			/// Hearing Detail Key
			/// </remarks>
			/// <summary>
			/// Hearing Detail Key
			/// Hearing Detail Key This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.IntDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.Int32
			/// Nullable: Not Nullable.
			/// </summary>
			public int PLANHEARDTLKEY;

			/// <remarks>
			/// PLANHEARDETAIL.PLANHEARDTLTYPEKEY : Hearing Detail Type
			/// </remarks>
			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.IntDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.Int32
			/// Nullable: Not Nullable.
			/// </summary>
			public int PLANHEARDTLTYPEKEY;

			/// <remarks>
			/// PLANHEARDETAIL.PLANHEARKEY : Hearing Key
			/// </remarks>
			/// <summary>
			/// This field has an automatic default value that is assigned in the database.  To use the automatic default value, pass in the Null value (Welririx.Core.Business.NullDefault.IntDefault)  when setting the property. 
			/// 
			/// Property Summary:
			/// Data Type: System.Int32
			/// Nullable: Not Nullable.
			/// </summary>
			public int PLANHEARKEY;

			///<Summary>
			/// Constructor that sizes the data store for the component's columns
			///</Summary>
			public HearingDetailBaseData() : base(9)
			{
			}

			///<Summary>
			/// Returns the 0 based index for the column name
			///</Summary>
			///<Returns>
			/// 0 based index for the column name, or -1 if not found
			///</Returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "COMMENTS":
						index = 2;
						break;
					case "COMMENTS_SEARCH":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
					case "PLANHEARDTLKEY":
						index = 6;
						break;
					case "PLANHEARDTLTYPEKEY":
						index = 7;
						break;
					case "PLANHEARKEY":
						index = 8;
						break;
				}
				return index;
			}
			protected override void Copy(HearingDetailBaseData from, HearingDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANHEARDTLKEY = from.PLANHEARDTLKEY;
				to.PLANHEARDTLTYPEKEY = from.PLANHEARDTLTYPEKEY;
				to.PLANHEARKEY = from.PLANHEARKEY;
			}
		}
		#endregion

		/// <Summary>
		/// Schema table member
		/// </Summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		// Backing store to hold the data for the HearingDetailBase component.
		private HearingDetailBaseData _hearingDetailBaseData = new HearingDetailBaseData();

		/// <Summary>
		/// Default constructor for the generated component <c>HearingDetailBase</c>.
		/// </Summary>
		public HearingDetailBase()
		{
			m_sTableName = "PLANHEARDETAIL";

			KeyColumns.Add( new Welririx.Core.Data.DBRef( m_sTableName,"PLANHEARDTLKEY"));
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING" ) );
			SetDefaultValues();
		}
		/// <Summary>
		/// Constructor to support serialization in descendants
		/// </Summary>
		public HearingDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANHEARDETAIL";

			KeyColumns.Add( new Welririx.Core.Data.DBRef( m_sTableName,"PLANHEARDTLKEY"));
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING" ) );
			SetDefaultValues();
		}
		#region " Properties "

		/// <Summary>
		/// Property Summary:
		/// Data Type: System.String
		/// Nullable: Not Nullable.
		/// </Summary>
		///<seealso cref="IHearingDetailBase.Comments"/>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				return _hearingDetailBaseData.COMMENTS;
			}
		    set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				bool changed = false;
				if ( _hearingDetailBaseData.COMMENTS != value )
				{
					_hearingDetailBaseData.SetDirty("COMMENTS");
					changed = true;
                }
                if (IsEmptyValue(value))
				{
					_hearingDetailBaseData.SetNull("COMMENTS");
					_hearingDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
					_hearingDetailBaseData.SetNotNull("COMMENTS");
					_hearingDetailBaseData.COMMENTS = value;
				}
				if (changed)
					InternalOnPropertyChanged( "COMMENTS", _hearingDetailBaseData.COMMENTS);
			 }
		}

		/// <Summary>
		/// Property Summary:
		/// Data Type: System.Int32
		/// Nullable: Not Nullable.
		/// </Summary>
		///<seealso cref="IHearingDetailBase.HearingDetailKey"/>
		public virtual int HearingDetailKey
		{
			get
			{
				return  _hearingDetailBaseData.PLANHEARDTLKEY;
			}
		    set
			{
				bool notifyParent = false ;
				bool changed = false;
				if ( _hearingDetailBaseData.PLANHEARDTLKEY != value )
				{
					_hearingDetailBaseData.SetDirty("PLANHEARDTLKEY");
					changed = true;
	                IsValid = false ;
					IsLoaded = false ;
					notifyParent = true;
                }
                if (IsEmptyValue(value))
				{
					_hearingDetailBaseData.SetNull("PLANHEARDTLKEY");
					_hearingDetailBaseData.PLANHEARDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
					_hearingDetailBaseData.SetNotNull("PLANHEARDTLKEY");
					_hearingDetailBaseData.PLANHEARDTLKEY = value;
				}
				if (notifyParent)
					NotifyParent();
				if (changed)
					InternalOnPropertyChanged( "PLANHEARDTLKEY", _hearingDetailBaseData.PLANHEARDTLKEY);
			 }
		}

		/// <Summary>
		/// Property Summary:
		/// Data Type: Welririx.CDR.Planning.IHearingDetailType
		/// Nullable: Not Nullable.
		/// </Summary>
		///<seealso cref="IHearingDetailBase.HearingDetailType"/>
		public virtual Welririx.CDR.Planning.IHearingDetailType HearingDetailType
		{
			get
			{
				if (CanAutoLoad("PLANHEARDTLTYPEKEY"))
					LoadByKey();

				Core.Result oChildRes = null;
				Core.Business.IComponent oChildBusObj = null;

				if (_hearingDetailBaseData.PLANHEARDTLTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_hearingDetailBaseData.PLANHEARDTLTYPEKEY = 1;
					_hearingDetailBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
				}
				oChildRes = GetChild("Welririx.CDR.Planning.HearingDetailType", "HearingDetailType", out oChildBusObj,true);
				if (oChildRes[0].Code == 30)
				{
					((Welririx.CDR.Planning.IHearingDetailTypeBase)(Welririx.CDR.Planning.IHearingDetailType)oChildBusObj).HearingDetailTypeKey = _hearingDetailBaseData.PLANHEARDTLTYPEKEY;
				}
				else
				{
					if ( oChildBusObj != null)
					{
						_hearingDetailBaseData.PLANHEARDTLTYPEKEY = ((Welririx.CDR.Planning.IHearingDetailTypeBase)(Welririx.CDR.Planning.IHearingDetailType)oChildBusObj).HearingDetailTypeKey;
						InternalOnPropertyChanged("PLANHEARDTLTYPEKEY", _hearingDetailBaseData.PLANHEARDTLTYPEKEY );
                    }
                }
				return (Welririx.CDR.Planning.IHearingDetailType) oChildBusObj;
            }
		    set
			{
				if (CanAutoLoad("PLANHEARDTLTYPEKEY"))
					LoadByKey();

				bool changed = false;
				if (( value == null && _hearingDetailBaseData.PLANHEARDTLTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
				    ( value != null && _hearingDetailBaseData.PLANHEARDTLTYPEKEY != value.HearingDetailTypeKey))
				{
					_hearingDetailBaseData.SetDirty("PLANHEARDTLTYPEKEY");
					changed = true;
				}
				if (value == null || value.HearingDetailTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.HearingDetailType", "HearingDetailType");

					_hearingDetailBaseData.PLANHEARDTLTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.HearingDetailType", "HearingDetailType", value);

					_hearingDetailBaseData.PLANHEARDTLTYPEKEY = value.HearingDetailTypeKey;
				}
				_hearingDetailBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
				if (changed)
					InternalOnPropertyChanged( "PLANHEARDTLTYPEKEY", _hearingDetailBaseData.PLANHEARDTLTYPEKEY);
			}
		}

		/// <Summary>
		/// Property Summary:
		/// Data Type: Welririx.CDR.Planning.IPlanHearing
		/// Nullable: Not Nullable.
		/// </Summary>
		///<seealso cref="IHearingDetailBase.PlanHearing"/>
		public virtual Welririx.CDR.Planning.IPlanHearing PlanHearing
		{
			get
			{
				if (CanAutoLoad("PLANHEARKEY"))
					LoadByKey();

				Core.Result oChildRes = null;
				Core.Business.IComponent oChildBusObj = null;

				if (_hearingDetailBaseData.PLANHEARKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_hearingDetailBaseData.PLANHEARKEY = 1;
					_hearingDetailBaseData.SetNotNull("PLANHEARKEY");
				}
				oChildRes = GetChild("Welririx.CDR.Planning.PlanHearing", "PlanHearing", out oChildBusObj,true);
				if (oChildRes[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanHearingBase)(Welririx.CDR.Planning.IPlanHearing)oChildBusObj).PlanHearingKey = _hearingDetailBaseData.PLANHEARKEY;
				}
				else
				{
					if ( oChildBusObj != null)
					{
						_hearingDetailBaseData.PLANHEARKEY = ((Welririx.CDR.Planning.IPlanHearingBase)(Welririx.CDR.Planning.IPlanHearing)oChildBusObj).PlanHearingKey;
						InternalOnPropertyChanged("PLANHEARKEY", _hearingDetailBaseData.PLANHEARKEY );
                    }
                }
				return (Welririx.CDR.Planning.IPlanHearing) oChildBusObj;
            }
		    set
			{
				if (CanAutoLoad("PLANHEARKEY"))
					LoadByKey();

				bool changed = false;
				if (( value == null && _hearingDetailBaseData.PLANHEARKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
				    ( value != null && _hearingDetailBaseData.PLANHEARKEY != value.PlanHearingKey))
				{
					_hearingDetailBaseData.SetDirty("PLANHEARKEY");
					changed = true;
				}
				if (value == null || value.PlanHearingKey == 0)
				{
                RemoveChild("Welririx.CDR.Planning.PlanHearing", "PlanHearing");

                _hearingDetailBaseData.PLANHEARKEY = 1;
				}
				else
				{
                SetChild("Welririx.CDR.Planning.PlanHearing", "PlanHearing", value);

				    _hearingDetailBaseData.PLANHEARKEY = value.PlanHearingKey;
				}
				_hearingDetailBaseData.SetNotNull("PLANHEARKEY");
				if (changed)
					InternalOnPropertyChanged( "PLANHEARKEY", _hearingDetailBaseData.PLANHEARKEY);
			}
		}

		#region " System components and base properties "
		/// <Summary>
		/// Returns the system license of the component
		/// </Summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>
		/// Return the instance of the structure storing the underlying data.
		/// </summary>
		///<seealso cref="Welririx.Core.Business.Component.UnderlyingDataStore"/>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PUBLIC_API)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _hearingDetailBaseData;
			}
		}
		#endregion
		#endregion

        #region "Component Data Validation"

        ///<seealso cref="Welririx.Core.Business.Component.CheckAllRequired()"/>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Core.Result oRes = Welririx.Core.Result.Success;
            Core.Result oChildRes = Welririx.Core.Result.Success;
            oRes = base.CheckAllRequired();

            if (IsNull("PLANHEARDTLKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.MissingProtoDisplay)
            {
                oRes = oRes.Add(new Welririx.Core.Result(4070000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] { "HearingDetailKey", LoadLocalString("HearingDetail_Alias") })));
            }
            if (this.PlanHearing != null)
            {
                oChildRes = this.PlanHearing.CheckRequiredIDs();
            }
            if (this.PlanHearing == null || this.PlanHearing.IsNullRec == true || IsNull("PLANHEARKEY") || !oChildRes.IsSuccess)
            {
                oRes = oRes.Add(oChildRes);
                oRes = oRes.Add(new Welririx.Core.Result(4070002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] { "PlanHearing", LoadLocalString("HearingDetail_Alias") })));
            }

            return oRes;
        }

        ///<seealso cref="Welririx.Core.Business.Component.CheckChildrenInDatabase()"/>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Core.Result oRes = Welririx.Core.Result.Success;
            Core.Result oChildRes = Welririx.Core.Result.Success;

            oRes = base.CheckChildrenInDatabase();
            if (this.HearingDetailType != null)
            {
                oChildRes = this.HearingDetailType.CheckInDatabase();
                if (!oChildRes.IsSuccess)
                {
                    oRes = oRes.Add(new Welririx.Core.Result(4070001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "HearingDetailType" })));
                    oRes = oRes.Add(oChildRes);
                }
                else if (IsDirty("PLANHEARDTLTYPEKEY") && !this.HearingDetailType.IsEffective && this.HearingDetailType.IsLoaded)
                {
                    oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "HearingDetailType" })));
                }
                else { HearingDetailType = HearingDetailType; }
            }
            if (this.PlanHearing != null)
            {
                oChildRes = this.PlanHearing.CheckInDatabase();
                if (!oChildRes.IsSuccess)
                {
                    oRes = oRes.Add(new Welririx.Core.Result(4070003, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "PlanHearing" })));
                    oRes = oRes.Add(oChildRes);
                }
                else if (IsDirty("PLANHEARKEY") && !this.PlanHearing.IsEffective && this.PlanHearing.IsLoaded)
                {
                    oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "PlanHearing" })));
                }
                else { PlanHearing = PlanHearing; }
            }

            return oRes;
        }

        #endregion

		#region " Property Helper methods "
		/// <seealso cref="Welririx.Core.Business.Component.GetDataValue(String)"/>
		public override object GetDataValue(string name)
		{
			object value = null;
			string upperCaseName = name.ToUpper();
			switch (upperCaseName)
			{
            	case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					value = _hearingDetailBaseData.ADDBY;
					break;
            	case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					value = _hearingDetailBaseData.ADDDTTM;
					break;
            	case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
					value = _hearingDetailBaseData.COMMENTS;
					break;
            	case "COMMENTS_SEARCH":
					value = _hearingDetailBaseData.COMMENTS_SEARCH;
					break;
            	case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					value = _hearingDetailBaseData.MODBY;
					break;
            	case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					value = _hearingDetailBaseData.MODDTTM;
					break;
            	case "PLANHEARDTLKEY":
					value = _hearingDetailBaseData.PLANHEARDTLKEY;
					break;
            	case "PLANHEARDTLTYPEKEY":
					if(CanAutoLoad(name)) LoadByKey();
					value = _hearingDetailBaseData.PLANHEARDTLTYPEKEY;
					break;
            	case "PLANHEARKEY":
					if(CanAutoLoad(name)) LoadByKey();
					value = _hearingDetailBaseData.PLANHEARKEY;
					break;
                default:
					value = base.GetDataValue(name);
		    		    break;
		    }
			return value;
		}
		#endregion


        #region "Schema definition"

        /// <Summary>
        /// Populate oFKRelationships with all relations
        /// </Summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PLANHEARDETAIL_DETAILTYPE1"))
            {
                Welririx.Core.Data.CRelation relHearingDetailType = new Welririx.Core.Data.CRelation();
                relHearingDetailType.Name = "FK_PLANHEARDETAIL_DETAILTYPE";
                relHearingDetailType.FromProdFamAndTable = "CDR.Planning.PLANHEARDETAIL";
                relHearingDetailType.FromKey = "PLANHEARDTLTYPEKEY";
                relHearingDetailType.ToProdFamAndTable = "CDR.Planning.PLANHEARDETAILTYPE";
                relHearingDetailType.ToKey = "PLANHEARDTLTYPEKEY";
                relHearingDetailType.CommonID = "HearingDetailType";
                oFKRelationships.Add("FK_PLANHEARDETAIL_DETAILTYPE1", relHearingDetailType);
            }

            if (!oFKRelationships.ContainsKey("FK_PLANHEARDETAIL_PROJAPPL1"))
            {
                Welririx.Core.Data.CRelation relHearingProj = new Welririx.Core.Data.CRelation();
                relHearingProj.Name = "FK_PLANHEARDETAIL_PROJAPPL";
                relHearingProj.FromProdFamAndTable = "CDR.Planning.PLANHEARDETAIL";
                relHearingProj.FromKey = "PLANHEARKEY";
                relHearingProj.ToProdFamAndTable = "CDR.Planning.PLANHEARING";
                relHearingProj.ToKey = "PLANHEARKEY";
                relHearingProj.CommonID = "Details";
                oFKRelationships.Add("FK_PLANHEARDETAIL_PROJAPPL1", relHearingProj);
            }

            return oRes;
        }

        /// <Summary>
        /// Populate the schema table
        /// </Summary>
        ///<seealso cref="Welririx.Core.Business.Component.GetSchemaTable(out Welririx.Core.Data.SchemaTable)"/>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;

            if ( m_SchemaTable == null )
            {
                lock(m_SchemaTableSync)
                {
                    if ( m_SchemaTable == null )
                    {
                        Welririx.Core.Data.SchemaColumn oColumn;

                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name =  "PLANHEARDETAIL";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "HearingDetail";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.HearingDetail";
                        oTable.TableType = Welririx.Core.Data.TableType.Text;

                        //fields
                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("COMMENTS", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "PLANHEARDTLKEY";
						oColumn.CommonID = "HearingDetailKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PLANHEARDETAIL";

						oTable.PrimaryKeyColl.Add("PLANHEARDTLKEY");
						oTable.Columns.Add("PLANHEARDTLKEY", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "PLANHEARDTLTYPEKEY";
						oColumn.CommonID = "HearingDetailType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANHEARDETAILTYPE";
						oColumn.FKeyAsCommonID = "CDR.Planning.HearingDetailType";
						oColumn.FKeyColName = "PLANHEARDTLTYPEKEY";

						oTable.Columns.Add("PLANHEARDTLTYPEKEY", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oColumn);

                        oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "PLANHEARKEY";
						oColumn.CommonID = "PlanHearing";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANHEARING";
						oColumn.FKeyAsCommonID = "CDR.Planning.PlanHearing";
						oColumn.FKeyColName = "PLANHEARKEY";

						oTable.Columns.Add("PLANHEARKEY", oColumn);
                        m_SchemaTable = oTable;

                    }
                }
            }

            oTable = m_SchemaTable;
            return oRes;
        }

        /// <Summary>
        /// Returns the name of the child table from the FKCommonID
        /// </Summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sCollTable = null;

            return sCollTable;
        }
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable )
        {
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            oTable = null;

            oRes =  GetSchemaTable(out oTable );
            if ( oRes.IsSuccess)
            {
                oRes = AppendParentClassColumnsToSchema( ref oTable );
            }
            return oRes;
        }

        #endregion

		/// <seealso cref="Welririx.Core.Business.Component.SetDataValue(String, object)"/>
		public override Welririx.Core.Result SetDataValue(string sProperty, object oValue)
		{
            Core.Result oRes = Welririx.Core.Result.Success;
			string propertyUpperCase = sProperty.ToUpper();
			switch (propertyUpperCase)
			{
				case "ADDBY":
					if (CanAutoLoad(sProperty)) LoadByKey();
                    if (oValue is string)
                    {
                        if ((string)oValue != _hearingDetailBaseData.ADDBY)
                        {
                            _hearingDetailBaseData.SetDirty("ADDBY");
                            _hearingDetailBaseData.ADDBY = (string)oValue;
					        InternalOnPropertyChanged( "ADDBY", _hearingDetailBaseData.ADDBY);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.String", Convert.ToString(oValue)}));
                    }
					break;
				case "ADDDTTM":
					if (CanAutoLoad(sProperty)) LoadByKey();
                    if (oValue is DateTime)
                    {
                        if ((DateTime)oValue != _hearingDetailBaseData.ADDDTTM)
                        {
                            _hearingDetailBaseData.SetDirty("ADDDTTM");
                            _hearingDetailBaseData.ADDDTTM = (DateTime)oValue;
					        InternalOnPropertyChanged( "ADDDTTM", _hearingDetailBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.DateTime", Convert.ToString(oValue)}));
                    }
					break;
				case "COMMENTS":
					if (CanAutoLoad(sProperty)) LoadByKey();
                    if (oValue is string)
                    {
                        if ((string)oValue != _hearingDetailBaseData.COMMENTS)
                        {
                            _hearingDetailBaseData.SetDirty("COMMENTS");
                            _hearingDetailBaseData.COMMENTS = (string)oValue;
					        InternalOnPropertyChanged( "COMMENTS", _hearingDetailBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.String", Convert.ToString(oValue)}));
                    }
					break;
				case "COMMENTS_SEARCH":
                    if (oValue is string)
                    {
                        if ((string)oValue != _hearingDetailBaseData.COMMENTS_SEARCH)
                        {
                            _hearingDetailBaseData.SetDirty("COMMENTS_SEARCH");
                            _hearingDetailBaseData.COMMENTS_SEARCH = (string)oValue;
					        InternalOnPropertyChanged( "COMMENTS", _hearingDetailBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.String", Convert.ToString(oValue)}));
                    }
					break;
				case "MODBY":
					if (CanAutoLoad(sProperty)) LoadByKey();
                    if (oValue is string)
                    {
                        if ((string)oValue != _hearingDetailBaseData.MODBY)
                        {
                            _hearingDetailBaseData.SetDirty("MODBY");
                            _hearingDetailBaseData.MODBY = (string)oValue;
					        InternalOnPropertyChanged( "MODBY", _hearingDetailBaseData.MODBY);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.String", Convert.ToString(oValue)}));
                    }
					break;
				case "MODDTTM":
					if (CanAutoLoad(sProperty)) LoadByKey();
                    if (oValue is DateTime)
                    {
                        if ((DateTime)oValue != _hearingDetailBaseData.MODDTTM)
                        {
                            _hearingDetailBaseData.SetDirty("MODDTTM");
                            _hearingDetailBaseData.MODDTTM = (DateTime)oValue;
					        InternalOnPropertyChanged( "MODDTTM", _hearingDetailBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.DateTime", Convert.ToString(oValue)}));
                    }
					break;
				case "PLANHEARDTLKEY":
                    if (oValue is int)
                    {
                        if ((int)oValue != _hearingDetailBaseData.PLANHEARDTLKEY)
                        {
                            _hearingDetailBaseData.SetDirty("PLANHEARDTLKEY");
				        	IsValid = false ;
		                	IsLoaded = false ;
                            _hearingDetailBaseData.PLANHEARDTLKEY = (int)oValue;
					        NotifyParent();
					        InternalOnPropertyChanged( "PLANHEARDTLKEY", _hearingDetailBaseData.PLANHEARDTLKEY);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("PLANHEARDTLKEY");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("PLANHEARDTLKEY");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.Int32", Convert.ToString(oValue)}));
                    }
					break;
				case "PLANHEARDTLTYPEKEY":
					if (CanAutoLoad(sProperty)) LoadByKey();
                    if (oValue is int)
                    {
                        if ((int)oValue != _hearingDetailBaseData.PLANHEARDTLTYPEKEY)
                        {
                            _hearingDetailBaseData.SetDirty("PLANHEARDTLTYPEKEY");
                            _hearingDetailBaseData.PLANHEARDTLTYPEKEY = (int)oValue;
					        InternalOnPropertyChanged( "PLANHEARDTLTYPEKEY", _hearingDetailBaseData.PLANHEARDTLTYPEKEY);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("PLANHEARDTLTYPEKEY");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.Int32", Convert.ToString(oValue)}));
                    }
					break;
				case "PLANHEARKEY":
					if (CanAutoLoad(sProperty)) LoadByKey();
                    if (oValue is int)
                    {
                        if ((int)oValue != _hearingDetailBaseData.PLANHEARKEY)
                        {
                            _hearingDetailBaseData.SetDirty("PLANHEARKEY");
                            _hearingDetailBaseData.PLANHEARKEY = (int)oValue;
					        InternalOnPropertyChanged( "PLANHEARKEY", _hearingDetailBaseData.PLANHEARKEY);
                        }
                        if (IsEmptyValue(oValue))
                        {
                            _hearingDetailBaseData.SetNull("PLANHEARKEY");
                        }
                        else
                        {
                            _hearingDetailBaseData.SetNotNull("PLANHEARKEY");
                        }
                    }
                    else
                    {
                        oRes = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{sProperty, "System.Int32", Convert.ToString(oValue)}));
                    }
					break;
				default:
					oRes = base.SetDataValue(sProperty, oValue);
					break;
			}

            return oRes;
        }
		/// <seealso cref="Welririx.Core.Business.Component.SetDefaultValues()"/>
		public override void SetDefaultValues()
		{
			_hearingDetailBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_hearingDetailBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_hearingDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_hearingDetailBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_hearingDetailBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_hearingDetailBaseData.PLANHEARDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_hearingDetailBaseData.PLANHEARDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_hearingDetailBaseData.PLANHEARKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		private static object m_SchemaTableSync = new object();
	}
}
