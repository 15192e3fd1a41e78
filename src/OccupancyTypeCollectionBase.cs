using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning {
	/// <summary>
	///  CDR Planning
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class OccupancyTypeCollectionBase : Core.ComponentCodeCollection, IOccupancyTypeCollectionBase {
		#region constructors

		public OccupancyTypeCollectionBase() : base() {
			m_sTableName = "PLANOCCUPANCYTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public OccupancyTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "PLANOCCUPANCYTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#endregion

		private OccupancyTypeBase.OccupancyTypeBaseData _occupancyTypeBaseData = new OccupancyTypeBase.OccupancyTypeBaseData();

		#region protected overridden properties
		/// <summary>
		///  CDR Planning
		/// </summary>
		protected override string ChildMoniker {
			get { return "Welririx.CDR.Planning.OccupancyType"; }
		}

		#endregion
		#region properties

		/// <summary>
		///  CDR Planning
		/// </summary>
		public virtual string Code {
			get { return _occupancyTypeBaseData.CODE; }
			set {
				bool childChanged = false;
				bool propertyChanged = false;
				if (_occupancyTypeBaseData.CODE != value) {
					_occupancyTypeBaseData.SetDirty("CODE");
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					childChanged = true;
					
				}
				if (Component.IsEmptyValue(value)) {
					_occupancyTypeBaseData.SetNull("CODE");
					_occupancyTypeBaseData.CODE = NullDefault.StringDefault;
				} else {
					_occupancyTypeBaseData.SetNotNull("CODE");
					_occupancyTypeBaseData.CODE = value;
				}
				if (childChanged) {
					NotifyParent();
				}
				if (propertyChanged) {
					InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
				}
			}
		}
		#endregion
		#region public overridden properties

		/// <summary>
		///  CDR Planning
		/// </summary>
		public override string SystemLicense {
			get { return "CDR Planning"; }
		}

		/// <summary>
		///  CDR Planning
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get { return _occupancyTypeBaseData; }
		}

		#endregion
		#region public overridden methods

		/// <summary>
		///  CDR Planning
		/// </summary>
		public override object GetDataValue(string name) {
			object returnValue = null;
			switch (name.ToUpper()) {
				case "CODE": {
					returnValue = _occupancyTypeBaseData.CODE;
					break;
				}
				default: {
					returnValue = base.GetDataValue(name);
					break;
				}
			}
			return returnValue;
		}
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return OccupancyTypeBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			return OccupancyTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///  CDR Planning
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result returnResult = Result.Success;
			switch (name.ToUpper()) {
				case "CODE": {
					if (value is string) {
						if ((string) value != _occupancyTypeBaseData.CODE) {
							_occupancyTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_occupancyTypeBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value)) {
							_occupancyTypeBaseData.SetNull("CODE");
						} else {
							_occupancyTypeBaseData.SetNotNull("CODE");
						}
					} else {
						returnResult = new Result(SystemErrors.ECODE_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				default: {
					returnResult = base.SetDataValue(name, value);
					break;
				}
			}
			return returnResult;
		}
		/// <summary>
		///  CDR Planning
		/// </summary>
		public override void SetDefaultValues() {
			_occupancyTypeBaseData.ADDBY = NullDefault.StringDefault;
			_occupancyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.CODE = NullDefault.StringDefault;
			_occupancyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_occupancyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.MODBY = NullDefault.StringDefault;
			_occupancyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
