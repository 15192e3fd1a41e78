using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Keeps a collection of StatusCode component specific to the industry.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class StatusCodeCollectionBase : ComponentCodeCollection, IStatusCodeCollectionBase
	{
		StatusCodeBase.StatusCodeBaseData _statusCodeBaseData = new StatusCodeBase.StatusCodeBaseData();
		
		public StatusCodeCollectionBase()
		{			
			m_sTableName = "PLANNINGSTATUSCODE";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for deserializing.
		/// </summary>
		public StatusCodeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "PLANNINGSTATUSCODE";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
		}

		/// <summary>
		/// The name of the member component type.
		/// </summary>
        protected override string ChildMoniker { get { return "Welririx.CDR.Planning.StatusCode"; } }

		/// <summary>
		/// (Key) A user/developer-assigned key, consisting of one or more characters, that uniquely identifies each code available to this entity. (Field constraints: Mixed case,13,NOT NULL)
		/// </summary>
		public virtual string Code
		{
			get { return _statusCodeBaseData.CODE; }
			set
			{
                bool bChanged = false;
                bool bPropertyChanged = false;
				if (this._statusCodeBaseData.CODE != value)
				{
					this._statusCodeBaseData.SetDirty("CODE");
				    bPropertyChanged = true;
				    base.IsValid = false;
				    base.IsLoaded = false;
                    bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._statusCodeBaseData.SetNull("CODE");
					this._statusCodeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._statusCodeBaseData.SetNotNull("CODE");
					this._statusCodeBaseData.CODE = value;
				}

				if (bChanged)
				{
					NotifyParent();
				}

			    if (bPropertyChanged)
			    {
			        InternalOnPropertyChanged("CODE", this._statusCodeBaseData.CODE);
			    }

			}
		}

        /// <summary>
		/// Name of the system license
		/// </summary>
        public override string SystemLicense
        {
			get { return "CDR Planning"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
		{
			get { return (IComponentData) this._statusCodeBaseData; }
		}

		/// <summary>
		/// Gets the data value associated with a case-insensitive name.
		/// </summary>
		/// <param name="name">Case-insensitive value to lookup value.</param>
		/// <returns>The data value for the given name. null if the data with the given name is not found.</returns>
		public override object GetDataValue(string name) 
		{
			object rValue = null;
			string sName = name.ToUpper();

			switch (sName) 
			{
				case "CODE":
						rValue = this._statusCodeBaseData.CODE;
					break;

				default:
						rValue = base.GetDataValue(name);
					break;
			}
			return rValue;
		}


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return StatusCodeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return StatusCodeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a data value with the given name to a new value.
		/// </summary>
		/// <param name="name">Data name.</param>
		/// <param name="value">New value for the data object.</param>
		/// <returns>A result object.</returns>
		public override Result SetDataValue(string name, object value) 
		{
			Result rResult = Result.Success;
			string sName = name.ToUpper();

			switch (sName)
			{
				case "CODE":

					if (value is string)
					{
						if ((string)value != _statusCodeBaseData.CODE)
						{
							this._statusCodeBaseData.SetDirty("CODE");
						    base.IsValid = false;
						    base.IsLoaded = false;
							this._statusCodeBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", this._statusCodeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._statusCodeBaseData.SetNull("CODE");
						}
						else
						{
							this._statusCodeBaseData.SetNotNull("CODE");

						}
					}
					else
					{
						rResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;

				default:
						rResult = base.SetDataValue(name, value);
					break;
			}
			return rResult;
		}

		/// <summary>
		/// Resets all data values to their null equivalence.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
			this._statusCodeBaseData.ADDBY = NullDefault.StringDefault;
			this._statusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._statusCodeBaseData.CODE = NullDefault.StringDefault;
			this._statusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._statusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._statusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._statusCodeBaseData.MODBY = NullDefault.StringDefault;
			this._statusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
            // Make sure to call SetDefaultValues on the base
            base.SetDefaultValues();
		}
	}
}
