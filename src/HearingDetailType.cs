using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>This class contains logic and data for HearingDetailType objects.</summary>
	/// <remarks>This class inherits logic and data from HearingDetailTypeBase</remarks>
	[Serializable()]
	public class HearingDetailType : HearingDetailTypeBase, IHearingDetailType
	{
		#region Validation framework support methods

		/// <summary>Constructor for deserialization</summary>
		public HearingDetailType(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Default constructor</summary>
		public HearingDetailType() : base() {}

		/// <summary>Adds this object by calling <see cref="HearingDetailTypeBase.AddInternal"/> inside a single transaction.
        /// The transaction is committed on success and rolled back on failure.  An exception raised while adding
        /// is caught, the transaction is rolled back and the error is returned in the result.<br/>
        /// <b>Name: </b>AddHearDtlTp</summary>
        /// <seealso cref="HearingDetailTypeCollectionBase.Save"/>
        /// <seealso cref="HearingDetailTypeBase.Add"/>
		public override Result Add()
		{
            Result oResult = Result.Success;

            oResult = BeginTransaction("AddHearDtlTp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("AddHearDtlTp");
                    }
                    else
                    {
                        oResult += RollBackTransaction("AddHearDtlTp");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("AddHearDtlTp");
                    oResult += new Result(2031L, ResultSeverity.Error, e);
              }
            }

            return oResult;
		}

		/// <summary>Updates this object by calling <see cref="HearingDetailTypeBase.UpdateInternal"/> inside a single transaction.
        /// The transaction is committed on success and rolled back on failure.  An exception raised while updating
        /// is caught, the transaction is rolled back and the error is returned in the result.<br/>
        /// <b>Name: </b>UpdateHearDtlTp</summary>
        /// <seealso cref="HearingDetailTypeCollectionBase.Save"/>
        /// <seealso cref="HearingDetailTypeBase.Update"/>
		public override Result Update()
		{
            Result oResult = Result.Success;

            oResult = BeginTransaction("UpdateHearDtlTp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("UpdateHearDtlTp");
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdateHearDtlTp");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("UpdateHearDtlTp");
                    oResult += new Result(2032L, ResultSeverity.Error, e);
                }
            }

            return oResult;
		}

		/// <summary>Deletes this object by calling <see cref="HearingDetailTypeBase.DeleteInternal"/> inside a single transaction.
        /// The transaction is committed on success and rolled back on failure.  An exception raised while deleting
        /// is caught, the transaction is rolled back and the error is returned in the result.<br/>
        /// <b>Name: </b>DeleteHearDtlTp</summary>
        /// <seealso cref="HearingDetailTypeCollectionBase.Save"/>
        /// <seealso cref="HearingDetailTypeBase.Delete"/>
        public override Result Delete()
		{
            Result oResult = Result.Success;

            oResult = BeginTransaction("DeleteHearDtlTp");
            if (oResult.IsSuccess)
            {
                try
                {
                 
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteHearDtlTp");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteHearDtlTp");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("DeleteHearDtlTp");
                    oResult += new Result(2033L, ResultSeverity.Error, e);
                }
            }

            return oResult;
		}

		#endregion

	}

	/// <summary>A Component Collection is used to interact with multiple component objects.  You can load a collection
	/// and get back zero to many HearingDetailType objects.</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class HearingDetailTypeCollectionBase : ComponentCollection, IHearingDetailTypeCollectionBase
	{
		private HearingDetailTypeBase.HearingDetailTypeBaseData _hearingDetailTypeBaseData = new HearingDetailTypeBase.HearingDetailTypeBaseData();
		/// <summary>Default constructor</summary>
		public HearingDetailTypeCollectionBase() : base()
		{
			m_sTableName = "PLANHEARDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANHEARDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("PLANHEARTYPE", "HEARINGTYPEKEY", "PLANHEARINGTYPE"));
			SetDefaultValues();
		}

		/// <summary>Constructor for deserialization</summary>
		public HearingDetailTypeCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "PLANHEARDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANHEARDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("PLANHEARTYPE", "HEARINGTYPEKEY", "PLANHEARINGTYPE"));
			SetDefaultValues();
		}

		/// <summary>This is the logical equivalent to the name of a component object.  This name is used
		/// to identify the class of the child objects.</summary>
		/// <value>Returns "Welririx.CDR.Planning.HearingDetailType"</value>
        protected override string ChildMoniker
		{
			get
			{
                return "Welririx.CDR.Planning.HearingDetailType";
			}
		}

		/// <summary>A simple value for this component</summary>
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPLICATIONTYPEKEY")) { LoadByKey();}
				return (_hearingDetailTypeBaseData.APPLICATIONTYPEKEY);
			}
			set
			{
				if (CanAutoLoad("APPLICATIONTYPEKEY")) { LoadByKey();}
                bool bValueChanged = false;

				if (_hearingDetailTypeBaseData.APPLICATIONTYPEKEY != value) 
				{
					_hearingDetailTypeBaseData.SetDirty("APPLICATIONTYPEKEY");
                    bValueChanged = true;
                }

				if (Component.IsEmptyValue(value) == true) 
				{
					_hearingDetailTypeBaseData.SetNull("APPLICATIONTYPEKEY");
					_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = NullDefault.IntDefault; 
				}
				else 
				{
					_hearingDetailTypeBaseData.SetNotNull("APPLICATIONTYPEKEY");
					_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = value; 
				}
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APPLICATIONTYPEKEY", _hearingDetailTypeBaseData.APPLICATIONTYPEKEY);
                }
			}
		}
		/// <summary>A simple value for this component</summary>
		public virtual int HearingDetailTypeKey
		{
			get
			{
				return (_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY);
			}
			set
			{
                bool bValueChanged = false;
                bool bMonikerChanged = false;
				if (_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY != value) 
				{
					_hearingDetailTypeBaseData.SetDirty("PLANHEARDTLTYPEKEY");
					//This is a key field so we need to mark this collection as not loaded if the key changes
                    bMonikerChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bValueChanged = true;
				}


				if (Component.IsEmptyValue(value) == true) 
				{
					_hearingDetailTypeBaseData.SetNull("PLANHEARDTLTYPEKEY");
					_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = NullDefault.IntDefault; 
				}
				else 
				{
					_hearingDetailTypeBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
					_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = value; 
				}
                if (bMonikerChanged)
                {
                    //Tell the parent that the key value has changed.
                    NotifyParent();
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PLANHEARDTLTYPEKEY", _hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY);
                }
			}
		}
		/// <summary>A simple value for this component</summary>
		public virtual int HearingType
		{
			get
			{
				if (CanAutoLoad("PLANHEARTYPE")) { LoadByKey();}
				return (_hearingDetailTypeBaseData.PLANHEARTYPE);
			}
			set
			{
				if (CanAutoLoad("PLANHEARTYPE")) { LoadByKey();}
                bool bValueChanged = false;

				if (_hearingDetailTypeBaseData.PLANHEARTYPE != value) 
				{
					_hearingDetailTypeBaseData.SetDirty("PLANHEARTYPE");
                    bValueChanged = true;
                }

				if (Component.IsEmptyValue(value) == true) 
				{
					_hearingDetailTypeBaseData.SetNull("PLANHEARTYPE");
					_hearingDetailTypeBaseData.PLANHEARTYPE = NullDefault.IntDefault; 
				}
				else 
				{
					_hearingDetailTypeBaseData.SetNotNull("PLANHEARTYPE");
					_hearingDetailTypeBaseData.PLANHEARTYPE = value; 
				}
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PLANHEARTYPE", _hearingDetailTypeBaseData.PLANHEARTYPE);
                }
			}
		}
		/// <summary>
		/// This property defines the license for this service that is required for this class.  
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return("CDR Planning");
			}
		}


		/// <summary>The implementation of IComponent.UnderlyingDataStore.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (_hearingDetailTypeBaseData);
			}
		}

		/// <summary>This method returns the value of an property whose name is passed in as the name parameter.  In the case
		/// that the name parameter represents a property that this object does not implement the base's GetDataValue method is called.</summary>
		/// <param name="name">A <see cref="System.String"/> that represents the name of the property whose value
		/// is to be returned by this method.</param>
		/// <returns>An object that corresponds to the property whos name is passed in the name parameter</returns>
		public override object GetDataValue(string name)
		{
			object oRet = null;

			switch (name.ToUpper())
			{
				case "APPLICATIONTYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey();}
					oRet = _hearingDetailTypeBaseData.APPLICATIONTYPEKEY;
					break;
				case "PLANHEARDTLTYPEKEY":
					oRet = _hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY;
					break;
				case "PLANHEARTYPE":
					if (CanAutoLoad(name)) { LoadByKey();}
					oRet = _hearingDetailTypeBaseData.PLANHEARTYPE;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			
			return oRet;
		}

		/// <summary>This method returns the schema information for the table that stores the data for HearingDetailType components.</summary>
		/// <param name="oTable">Receives the schema table</param>
		/// <returns>A Result object indicating the success of the method</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return HearingDetailTypeBase.GetSchemaTable(out oTable);
		}

        /// <summary>This method returns the schema information for the table that stores the data for HearingDetailType components.
        /// This method is an allias to the static GetSchemaTable</summary>
        /// <param name="oTable">Receives the schema table</param>
        /// <returns>A Result object indicating the success of the method</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return HearingDetailTypeBase.GetSchemaTable(out oTable);
        }


		/// <summary>This method sets the value of an property whose name is passed in as the name parameter.  In the case
		/// that the name parameter represents a property that this object does not implement the base's SetDataValue method is called.</summary>
		/// <param name="name">A <see cref="System.String"/> that represents the name of the property whose value
		/// is to be set by this method.</param>
		/// <param name="value">An object that represents the new value of the property to be updated in the
		/// underlying data store.</param>
		/// <returns>A Result object indicating the success of the method</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "APPLICATIONTYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey();}

					if (value is System.Int32)
					{
						if ((System.Int32) value != _hearingDetailTypeBaseData.APPLICATIONTYPEKEY)
						{
							_hearingDetailTypeBaseData.SetDirty("APPLICATIONTYPEKEY");
							_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = (System.Int32) value;
							InternalOnPropertyChanged("APPLICATIONTYPEKEY", _hearingDetailTypeBaseData.APPLICATIONTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("APPLICATIONTYPEKEY");
						}
						else
						{
							_hearingDetailTypeBaseData.SetNotNull("APPLICATIONTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PLANHEARDTLTYPEKEY":
					if ((value is System.Int32))
					{
						if ((System.Int32) value != _hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY)
						{
							_hearingDetailTypeBaseData.SetDirty("PLANHEARDTLTYPEKEY");
                            //This is a key field so we need to mark this collection as not loaded
							IsValid = false;
							IsLoaded = false;
							_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("PLANHEARDTLTYPEKEY", _hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("PLANHEARDTLTYPEKEY");
						}
						else
						{
							_hearingDetailTypeBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PLANHEARTYPE":
					if (CanAutoLoad(name)) { LoadByKey();}

					if (value is System.Int32)
					{
						if ((System.Int32) value != _hearingDetailTypeBaseData.PLANHEARTYPE)
						{
							_hearingDetailTypeBaseData.SetDirty("PLANHEARTYPE");
							_hearingDetailTypeBaseData.PLANHEARTYPE = (System.Int32) value;
							InternalOnPropertyChanged("PLANHEARTYPE", _hearingDetailTypeBaseData.PLANHEARTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("PLANHEARTYPE");
						}
						else
						{
							_hearingDetailTypeBaseData.SetNotNull("PLANHEARTYPE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}


			return oResult;
		}

		/// <summary>This method is used internally to set the default values in an object when it is created.</summary>
		public override void SetDefaultValues()
		{
			_hearingDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.PLANHEARTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();  //to make sure all other defaults are applied
		}
	}
    
    /// <summary>A Component Collection is used to interact with multiple component objects.  You can load a collection
    /// and get back zero to many HearingDetailType objects.</summary>
    [Serializable()]
    public class HearingDetailTypeCollection : HearingDetailTypeCollectionBase, IHearingDetailTypeCollection
{
#region Validation framework support methods

		/// <summary>Constructor for deserialization</summary>
		public HearingDetailTypeCollection(SerializationInfo info, StreamingContext context): base(info, context) {}
		/// <summary>Default constructor</summary>
		public HearingDetailTypeCollection() : base() {}

#endregion

}
}
