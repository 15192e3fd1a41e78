#pragma warning disable 1591

namespace Welririx.CDR.Planning {
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;

	
	/// <summary>
	/// The code-generated data access component base class for the LogTypeCollection component implementation.
	/// @version  8.4.0.0C
	/// </summary>
	
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LogTypeCollectionBase : ComponentCodeCollection, ILogTypeCollectionBase {

		private LogTypeBase.LogTypeBaseData _logTypeBaseData = new LogTypeBase.LogTypeBaseData();
		#region Constructors

		public LogTypeCollectionBase()
			: base() {
			m_sTableName = "PLANLOGTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		public LogTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "PLANLOGTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}
		#endregion

		#region Protected methods and properties


		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.LogType"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return LogTypeBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region Public static methods

		public static new Result GetSchemaTable(out SchemaTable oTable) {
			return LogTypeBase.GetSchemaTable(out oTable);
		}
	

		#endregion

		#region Public properties

		/// <summary>
		/// Defines the Code property, a string data type representing the code column of the PLANLOGTYPE table.<br/>
		/// Set: Defines the default value of the Code column.  This value is used when a DataView in set for insert or update for this column.<br/> 
		/// Get: Returns the default value of the Code column, defaulted to a DataView in set for insert or update for this column.<br/>
		/// <p>Nullable: False</p>  
		/// <p>Column Size: 32 </p>
		///</summary>
		public virtual string Code { 
			get { return _logTypeBaseData.CODE; }
			set 
			{
				bool bModified = false;
				bool bNotifyParent = false;

				if( _logTypeBaseData.CODE != value )
				{
					this._logTypeBaseData.SetDirty("CODE");
					bNotifyParent = true;
	
					// Make IsLoaded = 'false'
					IsValid = false;
					IsLoaded = false;

					bModified = true;
				}

				
				if( Component.IsEmptyValue(value) )
				{
					this._logTypeBaseData.SetNull("CODE");
					_logTypeBaseData.CODE = NullDefault.StringDefault;
				} 
				else 
				{
					this._logTypeBaseData.SetNotNull("CODE");
					_logTypeBaseData.CODE = value;
				}
	
				if (bModified)
				{
					NotifyParent();
				}
				if (bNotifyParent)
				{	   
					InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Defines the SystemLicense for this class as "CDR Planning".
		/// </summary>
		public override string SystemLicense { 
			get { return "CDR Planning"; }
		}

		/// <summary>
		/// UnderlyingDataStore defines the component's LogTypeBaseData container class instance for this class. The data container maintains the component's business data in its physical data structure.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get { return _logTypeBaseData; }
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Allows you to get the value for a specified data element in the LogType component based on the data element name. 
		/// </summary>
		public override object GetDataValue(string name) {
			object retval = null;
			string uname = name.ToUpper();

			switch( uname )
			{

			case "CODE" : 
				retval = _logTypeBaseData.CODE;
				break;

			default:
				retval = base.GetDataValue(name);
				break;
			}
			return retval;
		}
		/// <summary>
		/// Allows you to set the value for a specified data element in the LogType component based on the data element name. 
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result res = Result.Success;
			string uname = name.ToUpper();

			switch( uname )
			{

			case "CODE" : 
				if( value is string ) 
				{
					if ((string)value != _logTypeBaseData.CODE)
					{
						this._logTypeBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_logTypeBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
					}

				
					if( Component.IsEmptyValue(value) )
					{
						this._logTypeBaseData.SetNull("CODE");
					} 
					else 
					{
						this._logTypeBaseData.SetNotNull("CODE");
					}
	
				} 
				else 
				{
					res = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",  new string[] { name, "System.String", Convert.ToString(value)  } ));
				}
				break;

			default:
				res = base.SetDataValue(name, value);
				break;
			}

			return res;
		}

		/// <summary>
		/// Sets the default values in the component's current data.
		/// </summary>
		public override void SetDefaultValues()
		{
			_logTypeBaseData.ADDBY = NullDefault.StringDefault;
			_logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logTypeBaseData.CODE = NullDefault.StringDefault;
			_logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.MODBY = NullDefault.StringDefault;
			_logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}

#pragma warning restore 1591
