namespace Welririx.CDR.Planning
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;


    /// <summary>
    ///  This is the auto generated Base class for the class ReviewTypeGroupLink.
    /// 
    ///  <para>
    ///   The Base inherits from the Component Library's Link Component, which is a subclass of Object Base,
    ///   and like all classes from those ancestors, this class does not represent a specific
    ///   business data type, but is the generic definition of the characteristics of Link Business Data.
    ///  </para>
    ///  This is different from the Component class, where that is the generic definition of a Component,
    ///  and ReviewTypeGroupLink class is the definition of a specific Business data type inheriting from the Component class.
    ///  <para>The Base class inherits from Component, and ReviewTypeGroupLink inherits from the Base class.</para>
    ///  <para>When the business data type is instantiated (like ReviewTypeGroupLink object), you do not access the Components that exist.</para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewTypeGroupLinkBase : LinkComponent, IReviewTypeGroupLinkBase
    {
        #region ReviewTypeGroupLinkBaseData
        /// <summary>
        /// The underlying object used to hold the data.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewTypeGroupLinkBaseData : ComponentData<ReviewTypeGroupLinkBaseData>
        {
            /// <summary>
            ///           Constructor to create a <see cref="ReviewTypeGroupLinkBaseData"/> data component.
            /// </summary>
            public ReviewTypeGroupLinkBaseData() : base(6) { }
            
            /// <summary>
            ///           The ADDBY.
            /// </summary>
            public string ADDBY;
            /// <summary>
            ///           The ADDDTTM.
            /// </summary>
            public System.DateTime ADDDTTM;
            /// <summary>
            ///           The FILTERGRP.
            /// </summary>
            public int FILTERGRP;
            /// <summary>
            ///           The MODBY.
            /// </summary>
            public string MODBY;
            /// <summary>
            ///           The MODDTTM.
            /// </summary>
            public System.DateTime MODDTTM;
            /// <summary>
            ///           The REVTYPE.
            /// </summary>
            public int REVTYPE;

            /// <summary>
            /// The public overloadable
            ///  function that gets the index of a particular property of this data object.
            /// </summary>
            ///
            /// <remarks>
            /// This allows you to get the index without knowing the exact
            /// data member or ordinal position that is associated with the created index.
            /// <para>
            ///  This should be overridden by any subclasses as they will have
            ///  additional columns added.
            /// </para>
            /// </remarks>
            ///
            /// <param name="name">
            ///  The string name of the column that you want to retrieve the
            ///  associated index for.
            /// </param>
            ///
            /// <returns>
            /// The index that is used to identify the column this class represents.
            /// Zero based, so -1 is returned if it is not found.
            /// </returns>
            ///
            [System.Diagnostics.DebuggerStepThrough()]
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        result = 0;
                        break;
                    case "ADDDTTM":
                        result = 1;
                        break;
                    case "FILTERGRP":
                        result = 2;
                        break;
                    case "MODBY":
                        result = 3;
                        break;
                    case "MODDTTM":
                        result = 4;
                        break;
                    case "REVTYPE":
                        result = 5;
                        break;
                }
                return result;
            }

            /// <summary>
            /// Protected function to copy standard property values from one object data item to
            /// another.
            /// </summary>
            /// <param name="from"> where to copy data from.</param>
            /// <param name="to"> where to copy data to.</param>
            [System.Diagnostics.DebuggerStepThrough()]
            protected override void Copy(ReviewTypeGroupLinkBaseData from, ReviewTypeGroupLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REVTYPE = from.REVTYPE;
            }
        }
        #endregion // ReviewTypeGroupLinkBaseData

        /// <summary>
        ///  The SchemaTable associated with the business data stored in this.
        /// </summary>
        /// <remarks>
        ///  Each instance of the business data should also be associated with
        ///  the databaseTable or schemaTable object reference below.
        ///  Although not directly accessed by SchemaTable defined business data, it is used in the Factory process associated with
        ///  LinkedLists of Business Data objects.
        /// </remarks>
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        private ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData =
            new ReviewTypeGroupLinkBaseData();

        /// <summary>
        /// Class constructor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public ReviewTypeGroupLinkBase()
        {
            m_sTableName = "PLANREVTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Constructor used in the deserialization process.
        /// </summary>
        /// <param name="info">
        /// The data about the object being deserialized.
        /// </param>
        /// <param name="context">
        /// The source and destination of the object being deserialized.
        /// </param>
        [System.Diagnostics.DebuggerStepThrough()]
        public ReviewTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANREVTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        ///  Property for accessing a <see cref="IFilterGroup"/> object.
        /// </summary>
        /// <remarks>
        /// Returns empty <see cref="IFilterGroup"/> when no value has
        /// been set.
        /// </remarks>
        public virtual IFilterGroup FilterGroup
        {
            get
            {
                Result result = null;
                IComponent foundComp = null;

                if (_reviewTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
                {
                    _reviewTypeGroupLinkBaseData.FILTERGRP = 1;
                    _reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                }

                //
                // Rule 7.10, 7.11 indicates no notification should be sent when the load is successful.
                // So receive the notification, check the Result and propogate the Result changes, if not successful.
                //
                result = GetChild("FilterGroup", "FilterGroup", ref foundComp);
                if (result[0].Code == 30)
                {
                    ((IFilterGroupBase)(IFilterGroup)(object)foundComp).FilterGroupKey = _reviewTypeGroupLinkBaseData.FILTERGRP;
                }
                else if (foundComp != null)
                {
                    _reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)(object)foundComp).FilterGroupKey;

                    InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
                }

                return (IFilterGroup)(object)foundComp;
            }

            set
            {
                //
                // Capture dirty and notification info.
                //
                bool hasNotifyChanges = false;
                bool isChanged = false;
                if ((value == null && _reviewTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)
                      || (value != null && _reviewTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)(IFilterGroup)value).FilterGroupKey))
                {
                    _reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    isChanged = true;
                    IsValid = false; // want to make the record invalid
                    IsLoaded = false; // may have changed the value making it not loaded now.
                    hasNotifyChanges = true;
                }
                //
                // Pass the Component value
                // Storage: Value goes into the holder value object and sends to SetChild.
                //
                if (value == null || ((IFilterGroupBase)(IFilterGroup)value).FilterGroupKey == 0)
                {
                    // This is effectively settings the Component value to null.
                    // Remove the Component by key.
                    RemoveChild("FilterGroup", "FilterGroup");
                    // Remove the held value differently.
                    _reviewTypeGroupLinkBaseData.FILTERGRP = 1;
                }
                else
                {
                    SetChild("FilterGroup", "FilterGroup", (IComponent)value);
                    // the value could change due to default being set, so get the value from the Component
                    // this updates the column held value for the key of the child component.
                    _reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)value).FilterGroupKey;
                }

                _reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                //
                // Notify the Parent Components.
                //
                if (hasNotifyChanges)
                    NotifyParent();

                if (isChanged)
                {
                    InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
                }
            }
        }
        /// <summary>
        ///  Property for accessing a <see cref="IReviewType"/> object.
        /// </summary>
        /// <remarks>
        /// Returns empty <see cref="IReviewType"/> when no value has
        /// been set.
        /// </remarks>
        public virtual IReviewType ReviewType
        {
            get
            {
                Result result = null;
                IComponent foundComp = null;

                if (_reviewTypeGroupLinkBaseData.REVTYPE == NullDefault.IntDefault)
                {
                    _reviewTypeGroupLinkBaseData.REVTYPE = 1;
                    _reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
                }

                //
                // Rule 7.10, 7.11 indicates no notification should be sent when the load is successful.
                // So receive the notification, check the Result and propogate the Result changes, if not successful.
                //
                result = GetChild("ReviewType", "ReviewType", ref foundComp);
                if (result[0].Code == 30)
                {
                    ((IReviewTypeBase)(IReviewType)(object)foundComp).ReviewTypeKey = _reviewTypeGroupLinkBaseData.REVTYPE;
                }
                else if (foundComp != null)
                {
                    _reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)(IReviewType)(object)foundComp).ReviewTypeKey;

                    InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
                }

                return (IReviewType)(object)foundComp;
            }

            set
            {
                //
                // Capture dirty and notification info.
                //
                bool hasNotifyChanges = false;
                bool isChanged = false;
                if ((value == null && _reviewTypeGroupLinkBaseData.REVTYPE != NullDefault.IntDefault)
                      || (value != null && _reviewTypeGroupLinkBaseData.REVTYPE != ((IReviewTypeBase)(IReviewType)value).ReviewTypeKey))
                {
                    _reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
                    isChanged = true;
                    IsValid = false; // want to make the record invalid
                    IsLoaded = false; // may have changed the value making it not loaded now.
                    hasNotifyChanges = true;
                }
                //
                // Pass the Component value
                // Storage: Value goes into the holder value object and sends to SetChild.
                //
                if (value == null || ((IReviewTypeBase)(IReviewType)value).ReviewTypeKey == 0)
                {
                    // This is effectively settings the Component value to null.
                    // Remove the Component by key.
                    RemoveChild("ReviewType", "ReviewType");
                    // Remove the held value differently.
                    _reviewTypeGroupLinkBaseData.REVTYPE = 1;
                }
                else
                {
                    SetChild("ReviewType", "ReviewType", (IComponent)value);
                    // the value could change due to default being set, so get the value from the Component
                    // this updates the column held value for the key of the child component.
                    _reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)(IReviewType)value).ReviewTypeKey;
                }

                _reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
                //
                // Notify the Parent Components.
                //
                if (hasNotifyChanges)
                    NotifyParent();

                if (isChanged)
                {
                    InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
                }
            }
        }

        /// <summary>
        ///  The indication of which license this Component is associated with.
        /// </summary>
        /// <remarks>
        ///  This is used so that at run-time the CARLS system can verify the data
        ///  is being accessed by the correct system.
        /// </remarks>
        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }
        /// <summary>
        ///  The UnderlyingDataStore object used to save and retrieve the ComponentData item.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _reviewTypeGroupLinkBaseData; }
        }

        /// <summary>
        /// an alphabetized list of all the searchable properties of the object.
        /// </summary>
        /// <param name="name">A string that contains the name of the property.</param>
        /// <returns>An Object.</returns>
        /// <remarks>
        /// This function returns the value of certain properties of the business data
        /// given a column name.
        /// </remarks>
        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        // call a AutoLoad function to determine resolve Deferred loading.
                        if (CanAutoLoad(name))
                            LoadByKey();

                        result = _reviewTypeGroupLinkBaseData.ADDBY;
                        break;

                    }
                case "ADDDTTM":
                    {
                        // call a AutoLoad function to determine resolve Deferred loading.
                        if (CanAutoLoad(name))
                            LoadByKey();

                        result = _reviewTypeGroupLinkBaseData.ADDDTTM;
                        break;

                    }
                case "FILTERGRP":
                    {
                        result = _reviewTypeGroupLinkBaseData.FILTERGRP;
                        break;
                    }
                case "MODBY":
                    {
                        // call a AutoLoad function to determine resolve Deferred loading.
                        if (CanAutoLoad(name))
                            LoadByKey();

                        result = _reviewTypeGroupLinkBaseData.MODBY;
                        break;

                    }
                case "MODDTTM":
                    {
                        // call a AutoLoad function to determine resolve Deferred loading.
                        if (CanAutoLoad(name))
                            LoadByKey();

                        result = _reviewTypeGroupLinkBaseData.MODDTTM;
                        break;

                    }
                case "REVTYPE":
                    {
                        result = _reviewTypeGroupLinkBaseData.REVTYPE;
                        break;
                    }
                default:
                    {
                        result = base.GetDataValue(name);
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Check Required parent and child components.
        /// </summary>
        /// <returns>Result.Success, or a Result.Failure with details.</returns>
        /// <remarks>
        /// <para>
        ///  Required parent components: FilterGroup, ReviewType.
        /// </para><para>
        ///  Required child components: none.
        /// </para>
        /// </remarks>
        protected override Result CheckAllRequired()
        {
            Result finalResult = Result.Success;
            Result result = Result.Success;
            finalResult = base.CheckAllRequired();
            if (FilterGroup != null)
                result = FilterGroup.CheckRequiredIDs();
            if (FilterGroup == null || FilterGroup.IsNullRec || IsNull("FILTERGRP") || (!result.IsSuccess))
            {
                finalResult = finalResult.Add(result);
                //
                // ReviewTypeGroupLink: 4610000 must define the FilterGroup of a ReviewTypeGroupLink.
                //
                finalResult = finalResult.Add(new Result(4610000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FilterGroup", "ReviewTypeGroupLink")));
            }
            if (ReviewType != null)
                result = ReviewType.CheckRequiredIDs();
            if (ReviewType == null || ReviewType.IsNullRec || IsNull("REVTYPE") || (!result.IsSuccess))
            {
                finalResult = finalResult.Add(result);
                //
                // ReviewTypeGroupLink: 4610002 must define the ReviewType of a ReviewTypeGroupLink.
                //
                finalResult = finalResult.Add(new Result(4610002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "ReviewTypeGroupLink")));
            }
            return finalResult;
        }
        /// <summary>
        /// Checks that the referenced parent components exist in the database and are effective.
        /// </summary>
        /// <returns>
        /// The result of checking the data in the database for the child Components.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result finalResult = Result.Success;
            Result result = Result.Success;

            finalResult = base.CheckChildrenInDatabase();
            //
            // check the parent components.
            //
            if (FilterGroup != null)
            {
                result = FilterGroup.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    //
                    // ReviewTypeGroupLink: 4610001 {0} specified was not successfully loaded.
                    //
                    finalResult = finalResult.Add(new Result(4610001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
                    finalResult = finalResult.Add(result);
                }
                else
                    if (IsDirty("FILTERGRP") && (!FilterGroup.IsEffective) && FilterGroup.IsLoaded)
                {
                    //
                    // ReviewTypeGroupLink: 2029 {0} specified is not currently effective(it is inactive).
                    //
                    finalResult = finalResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
                }
                else
                {
                    //
                    //  Causes the setter to fully execute.
                    //
                    FilterGroup = FilterGroup;
                }
            }

            if (ReviewType != null)
            {
                result = ReviewType.CheckInDatabase();
                if (!result.IsSuccess)
                {
                    //
                    // ReviewTypeGroupLink: 4610003 {0} specified was not successfully loaded.
                    //
                    finalResult = finalResult.Add(new Result(4610003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
                    finalResult = finalResult.Add(result);
                }
                else
                    if (IsDirty("REVTYPE") && (!ReviewType.IsEffective) && ReviewType.IsLoaded)
                {
                    //
                    // ReviewTypeGroupLink: 2029 {0} specified is not currently effective(it is inactive).
                    //
                    finalResult = finalResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
                }
                else
                {
                    //
                    //  Causes the setter to fully execute.
                    //
                    ReviewType = ReviewType;
                }
            }

            return finalResult;
        }
        /// <summary>
        /// A static function that returns a FKRelationship Pool Collection.
        /// </summary>
        /// <param name="oFKRelationships">RelationPool.</param>
        /// <returns>Result.</returns>
        /// <remarks>
        /// This function gets defines the foreign key relationship between a table PLANREVTYPEGRPLINK and the referenced tables.
        /// It returns a pool of CRelation objects.
        /// </remarks>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_FILTERGRP1"))
            {
                CRelation rel;
                rel = new CRelation();
                rel.Name = "FK_REVTYPEGRP_FILTERGRP";
                rel.FromProdFamAndTable = "CDR.Planning.PLANREVTYPEGRPLINK";
                rel.FromKey = "FILTERGRP";
                rel.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
                rel.ToKey = "PLANFILTERGRPKEY";
                rel.CommonID = "ReviewTypeLinks";
                oFKRelationships.Add("FK_REVTYPEGRP_FILTERGRP1", rel);

            }
            if (!oFKRelationships.ContainsKey("FK_REVTYPEGRP_REVTYPE1"))
            {
                CRelation rel;
                rel = new CRelation();
                rel.Name = "FK_REVTYPEGRP_REVTYPE";
                rel.FromProdFamAndTable = "CDR.Planning.PLANREVTYPEGRPLINK";
                rel.FromKey = "REVTYPE";
                rel.ToProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                rel.ToKey = "APPLANREVIEWTYPEKEY";
                rel.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_REVTYPEGRP_REVTYPE1", rel);

            }
            return result;
        }
        /// <summary>
        /// Returns the SchemaTable associated with the schema.
        /// </summary>
        /// <param name="oTable">
        /// The instance of the SchemaTable associated with the instantiated class.
        /// </param>
        /// <returns>
        /// Result.
        /// </returns>
        /// <remarks>
        /// <para>Changes to the SchemaTable, will bubble up to the Component, because it is the referenced object.
        /// Additional columns should not be added to the SchemaTable, the Component.PropertyChanged event should be used.
        ///  However, in rare cases, additional columns may be added after
        /// calling GetSchemaTable to retrieve the SchemaTable for this component.  This would apply in the case
        /// where you wish to add columns to the client table display without effecting the SchemaTable data.
        /// </para><para>
        ///  The SchemaTable is built once and shared by all instances.
        /// </para>
        /// </remarks>
        [System.Diagnostics.DebuggerStepThrough()]
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            SchemaColumn col;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANREVTYPEGRPLINK";
                        oTable.Owner = "CDR" + "_" + "Planning";
                        oTable.CommonID = "ReviewTypeGroupLink";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.ReviewTypeGroupLink";

                        oTable.TableType = TableType.Link;
                        col = new SchemaColumn();
                        col.Name = "ADDBY";
                        col.CommonID = "AddedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col);

                        col = new SchemaColumn();
                        col.Name = "ADDDTTM";
                        col.CommonID = "AddedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "GETDATE()";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "FILTERGRP";
                        col.CommonID = "FilterGroup";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "1";
                        col.HasCheckConstraint = false;
                        col.FKey = "CDR.Planning.PLANFILTERGRP";
                        col.FKeyAsCommonID = "CDR.Planning.FilterGroup";
                        col.FKeyColName = "PLANFILTERGRPKEY";
                        // Begin Primary Key
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("FILTERGRP");
                        // End Primary Key
                        oTable.Columns.Add("FILTERGRP", col);

                        col = new SchemaColumn();
                        col.Name = "MODBY";
                        col.CommonID = "LastModifiedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col);

                        col = new SchemaColumn();
                        col.Name = "MODDTTM";
                        col.CommonID = "LastModifiedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "REVTYPE";
                        col.CommonID = "ReviewType";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "1";
                        col.HasCheckConstraint = false;
                        col.FKey = "CDR.Planning.PLANREVIEWTYPE";
                        col.FKeyAsCommonID = "CDR.Planning.ReviewType";
                        col.FKeyColName = "APPLANREVIEWTYPEKEY";
                        // Begin Primary Key
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("REVTYPE");
                        // End Primary Key
                        oTable.Columns.Add("REVTYPE", col);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        /// <summary>
        /// A static function that returns the Target FK CommonID Collection.
        /// </summary>
        /// <param name="sFKCommonID">The FK table common ID which is part of the query composite key.</param>
        /// <remarks>
        /// This link supports no child collections, so no table name is returned.
        /// </remarks>
        /// <returns>Always null.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>
        /// Return the SchemaTable associated with this subclass.
        /// </summary>
        /// <returns>
        /// Result.
        /// </returns>
        /// <param name="oTable">SchemaTable.</param>
        /// <remarks>
        /// This must be overridden by the subclass to make use of the static GetSchemaTable
        /// and must also append the SchemaColumns of the subclass to the SchemaTable base.
        /// </remarks>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result finalResult = Result.Success;
            oTable = null;
            finalResult = GetSchemaTable(out oTable);
            if (finalResult.IsSuccess)
                finalResult = AppendParentClassColumnsToSchema(ref oTable);
            return finalResult;
        }

        /// <summary>
        /// Allows for setting the Business Data values for the column name passed as a string.
        /// </summary>
        /// <returns>
        /// A standard <see cref="Result"/> object indicating success or failure.
        /// </returns>
        /// <param name="name">
        /// A string that contains the name of the property.
        /// </param>
        /// <param name="value">
        /// An Object with the value of the named property.
        /// </param>
        /// <remarks>
        /// The value must already be of the data type of the named property.
        /// <para>Error: 28011 - Indicates the value is not of the data type being set.
        /// </para>
        /// </remarks>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {

                case "ADDBY":

                    // call a AutoLoad function to determine resolve Deferred loading.
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {

                        if ((string)value != _reviewTypeGroupLinkBaseData.ADDBY)
                        {
                            _reviewTypeGroupLinkBaseData.SetDirty("ADDBY");
                            {
                                _reviewTypeGroupLinkBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _reviewTypeGroupLinkBaseData.ADDBY);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _reviewTypeGroupLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _reviewTypeGroupLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error,
                              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;

                case "ADDDTTM":

                    // call a AutoLoad function to determine resolve Deferred loading.
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {

                        if ((System.DateTime)value != _reviewTypeGroupLinkBaseData.ADDDTTM)
                        {
                            _reviewTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            {
                                _reviewTypeGroupLinkBaseData.ADDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _reviewTypeGroupLinkBaseData.ADDDTTM);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _reviewTypeGroupLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _reviewTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error,
                              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;

                case "FILTERGRP":
                    if (value is Int32)
                    {

                        if ((int)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
                        {
                            _reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false; // want to make the record invalid.
                            IsLoaded = false; // may have changed the value making it not loaded now.

                            {
                                _reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;
                                // we are performing a non key set here, and need to notify the parent there was a change
                                NotifyParent();
                                InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            _reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error,
                              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;

                case "MODBY":

                    // call a AutoLoad function to determine resolve Deferred loading.
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {

                        if ((string)value != _reviewTypeGroupLinkBaseData.MODBY)
                        {
                            _reviewTypeGroupLinkBaseData.SetDirty("MODBY");
                            {
                                _reviewTypeGroupLinkBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _reviewTypeGroupLinkBaseData.MODBY);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _reviewTypeGroupLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _reviewTypeGroupLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error,
                              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;

                case "MODDTTM":

                    // call a AutoLoad function to determine resolve Deferred loading.
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {

                        if ((System.DateTime)value != _reviewTypeGroupLinkBaseData.MODDTTM)
                        {
                            _reviewTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            {
                                _reviewTypeGroupLinkBaseData.MODDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _reviewTypeGroupLinkBaseData.MODDTTM);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _reviewTypeGroupLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _reviewTypeGroupLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error,
                              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;

                case "REVTYPE":
                    if (value is Int32)
                    {

                        if ((int)value != _reviewTypeGroupLinkBaseData.REVTYPE)
                        {
                            _reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
                            IsValid = false; // want to make the record invalid.
                            IsLoaded = false; // may have changed the value making it not loaded now.

                            {
                                _reviewTypeGroupLinkBaseData.REVTYPE = (int)value;
                                // we are performing a non key set here, and need to notify the parent there was a change
                                NotifyParent();
                                InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
                            }
                        }
                        if (IsEmptyValue(value))
                        {
                            _reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
                        }
                        else
                        {
                            _reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error,
                              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                default:
                    {
                        result = base.SetDataValue(name, value);
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Sets Property values to implicit default values that are consistent with the schema specified default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

    }
}
