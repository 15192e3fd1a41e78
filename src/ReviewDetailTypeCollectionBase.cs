using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewDetailTypeCollectionBase : ComponentCollection, IReviewDetailTypeCollectionBase
    {
        #region Public Constructors

        public ReviewDetailTypeCollectionBase() : base()
        {
            m_sTableName = "PLANREVIEWDETAILTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVDTLTYPEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));

            SetDefaultValues();
        }
        // The COLF deserialization constructor - for .NET Remoting support
        public ReviewDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANREVIEWDETAILTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVDTLTYPEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));

            SetDefaultValues();
        }

        #endregion

        #region Private Data Members

        private ReviewDetailTypeBase.ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBase.ReviewDetailTypeBaseData();

        #endregion

        #region Protected Override Properties

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Planning.ReviewDetailType";
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the I_ACCESSID value.
        /// </summary>
        public virtual int AccessItem
        {
            get
            {
                if (CanAutoLoad("ACCESSID"))
                    LoadByKey();

                return _reviewDetailTypeBaseData.ACCESSID;
            }
            set
            {
                if (CanAutoLoad("ACCESSID"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_reviewDetailTypeBaseData.ACCESSID != value)
                {
                    _reviewDetailTypeBaseData.SetDirty("ACCESSID");
                    propertyChanged = true;
                    
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                        _reviewDetailTypeBaseData.SetNull("ACCESSID");
                        _reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
                }
                else
                {
                     _reviewDetailTypeBaseData.SetNotNull("ACCESSID");
                    _reviewDetailTypeBaseData.ACCESSID = value;
                }
                

                if (propertyChanged)
                    InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);

 
            }
        }
		/// <summary>
        /// Gets or sets the APPLANREVDTLTYPEKEY value.
        /// </summary>
        public virtual int ReviewDetailTypeKey
        {
            get
            {
                return _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY;
            }
            set
            {
                bool updateKeys = false;
                bool propertyChanged = false;


                if (_reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY !=  value)
                {
                    _reviewDetailTypeBaseData.SetDirty("APPLANREVDTLTYPEKEY");
                    propertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    updateKeys = true;
                    
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                        _reviewDetailTypeBaseData.SetNull("APPLANREVDTLTYPEKEY");
                        _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                     _reviewDetailTypeBaseData.SetNotNull("APPLANREVDTLTYPEKEY");
                    _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = value;
                }
                if (updateKeys)
                    NotifyParent();

                if (propertyChanged)
                    InternalOnPropertyChanged("APPLANREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY);

 
            }
        }
		/// <summary>
        /// Gets or sets the APPLANREVIEWTYPEKEY value.
        /// </summary>
        public virtual int ReviewType
        {
            get
            {
                if (CanAutoLoad("APPLANREVIEWTYPEKEY"))
                    LoadByKey();

                return _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("APPLANREVIEWTYPEKEY"))
                    LoadByKey();

                bool propertyChanged = false;

                if (_reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY != value)
                {
                    _reviewDetailTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                    propertyChanged = true;
                    
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                        _reviewDetailTypeBaseData.SetNull("APPLANREVIEWTYPEKEY");
                        _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                     _reviewDetailTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                    _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = value;
                }
                

                if (propertyChanged)
                    InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY);

 
            }
        }
		#endregion


        #region Public Override Properties

        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Invisible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewDetailTypeBaseData;
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Gets the value of the data object specified by name
        /// </summary>
        public override object GetDataValue(string name)
        {
            object theValue = null;

            switch (name.ToUpper())
            {
                case "ACCESSID":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    theValue = _reviewDetailTypeBaseData.ACCESSID;
                    break;
                case "APPLANREVDTLTYPEKEY":
                    theValue = _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY;
                    break;
                case "APPLANREVIEWTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    theValue = _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY;
                    break;
                default:
                    theValue = base.GetDataValue(name);
                    break;
            }
            return theValue;
        }
        /// <summary>
        /// Gets the data definition for this component.
        /// </summary>
        /// <param name="oTable">Out parameter will hold schema data definition when method returns</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewDetailTypeBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Gets the data definition for this component.
        /// </summary>
        /// <param name="oTable">Out parameter will hold schema data definition when method returns</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewDetailTypeBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        ///  Sets a data object by name
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ACCESSID":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _reviewDetailTypeBaseData.ACCESSID)
                        {
                            _reviewDetailTypeBaseData.SetDirty("ACCESSID");
                            _reviewDetailTypeBaseData.ACCESSID = (int)value;
                            InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailTypeBaseData.SetNull("ACCESSID");
                        }
                        else
                        {
                            _reviewDetailTypeBaseData.SetNotNull("ACCESSID");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPLANREVDTLTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY)
                        {
                            _reviewDetailTypeBaseData.SetDirty("APPLANREVDTLTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANREVDTLTYPEKEY", _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailTypeBaseData.SetNull("APPLANREVDTLTYPEKEY");
                        }
                        else
                        {
                            _reviewDetailTypeBaseData.SetNotNull("APPLANREVDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPLANREVIEWTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY)
                        {
                            _reviewDetailTypeBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                            _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailTypeBaseData.SetNull("APPLANREVIEWTYPEKEY");
                        }
                        else
                        {
                            _reviewDetailTypeBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            
            return result;
        }
        /// <summary>
        /// Sets/resets the default values of the component.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
            _reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
            _reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewDetailTypeBaseData.APPLANREVDTLTYPEKEY = NullDefault.IntDefault;
            _reviewDetailTypeBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
            _reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
            _reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
            _reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
            _reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;


            base.SetDefaultValues();
        }

        #endregion




    }
}
