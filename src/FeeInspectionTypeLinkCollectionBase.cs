using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Xsl;
namespace Welririx.CDR.Planning
{
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeInspectionTypeLinkCollectionBase :
			LinkComponentCollection,
			IFeeInspectionTypeLinkCollectionBase
	{
		private Welririx.CDR.Planning.FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new Welririx.CDR.Planning.FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData();

		#region Constructors
		/// <summary>
		///  Default Constructor
		/// </summary>
		public FeeInspectionTypeLinkCollectionBase()
		{
			m_sTableName = "PLANFEEINSPTYPELINK";
			this.KeyColumns.Add(new DBRef( m_sTableName ,  "APPLANFEETYPEKEY" ) );
			this.KeyColumns.Add(new DBRef( m_sTableName ,  "APPLANINSPTYPEKEY" ) );
			this.ParentLinkages.Add(new DBParentLinkage( "APPLANFEETYPEKEY" , "APPLANFEETYPEKEY" , "PLANFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage( "APPLANINSPTYPEKEY" , "APPLANINSPTYPEKEY" , "PLANINSPTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Creates an Instance of FeeInspectionTypeLinkCollection object from a binary serialized
		/// object. 
		/// Called automatically when this is deserialized from a binary serialized stream
		/// </summary>
		public FeeInspectionTypeLinkCollectionBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "PLANFEEINSPTYPELINK";
			this.KeyColumns.Add(new DBRef( m_sTableName ,  "APPLANFEETYPEKEY" ) );
			this.KeyColumns.Add(new DBRef( m_sTableName ,  "APPLANINSPTYPEKEY" ) );
			this.ParentLinkages.Add(new DBParentLinkage( "APPLANFEETYPEKEY" , "APPLANFEETYPEKEY" , "PLANFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage( "APPLANINSPTYPEKEY" , "APPLANINSPTYPEKEY" , "PLANINSPTYPE"));
			SetDefaultValues();
		}
	#endregion

		#region Public Properties

		/// <summary>
		/// Property for Moniker for this Component
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.FeeInspectionTypeLink";
			}
		}

		/// <summary>
		/// FeeType
		/// </summary>
		/// <value>int</value>
		public virtual int FeeType
		{
			get
			{
				return _feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY;
			}
			set
			{
				bool oldParentState = false;
				bool oldDirtiedState = false;
				if( _feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY != value )
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
					oldDirtiedState = true;
					IsValid = false;
					IsLoaded = false;
					oldParentState = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APPLANFEETYPEKEY");
					_feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
					_feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = value;
				}
				if (oldParentState)
				{
					NotifyParent();
				}
				if (oldDirtiedState)
				{
					InternalOnPropertyChanged("APPLANFEETYPEKEY", _feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY);
				}
			}
		}

		/// <summary>
		/// InspectionType
		/// </summary>
		/// <value>int</value>
		public virtual int InspectionType
		{
			get
			{
				return _feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY;
			}
			set
			{
				bool oldParentState = false;
				bool oldDirtiedState = false;
				if( _feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY != value )
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APPLANINSPTYPEKEY");
					oldDirtiedState = true;
					IsValid = false;
					IsLoaded = false;
					oldParentState = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APPLANINSPTYPEKEY");
					_feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APPLANINSPTYPEKEY");
					_feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = value;
				}
				if (oldParentState)
				{
					NotifyParent();
				}
				if (oldDirtiedState)
				{
					InternalOnPropertyChanged("APPLANINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Gets the system license required for this Component.
		/// </summary>
		/// <value>string</value>
		public override String SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>
		/// Gets the UnderlyingDataStore object for the implementing class.
		/// </summary>
		/// <value>IComponentData</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ReadOnly)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return _feeInspectionTypeLinkBaseData;
			}
		}
		#endregion 

		#region Public Methods
		/// <summary>
		/// Returns the value of the specified prop.
		/// </summary>
		/// <param name="name">Name of the prop</param>
		/// <returns>Value of the prop</returns>
		public override object GetDataValue(string name)
		{
			object oRetVal =  null;
			switch (name.ToUpper())
			{
				case "APPLANFEETYPEKEY":
					oRetVal = _feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY;
					break;
				case "APPLANINSPTYPEKEY":
					oRetVal = _feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			return oRetVal;
		}

		/// <summary>
		/// Returns the schema table for the component
		/// </summary>
		/// <param name="oTable">The retrieved schema table</param>
		/// <returns>true if retrieved successfully; false if there was some failure </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Welririx.CDR.Planning.FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the Schema table for the data object.
		/// </summary>
		/// <param name="oTable">An instance of SchemaTable or one of its descendants representing the metadata for the data for this Component.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Welririx.CDR.Planning.FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets the prop to the specified value.
		/// </summary>
		/// <param name="name">Name of the Prop</param>
		/// <param name="value">Value for the prop</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oRetVal = Result.Success;
			switch (name.ToUpper())
			{
				case "APPLANFEETYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANFEETYPEKEY", _feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APPLANFEETYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
						}
					}
					else
					{
						oRetVal = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APPLANINSPTYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APPLANINSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APPLANINSPTYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APPLANINSPTYPEKEY");
						}
					}
					else
					{
						oRetVal = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oRetVal = base.SetDataValue(name, value);
					break;
			}
			return oRetVal;
		}

		/// <summary>
		/// Sets the default values in the component.
		/// </summary> 
		/// <remarks>
		/// Derived classes should override this to implement additional default values held by them
		/// and call their immediate base class's version of this method also.
		/// </remarks>
		public override void SetDefaultValues()
		{
			_feeInspectionTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
