using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#pragma warning disable 1591

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// base class for component ReviewDetail
    /// </summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewDetailBase : Component, IReviewDetailBase
    {
        protected static SchemaTable m_SchemaTable = null;


        static object m_SchemaTableSync = new object();

        private ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBaseData();
        /// <summary>
        /// Class constructor
        /// </summary>
        public ReviewDetailBase()
        {
            m_sTableName = "PLANREVIEWDETAIL";

            KeyColumns.Add(new DBRef(m_sTableName, DataCols.APPLANREVDTLKEY));
            ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", DataCols.APPLANREVIEWKEY, "PLANREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLTYPEKEY", DataCols.APPLANREVDTLTYPEKEY, "PLANREVIEWDETAILTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewDetailBase"/> class.
        /// </summary>
        /// <param name="info">SerializationInfo property has all of the information required to serialize or deserialize an object</param>
        /// <param name="context">StreamingContext property is used during serialization or deserialization</param>
        public ReviewDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANREVIEWDETAIL";

            KeyColumns.Add(new DBRef(m_sTableName, DataCols.APPLANREVDTLKEY));
            ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", DataCols.APPLANREVIEWKEY, "PLANREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLTYPEKEY", DataCols.APPLANREVDTLTYPEKEY, "PLANREVIEWDETAILTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Gets or sets the Comments
        /// </summary>
        /// <value>
        /// Description: Comments<br />
        /// Mandatory: N<br />
        /// Min value: <br />
        /// Max value: <br />
        /// SQL type: L<br />
        /// Property type: System.String<br />
        /// Field length: <br />
        /// BPS: PlanningReviewDetailBase<br />
        /// </value>
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad(DataCols.COMMENTS))
                {
                    LoadByKey();
                }
                return _reviewDetailBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad(DataCols.COMMENTS))
                {
                    LoadByKey();
                }
                
                bool bRaiseChangedEvent = false;
                if (_reviewDetailBaseData.COMMENTS != value)
                {
                    _reviewDetailBaseData.SetDirty(DataCols.COMMENTS);
                    bRaiseChangedEvent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull(DataCols.COMMENTS);
                    _reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull(DataCols.COMMENTS);
                    _reviewDetailBaseData.COMMENTS = value;
                }

                if (bRaiseChangedEvent)
                {
                    InternalOnPropertyChanged(DataCols.COMMENTS, _reviewDetailBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Review.  The property is mandatory and cannot be null.
        /// </summary>
        /// <value>
        /// Description: Review<br />
        /// Mandatory: Y<br />
        /// Property type: Welririx.CDR.Planning.IReview<br />
        /// BPS: PlanningReviewDetailBase<br />
        /// </value>
        public virtual IReview Review
        {
            get
            {
                if (CanAutoLoad(DataCols.APPLANREVIEWKEY))
                {
                    LoadByKey();
                }

                Result _result = null;
                IComponent _child = null;

                if (_reviewDetailBaseData.APPLANREVIEWKEY == NullDefault.IntDefault)
                {
                    _reviewDetailBaseData.APPLANREVIEWKEY = 1;
                    _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVIEWKEY);
                }

                _result = GetChild("Welririx.CDR.Planning.Review", "Review", ref _child, true);

                if (_result[0].Code == 30L)
                {
                    ((IReviewBase)_child).ReviewKey = _reviewDetailBaseData.APPLANREVIEWKEY;
                }
                else if (_child != null)
                {
                    _reviewDetailBaseData.APPLANREVIEWKEY = ((IReviewBase)_child).ReviewKey;
                    InternalOnPropertyChanged(DataCols.APPLANREVIEWKEY, _reviewDetailBaseData.APPLANREVIEWKEY);
                }

                return (IReview)_child;
            }
            set
            {
                if (CanAutoLoad(DataCols.APPLANREVIEWKEY))
                {
                    LoadByKey();
                }

                bool bRaiseChangedEvent = false;
                if ((value == null && _reviewDetailBaseData.APPLANREVIEWKEY != NullDefault.IntDefault) ||
                    (value != null && _reviewDetailBaseData.APPLANREVIEWKEY != ((IReviewBase)value).ReviewKey))
                {
                    _reviewDetailBaseData.SetDirty(DataCols.APPLANREVIEWKEY);
                    bRaiseChangedEvent = true;
                }
                if (value == null || ((IReviewBase)value).ReviewKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.Review", "Review");
                    _reviewDetailBaseData.APPLANREVIEWKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.Review", "Review", (IComponent)value);
                    _reviewDetailBaseData.APPLANREVIEWKEY = ((IReviewBase)value).ReviewKey;
                }
                _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVIEWKEY);

                if (bRaiseChangedEvent)
                {
                    InternalOnPropertyChanged(DataCols.APPLANREVIEWKEY, _reviewDetailBaseData.APPLANREVIEWKEY);
                }
            }
        }

        public virtual IReviewDetailLogCollection ReviewDetail
        {
            get
            {
                IComponent _child = null;
                Result _result = GetChild("Welririx.CDR.Planning.ReviewDetailLogCollection", "ReviewDetail", out _child);

                if (_result[0].Code == 30L)
                {
                    ((IReviewDetailLogCollectionBase)_child).ReviewDetail = _reviewDetailBaseData.APPLANREVDTLKEY;
                }

                return (IReviewDetailLogCollection)_child;
            }
        }

        /// <summary>
        /// Gets or sets the Review Detail Key
        /// </summary>
        /// <value>
        /// Description: ReviewDetailKey<br />
        /// Mandatory: Y<br />
        /// Min value: <br />
        /// Max value: 999999999<br />
        /// SQL type: I<br />
        /// Property type: System.Int32<br />
        /// Field length: <br />
        /// BPS: PlanningReviewDetailBase<br />
        /// </value>
        public virtual int ReviewDetailKey
        {
            get
            {
                return _reviewDetailBaseData.APPLANREVDTLKEY;
            }
            set
            {

                bool bDoNotify = false;
                bool bRaiseChangedEvent = false;
                if (_reviewDetailBaseData.APPLANREVDTLKEY != value)
                {
                    _reviewDetailBaseData.SetDirty(DataCols.APPLANREVDTLKEY);
                    bRaiseChangedEvent = true;

                    IsValid = false;
                    IsLoaded = false;

                    bDoNotify = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull(DataCols.APPLANREVDTLKEY);
                    _reviewDetailBaseData.APPLANREVDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVDTLKEY);
                    _reviewDetailBaseData.APPLANREVDTLKEY = value;
                }

                if (bDoNotify)
                {
                    NotifyParent();
                }

                if (bRaiseChangedEvent)
                {
                    InternalOnPropertyChanged(DataCols.APPLANREVDTLKEY, _reviewDetailBaseData.APPLANREVDTLKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Review Detail Type.  The property is mandatory and cannot be null.
        /// </summary>
        /// <value>
        /// Description: ReviewDetailType<br />
        /// Mandatory: Y<br />
        /// Property type: Welririx.CDR.Planning.IReviewDetailType<br />
        /// BPS: PlanningReviewDetailBase<br />
        /// </value>
        public virtual IReviewDetailType ReviewDetailType
        {
            get
            {
                if (CanAutoLoad(DataCols.APPLANREVDTLTYPEKEY))
                {
                    LoadByKey();
                }

                Result _result = null;
                IComponent _child = null;

                if (_reviewDetailBaseData.APPLANREVDTLTYPEKEY == NullDefault.IntDefault)
                {
                    _reviewDetailBaseData.APPLANREVDTLTYPEKEY = 1;
                    _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVDTLTYPEKEY);
                }

                _result = GetChild("Welririx.CDR.Planning.ReviewDetailType", "ReviewDetailType", ref _child, true);

                if (_result[0].Code == 30L)
                {
                    ((IReviewDetailTypeBase)_child).ReviewDetailTypeKey = _reviewDetailBaseData.APPLANREVDTLTYPEKEY;
                }
                else if (_child != null)
                {
                    _reviewDetailBaseData.APPLANREVDTLTYPEKEY = ((IReviewDetailTypeBase)_child).ReviewDetailTypeKey;
                    InternalOnPropertyChanged(DataCols.APPLANREVDTLTYPEKEY, _reviewDetailBaseData.APPLANREVDTLTYPEKEY);
                }

                return (IReviewDetailType)_child;
            }
            set
            {
                if (CanAutoLoad(DataCols.APPLANREVDTLTYPEKEY))
                {
                    LoadByKey();
                }

                bool bRaiseChangedEvent = false;
                if ((value == null && _reviewDetailBaseData.APPLANREVDTLTYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _reviewDetailBaseData.APPLANREVDTLTYPEKEY != ((IReviewDetailTypeBase)value).ReviewDetailTypeKey))
                {
                    _reviewDetailBaseData.SetDirty(DataCols.APPLANREVDTLTYPEKEY);
                    bRaiseChangedEvent = true;
                }
                if (value == null || ((IReviewDetailTypeBase)value).ReviewDetailTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.ReviewDetailType", "ReviewDetailType");
                    _reviewDetailBaseData.APPLANREVDTLTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ReviewDetailType", "ReviewDetailType", (IComponent)value);
                    _reviewDetailBaseData.APPLANREVDTLTYPEKEY = ((IReviewDetailTypeBase)value).ReviewDetailTypeKey;
                }
                _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVDTLTYPEKEY);

                if (bRaiseChangedEvent)
                {
                    InternalOnPropertyChanged(DataCols.APPLANREVDTLTYPEKEY, _reviewDetailBaseData.APPLANREVDTLTYPEKEY);
                }
            }
        }

        /// <summary>
        /// Gets the System License that this component is licensed by.
        /// </summary>
        /// <value>CDR Planning System License</value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        /// <summary>
        /// Gets the data storage class for this component
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hide)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _reviewDetailBaseData; }
        }

        /// <summary>
        /// Checks that all required properties are non-null.
        /// </summary>
        /// <returns>Success if all required properties are non-null; Failure with a list of required properties otherwise</returns>
        protected override Result CheckAllRequired()
        {
            Result _result = Result.Success;
            Result _tmpResult = Result.Success;

            _result = base.CheckAllRequired();

            if (Review != null)
            {
                _tmpResult = ((IComponent)Review).CheckRequiredIDs();
            }
            if (Review == null || ((IComponent)Review).IsNullRec || IsNull(DataCols.APPLANREVIEWKEY) || !_tmpResult.IsSuccess)
            {
                _result = _result.Add(_tmpResult);
                _result = _result.Add(new Result(3956001L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "Review", "ReviewDetail" })));
            }


            return _result;
        }

        /// <summary>
        /// Confirms that the Review Detail component can be saved as a Review Detail record
        /// </summary>
        /// <returns>Result of check indicating whether or not component can be saved as a Review Detail record</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result _result = Result.Success;
            Result _tmpResult = Result.Success;

            _result = base.CheckChildrenInDatabase();

            if (Review != null)
            {
                _tmpResult = ((IComponent)Review).CheckInDatabase();
                if (!_tmpResult.IsSuccess)
                {
                    _result = _result.Add(new Result(3956002L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Review" })));
                    _result = _result.Add(_tmpResult);
                }
                else
                {
                    if (IsDirty(DataCols.APPLANREVIEWKEY) && !((IComponent)Review).IsEffective && ((IReadOnlyComponent)Review).IsLoaded)
                    {
                        _result = _result.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] { "Review" })));
                    }
                    else
                    {
                        Review = Review;
                    }
                }
            }
            if (ReviewDetailType != null)
            {
                _tmpResult = ((IComponent)ReviewDetailType).CheckInDatabase();
                if (!_tmpResult.IsSuccess)
                {
                    _result = _result.Add(new Result(3956000L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReviewDetailType" })));
                    _result = _result.Add(_tmpResult);
                }
                else
                {
                    if (IsDirty(DataCols.APPLANREVDTLTYPEKEY) && !((IComponent)ReviewDetailType).IsEffective && ((IReadOnlyComponent)ReviewDetailType).IsLoaded)
                    {
                        _result = _result.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReviewDetailType" })));
                    }
                    else
                    {
                        ReviewDetailType = ReviewDetailType;
                    }
                }
            }
            return _result;
        }

        /// <summary>
        /// Gets the specified named data item from the Review Detail component
        /// </summary>
        /// <param name="name">The String referencing the data item's name</param>
        /// <returns>The Object containing the specified named data item</returns>
        /// <exception cref="Welririx.Core.CoreException">Thrown when a Component fails to load</exception>
        public override object GetDataValue(string name)
        {
            object _result;

            switch (name.ToUpper())
            {
                case DataCols.ADDBY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _result = _reviewDetailBaseData.ADDBY;
                    break;
                case DataCols.ADDDTTM:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _result = _reviewDetailBaseData.ADDDTTM;
                    break;
                case DataCols.APPLANREVDTLKEY:
                    _result = _reviewDetailBaseData.APPLANREVDTLKEY;
                    break;
                case DataCols.APPLANREVDTLTYPEKEY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _result = _reviewDetailBaseData.APPLANREVDTLTYPEKEY;
                    break;
                case DataCols.APPLANREVIEWKEY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _result = _reviewDetailBaseData.APPLANREVIEWKEY;
                    break;
                case DataCols.COMMENTS:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _result = _reviewDetailBaseData.COMMENTS;
                    break;
                case DataCols.COMMENTS_SEARCH:
                    _result = _reviewDetailBaseData.COMMENTS_SEARCH;
                    break;
                case DataCols.MODBY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _result = _reviewDetailBaseData.MODBY;
                    break;
                case DataCols.MODDTTM:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _result = _reviewDetailBaseData.MODDTTM;
                    break;
                default:
                    _result = base.GetDataValue(name);
                    break;
            }

            return _result;
        }

        /// <summary>
        /// Gets the list of foreign key relationships that this component may possibly contains.
        /// </summary>
        /// <param name="oFKRelationships">the list of foreign key relationships to add to</param>
        /// <returns>Success, or Failure if one of occurred</returns>
        public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {

            Result oResult = Result.Success;

            #region FK_PLANREVIEWDETAIL_REVIEW


            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWDETAIL_REVIEW1"))
            {
                CRelation oRelationship = new CRelation();
                oRelationship.Name = "FK_PLANREVIEWDETAIL_REVIEW";
                oRelationship.FromProdFamAndTable = "CDR.Planning.PLANREVIEWDETAIL";
                oRelationship.FromKey = "APPLANREVIEWKEY";
                oRelationship.ToProdFamAndTable = "CDR.Planning.PLANREVIEW";
                oRelationship.ToKey = "APPLANREVIEWKEY";
                oRelationship.CommonID = "ReviewDetails";

                oFKRelationships.Add("FK_PLANREVIEWDETAIL_REVIEW1", oRelationship);
            }
            #endregion FK_PLANREVIEWDETAIL_REVIEW

            #region FK_PLANREVIEWDETAIL_DETAILTYPE


            if (!oFKRelationships.ContainsKey("FK_PLANREVIEWDETAIL_DETAILTYPE1"))
            {
                CRelation oRelationship = new CRelation();
                oRelationship.Name = "FK_PLANREVIEWDETAIL_DETAILTYPE";
                oRelationship.FromProdFamAndTable = "CDR.Planning.PLANREVIEWDETAIL";
                oRelationship.FromKey = "APPLANREVDTLTYPEKEY";
                oRelationship.ToProdFamAndTable = "CDR.Planning.PLANREVIEWDETAILTYPE";
                oRelationship.ToKey = "APPLANREVDTLTYPEKEY";
                oRelationship.CommonID = "ReviewDetailType";

                oFKRelationships.Add("FK_PLANREVIEWDETAIL_DETAILTYPE1", oRelationship);
            }
            #endregion FK_PLANREVIEWDETAIL_DETAILTYPE


            return oResult;
        }

        /// <summary>
        /// Gets the schema object for this component
        /// </summary>
        /// <param name="oTable">SchemaTable property to get</param>
        /// <returns>Success, or Failure if one occurred while trying to get the property value.</returns>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "PLANREVIEWDETAIL";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ReviewDetail";

                        oTable.ProductFamily = "CDR.Planning";

                        oTable.HasNullRec = true;

                        oTable.Moniker = "Welririx.CDR.Planning.ReviewDetail";
                        oTable.TableType = TableType.TABLE_2Key;


                        SchemaColumn colADDBY = new SchemaColumn();
                        colADDBY.Name = DataCols.ADDBY;
                        colADDBY.CommonID = "AddedBy";
                        colADDBY.DataType = "V";
                        colADDBY.ParentObject = oTable;
                        colADDBY.Length = 30;
                        colADDBY.UseSearchOrder = (short)0;
                        colADDBY.ShowSearchOrder = (short)0;
                        colADDBY.DefaultValue = "";
                        colADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add(DataCols.ADDBY, colADDBY);

                        SchemaColumn colADDDTTM = new SchemaColumn();
                        colADDDTTM.Name = DataCols.ADDDTTM;
                        colADDDTTM.CommonID = "AddedDateTime";
                        colADDDTTM.DataType = "T";
                        colADDDTTM.ParentObject = oTable;
                        colADDDTTM.Length = 0;
                        colADDDTTM.UseSearchOrder = (short)0;
                        colADDDTTM.ShowSearchOrder = (short)0;
                        colADDDTTM.DefaultValue = "GETDATE()";
                        colADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add(DataCols.ADDDTTM, colADDDTTM);

                        SchemaColumn colCOMMENTS = new SchemaColumn();
                        colCOMMENTS.Name = DataCols.COMMENTS;
                        colCOMMENTS.CommonID = "Comments";
                        colCOMMENTS.DataType = "L";
                        colCOMMENTS.ParentObject = oTable;
                        colCOMMENTS.Length = 0;
                        colCOMMENTS.UseSearchOrder = (short)0;
                        colCOMMENTS.ShowSearchOrder = (short)0;
                        colCOMMENTS.DefaultValue = "";
                        colCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add(DataCols.COMMENTS, colCOMMENTS);

                        SchemaColumn colCOMMENTS_SEARCH = new SchemaColumn();
                        colCOMMENTS_SEARCH.Name = DataCols.COMMENTS_SEARCH;
                        colCOMMENTS_SEARCH.CommonID = "";
                        colCOMMENTS_SEARCH.DataType = "V";
                        colCOMMENTS_SEARCH.ParentObject = oTable;
                        colCOMMENTS_SEARCH.Length = 2000;
                        colCOMMENTS_SEARCH.UseSearchOrder = (short)0;
                        colCOMMENTS_SEARCH.ShowSearchOrder = (short)0;
                        colCOMMENTS_SEARCH.DefaultValue = "";
                        colCOMMENTS_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add(DataCols.COMMENTS_SEARCH, colCOMMENTS_SEARCH);

                        SchemaColumn colMODBY = new SchemaColumn();
                        colMODBY.Name = DataCols.MODBY;
                        colMODBY.CommonID = "LastModifiedBy";
                        colMODBY.DataType = "V";
                        colMODBY.ParentObject = oTable;
                        colMODBY.Length = 30;
                        colMODBY.UseSearchOrder = (short)0;
                        colMODBY.ShowSearchOrder = (short)0;
                        colMODBY.DefaultValue = "";
                        colMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add(DataCols.MODBY, colMODBY);

                        SchemaColumn colMODDTTM = new SchemaColumn();
                        colMODDTTM.Name = DataCols.MODDTTM;
                        colMODDTTM.CommonID = "LastModifiedDateTime";
                        colMODDTTM.DataType = "T";
                        colMODDTTM.ParentObject = oTable;
                        colMODDTTM.Length = 0;
                        colMODDTTM.UseSearchOrder = (short)0;
                        colMODDTTM.ShowSearchOrder = (short)0;
                        colMODDTTM.DefaultValue = "";
                        colMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add(DataCols.MODDTTM, colMODDTTM);

                        SchemaColumn colAPPLANREVIEWKEY = new SchemaColumn();
                        colAPPLANREVIEWKEY.Name = DataCols.APPLANREVIEWKEY;
                        colAPPLANREVIEWKEY.CommonID = "Review";
                        colAPPLANREVIEWKEY.DataType = "I";
                        colAPPLANREVIEWKEY.ParentObject = oTable;
                        colAPPLANREVIEWKEY.Length = 0;
                        colAPPLANREVIEWKEY.UseSearchOrder = (short)0;
                        colAPPLANREVIEWKEY.ShowSearchOrder = (short)0;
                        colAPPLANREVIEWKEY.DefaultValue = "1";
                        colAPPLANREVIEWKEY.HasCheckConstraint = false;
                        colAPPLANREVIEWKEY.FKey = "CDR.Planning.PLANREVIEW";
                        colAPPLANREVIEWKEY.FKeyAsCommonID = "CDR.Planning.Review";
                        colAPPLANREVIEWKEY.FKeyColName = DataCols.APPLANREVIEWKEY;
                        oTable.Columns.Add(DataCols.APPLANREVIEWKEY, colAPPLANREVIEWKEY);

                        SchemaColumn colAPPLANREVDTLKEY = new SchemaColumn();
                        colAPPLANREVDTLKEY.Name = DataCols.APPLANREVDTLKEY;
                        colAPPLANREVDTLKEY.CommonID = "ReviewDetailKey";
                        colAPPLANREVDTLKEY.DataType = "I";
                        colAPPLANREVDTLKEY.ParentObject = oTable;
                        colAPPLANREVDTLKEY.Length = 0;
                        colAPPLANREVDTLKEY.UseSearchOrder = (short)0;
                        colAPPLANREVDTLKEY.ShowSearchOrder = (short)0;
                        colAPPLANREVDTLKEY.DefaultValue = "";
                        colAPPLANREVDTLKEY.HasCheckConstraint = false;
                        colAPPLANREVDTLKEY.Key = "PRIMARY";
                        colAPPLANREVDTLKEY.RefTable = "ZEQ_PLANREVIEWDETAIL";
                        oTable.PrimaryKeyColl.Add(DataCols.APPLANREVDTLKEY);

                        oTable.Columns.Add(DataCols.APPLANREVDTLKEY, colAPPLANREVDTLKEY);

                        SchemaColumn colAPPLANREVDTLTYPEKEY = new SchemaColumn();
                        colAPPLANREVDTLTYPEKEY.Name = DataCols.APPLANREVDTLTYPEKEY;
                        colAPPLANREVDTLTYPEKEY.CommonID = "ReviewDetailType";
                        colAPPLANREVDTLTYPEKEY.DataType = "I";
                        colAPPLANREVDTLTYPEKEY.ParentObject = oTable;
                        colAPPLANREVDTLTYPEKEY.Length = 0;
                        colAPPLANREVDTLTYPEKEY.UseSearchOrder = (short)0;
                        colAPPLANREVDTLTYPEKEY.ShowSearchOrder = (short)0;
                        colAPPLANREVDTLTYPEKEY.DefaultValue = "1";
                        colAPPLANREVDTLTYPEKEY.HasCheckConstraint = false;
                        colAPPLANREVDTLTYPEKEY.FKey = "CDR.Planning.PLANREVIEWDETAILTYPE";
                        colAPPLANREVDTLTYPEKEY.FKeyAsCommonID = "CDR.Planning.ReviewDetailType";
                        colAPPLANREVDTLTYPEKEY.FKeyColName = DataCols.APPLANREVDTLTYPEKEY;
                        oTable.Columns.Add(DataCols.APPLANREVDTLTYPEKEY, colAPPLANREVDTLTYPEKEY);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return oResult;
        }

        /// <summary>
        /// Return the table name of the child collection for the child collection CommonID
        /// </summary>
        /// <param name="sFKCommonID">the child collection CommonID</param>
        /// <returns>the table name of the child collection or null if not found</returns>
        public new static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ReviewDetail") == 0)
            {
                return "CDR.Planning.ReviewDetailLog";

            }
            return null;
        }

        /// <summary>
        /// Overridden to get the schema object for this component
        /// </summary>
        /// <param name="oTable">SchemaTable to get</param>
        /// <returns>Success if it succeeds, or Failure</returns>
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
        /// Sets the specified named data item in the Review Detail component
        /// </summary>
        /// <param name="name">The String referencing the data item's name</param>
        /// <param name="value">The Object containing the data item's value</param>
        /// <returns>Result of setting the data item (Success or Failure with messages)</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result _result = Result.Success;

            switch (name.ToUpper())
            {
                case DataCols.ADDBY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != _reviewDetailBaseData.ADDBY)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.ADDBY);
                            _reviewDetailBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged(DataCols.ADDBY, _reviewDetailBaseData.ADDBY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.ADDBY);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.ADDBY);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.ADDDTTM:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewDetailBaseData.ADDDTTM)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.ADDDTTM);
                            _reviewDetailBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged(DataCols.ADDDTTM, _reviewDetailBaseData.ADDDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.ADDDTTM);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.ADDDTTM);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.APPLANREVDTLKEY:
                    if (value is Int32)
                    {
                        if ((Int32)value != _reviewDetailBaseData.APPLANREVDTLKEY)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.APPLANREVDTLKEY);

                            IsValid = false;
                            IsLoaded = false;

                            _reviewDetailBaseData.APPLANREVDTLKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged(DataCols.APPLANREVDTLKEY, _reviewDetailBaseData.APPLANREVDTLKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.APPLANREVDTLKEY);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVDTLKEY);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.APPLANREVDTLTYPEKEY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _reviewDetailBaseData.APPLANREVDTLTYPEKEY)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.APPLANREVDTLTYPEKEY);
                            _reviewDetailBaseData.APPLANREVDTLTYPEKEY = (Int32)value;
                            InternalOnPropertyChanged(DataCols.APPLANREVDTLTYPEKEY, _reviewDetailBaseData.APPLANREVDTLTYPEKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.APPLANREVDTLTYPEKEY);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVDTLTYPEKEY);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.APPLANREVIEWKEY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _reviewDetailBaseData.APPLANREVIEWKEY)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.APPLANREVIEWKEY);
                            _reviewDetailBaseData.APPLANREVIEWKEY = (Int32)value;
                            InternalOnPropertyChanged(DataCols.APPLANREVIEWKEY, _reviewDetailBaseData.APPLANREVIEWKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.APPLANREVIEWKEY);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.APPLANREVIEWKEY);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.COMMENTS:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != _reviewDetailBaseData.COMMENTS)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.COMMENTS);
                            _reviewDetailBaseData.COMMENTS = (String)value;
                            InternalOnPropertyChanged(DataCols.COMMENTS, _reviewDetailBaseData.COMMENTS);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.COMMENTS);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.COMMENTS);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.COMMENTS_SEARCH:
                    if (value is String)
                    {
                        if ((String)value != _reviewDetailBaseData.COMMENTS_SEARCH)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.COMMENTS_SEARCH);
                            _reviewDetailBaseData.COMMENTS_SEARCH = (String)value;
                            InternalOnPropertyChanged(DataCols.COMMENTS, _reviewDetailBaseData.COMMENTS);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.COMMENTS_SEARCH);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.COMMENTS_SEARCH);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.MODBY:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != _reviewDetailBaseData.MODBY)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.MODBY);
                            _reviewDetailBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged(DataCols.MODBY, _reviewDetailBaseData.MODBY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.MODBY);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.MODBY);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case DataCols.MODDTTM:
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewDetailBaseData.MODDTTM)
                        {
                            _reviewDetailBaseData.SetDirty(DataCols.MODDTTM);
                            _reviewDetailBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged(DataCols.MODDTTM, _reviewDetailBaseData.MODDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull(DataCols.MODDTTM);
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull(DataCols.MODDTTM);
                        }
                    }
                    else
                    {
                        _result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                default:
                    _result = base.SetDataValue(name, value);
                    break;
            }

            return _result;
        }

        /// <summary>
        /// Sets all data fields to their default values
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewDetailBaseData.ADDBY = NullDefault.StringDefault;
            _reviewDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewDetailBaseData.APPLANREVDTLKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.APPLANREVDTLTYPEKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewDetailBaseData.MODBY = NullDefault.StringDefault;
            _reviewDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }


        [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewDetailBaseData : ComponentData<ReviewDetailBaseData>
        {
            public ReviewDetailBaseData()
                : base(9)
            {
            }
            public String ADDBY;
            public DateTime ADDDTTM;
            public Int32 APPLANREVDTLKEY;
            public Int32 APPLANREVDTLTYPEKEY;
            public Int32 APPLANREVIEWKEY;
            public String COMMENTS;
            public String COMMENTS_SEARCH;
            public String MODBY;
            public DateTime MODDTTM;

            public override int GetColumnIndex(string name)
            {
                int _result = -1;

                switch (name.ToUpper())
                {
                    case DataCols.ADDBY:
                        _result = 0;
                        break;
                    case DataCols.ADDDTTM:
                        _result = 1;
                        break;
                    case DataCols.APPLANREVDTLKEY:
                        _result = 2;
                        break;
                    case DataCols.APPLANREVDTLTYPEKEY:
                        _result = 3;
                        break;
                    case DataCols.APPLANREVIEWKEY:
                        _result = 4;
                        break;
                    case DataCols.COMMENTS:
                        _result = 5;
                        break;
                    case DataCols.COMMENTS_SEARCH:
                        _result = 6;
                        break;
                    case DataCols.MODBY:
                        _result = 7;
                        break;
                    case DataCols.MODDTTM:
                        _result = 8;
                        break;
                }
                return _result;
            }


            protected override void Copy(ReviewDetailBaseData from, ReviewDetailBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANREVDTLKEY = from.APPLANREVDTLKEY;
                to.APPLANREVDTLTYPEKEY = from.APPLANREVDTLTYPEKEY;
                to.APPLANREVIEWKEY = from.APPLANREVIEWKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
    }
}

#pragma warning restore 1591
