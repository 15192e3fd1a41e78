using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This bass class implements a collection of IFeeReviewTypeLinkBase.
	/// </summary>
	/// <remarks>
	/// This class is a container for IFeeReviewTypeLink objects.
	/// Generally speaking, it serves to provide a collection interface
	/// to manage database operations and other processes against multiple
	/// IFeeReviewTypeLink objects.  ILinkComponent objects may hold other ILinkComponent objects.
	/// There are also CollectionInterfaces that hold collections of Components.
	/// </remarks>
    [GeneratedCodeAttribute("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class FeeReviewTypeLinkCollectionBase : LinkComponentCollection,IFeeReviewTypeLinkCollectionBase, ILinkComponentCollection
	{
        private FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();

		/// <summary>
		/// CONSTRUCTOR - constructs an instance of the collection base.
		/// </summary>
		public FeeReviewTypeLinkCollectionBase() : base()
		{
			//Set the table name
			m_sTableName = "PLANFEEREVIEWTYPELINK";
			// Add key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWTYPEKEY"));
			// Add the parent linkages.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANFEETYPEKEY", "APPLANFEETYPEKEY", "PLANFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));
			SetDefaultValues();
		}
		/// <summary>
		///  CONSTRUCTOR - required for serialization
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		public FeeReviewTypeLinkCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			//Set the table name
			m_sTableName = "PLANFEEREVIEWTYPELINK";
			// Add key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWTYPEKEY"));
			// Add the parent linkages.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANFEETYPEKEY", "APPLANFEETYPEKEY", "PLANFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));
			SetDefaultValues();
		}
		protected override string ChildMoniker  
		{
			get{return "Welririx.CDR.Planning.FeeReviewTypeLink";}
		}
		///
		/// FeeType Component Property
		/// 
		public virtual int FeeType
		{
			get
			{
				return _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY;
			}
			set
			{
                bool bNotify = false;
                bool bNotifyProperty = false;
                
                if (_feeReviewTypeLinkBaseData.APPLANFEETYPEKEY == value)
                {
                }
                else
                {
                    _feeReviewTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
                    bNotifyProperty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotify = true;
                }
				if (Component.IsEmptyValue(value))
				{
				    _feeReviewTypeLinkBaseData.SetNull("APPLANFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
				    _feeReviewTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = (int)value;
				}
				if (bNotify)
                    base.NotifyParent();
                if (bNotifyProperty)
    			    base.InternalOnPropertyChanged("APPLANFEETYPEKEY", _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY);
			}
		}

		///
		/// ReviewType Component Property
		/// 
		public virtual int ReviewType
		{
			get
			{
				return _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY;
			}
			set
			{
                bool bNotify = false;
                bool bNotifyProperty = false;
                
                if (_feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY == value)
                {
                }
                else
                {
                    _feeReviewTypeLinkBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                    bNotifyProperty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotify = true;
                }
				if (Component.IsEmptyValue(value))
				{
				    _feeReviewTypeLinkBaseData.SetNull("APPLANREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
				    _feeReviewTypeLinkBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = (int)value;
				}
				if (bNotify)
                    base.NotifyParent();
                if (bNotifyProperty)
    			    base.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
        /// <summary>
        /// This property references the underlying data store for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _feeReviewTypeLinkBaseData;
            }
        }
        /// <summary>
        /// OVERRIDE GetDataValue to retrive a Component Data Member using a dot notation name.
        /// </summary>
        /// <param name="name">String name of the property.</param>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch(name.ToUpper())
            {
				case "APPLANFEETYPEKEY":
					oValue = _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY;
					break;
				case "APPLANREVIEWTYPEKEY":
					oValue = _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY;
					break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
		}

		/// <summary>
		/// Public method for providing a schema table that describes this component's data members and their properties.
		/// </summary>
		/// <param name="oTable">The schema table for this component class.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Protected internal method for providing a schema table that describes this component's data members and their properties.
		/// </summary>
		/// <param name="oTable">The schema table for this component class.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null; // don't want compiler to complain
            return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
		}
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch(name.ToUpper())
            {
				case "APPLANFEETYPEKEY":
					if (value is int)
					{
				        if ((int)value != _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY)
					    {
				            _feeReviewTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
				            this.IsValid = false;
				            this.IsLoaded = false;
					        _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = (int)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("APPLANFEETYPEKEY", _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
					    {
				            _feeReviewTypeLinkBaseData.SetNull("APPLANFEETYPEKEY");
					    }
					    else
					    {
				            _feeReviewTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
					    }
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "APPLANREVIEWTYPEKEY":
					if (value is int)
					{
				        if ((int)value != _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY)
					    {
				            _feeReviewTypeLinkBaseData.SetDirty("APPLANREVIEWTYPEKEY");
				            this.IsValid = false;
				            this.IsLoaded = false;
					        _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = (int)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
					    {
				            _feeReviewTypeLinkBaseData.SetNull("APPLANREVIEWTYPEKEY");
					    }
					    else
					    {
				            _feeReviewTypeLinkBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
					    }
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
			}
			return oResult;
		}
		/// <summary>
		/// Sets the component in it's default state
		/// </summary>
		public override void SetDefaultValues()
		{
			_feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
    }
}
