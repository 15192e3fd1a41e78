using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;




using System.CodeDom.Compiler;
namespace Welririx.CDR.Planning {
	[GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class ParentChildRelationshipCollectionBase:LinkComponentCollection, IParentChildRelationshipCollectionBase {
		
		private ParentChildRelationshipBase.ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBase.ParentChildRelationshipBaseData();
		
		public ParentChildRelationshipCollectionBase() {
			m_sTableName = "PLANPARENTCHILD";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APPLANKEY", "PLANAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APPLANKEY", "PLANAPPL"));
			this.SetDefaultValues();
		}
		
		public ParentChildRelationshipCollectionBase(SerializationInfo info, StreamingContext context):base (info, context) {
			m_sTableName = "PLANPARENTCHILD";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPARENTCHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APPLANKEY", "PLANAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APPLANKEY", "PLANAPPL"));
			this.SetDefaultValues();
		}
		
		protected override string ChildMoniker {
			get {
				return "Welririx.CDR.Planning.ParentChildRelationship";
			}
		}
		public virtual string Capacity {
			get {
				if (this.CanAutoLoad("CAPACITY")) {
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CAPACITY;
			}
			set {
				// Check if property can be auto-loaded
				if (this.CanAutoLoad("CAPACITY")) {
					LoadByKey();
				}
				// check for change in value
				bool valueChanged = false;
				// check if value has changed
				if (_parentChildRelationshipBaseData.CAPACITY != value) {
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					valueChanged = true;
				}
				// check for null and empty
				if (Component.IsEmptyValue(value)) {
					_parentChildRelationshipBaseData.SetNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else {
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = (string)value;
				}
				if (valueChanged) {
					this.InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
			}
		}
		public virtual int ChildApplication {
			get {
				if (this.CanAutoLoad("CHILDKEY")) {
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CHILDKEY;
			}
			set {
				// Check if property can be auto-loaded
				if (this.CanAutoLoad("CHILDKEY")) {
					LoadByKey();
				}
				// check for change in value
				bool valueChanged = false;
				// check if value has changed
				if (_parentChildRelationshipBaseData.CHILDKEY != value) {
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					valueChanged = true;
					this.IsValid = false;
					if (Component.IsEmptyValue(value)) {
						this.ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}
				// check for null and empty
				if (Component.IsEmptyValue(value)) {
					_parentChildRelationshipBaseData.SetNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
				}
				else {
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = (int)value;
				}
				if (valueChanged) {
					this.InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
			}
		}
		public virtual int ParentApplication {
			get {
				if (this.CanAutoLoad("PARENTKEY")) {
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.PARENTKEY;
			}
			set {
				// Check if property can be auto-loaded
				if (this.CanAutoLoad("PARENTKEY")) {
					LoadByKey();
				}
				// check for change in value
				bool valueChanged = false;
				// check if value has changed
				if (_parentChildRelationshipBaseData.PARENTKEY != value) {
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					valueChanged = true;
					this.IsValid = false;
					if (Component.IsEmptyValue(value)) {
						this.ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}
				// check for null and empty
				if (Component.IsEmptyValue(value)) {
					_parentChildRelationshipBaseData.SetNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else {
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = (int)value;
				}
				if (valueChanged) {
					this.InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
			}
		}
		public virtual int ParentChildRelationshipKey {
			get {
				return _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY;
			}
			set {
				bool internalLogicTriggered = false;
				bool valueChanged = false;
				if (_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY != value) {
					_parentChildRelationshipBaseData.SetDirty("APPLANPARENTCHILDKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					internalLogicTriggered = true;
				}
				// check for null and empty
				if (Component.IsEmptyValue(value)) {
					_parentChildRelationshipBaseData.SetNull("APPLANPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = NullDefault.IntDefault;
				}
				else {
					_parentChildRelationshipBaseData.SetNotNull("APPLANPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = (int)value;
				}
				if (internalLogicTriggered) {
					NotifyParent();
				}
				if (valueChanged) {
					this.InternalOnPropertyChanged("APPLANPARENTCHILDKEY", _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY);
				}
			}
		}
		public override string SystemLicense {
			get {
				return "CDR Planning";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _parentChildRelationshipBaseData;
			}
		}
		
		public override object GetDataValue(string name) {
			object oValue = null;
			// Match name to a property name and return value of that property
			switch (name.ToUpper()) {
				case "APPLANPARENTCHILDKEY":
					oValue = _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY;
					break;
				case "CAPACITY":
					if (this.CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _parentChildRelationshipBaseData.CAPACITY;
					break;
				case "CHILDKEY":
					if (this.CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _parentChildRelationshipBaseData.CHILDKEY;
					break;
				case "PARENTKEY":
					if (this.CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _parentChildRelationshipBaseData.PARENTKEY;
					break;
				default :
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value) {
			Result res = Result.Success;
			// ignore case for name comparisons
			switch (name.ToUpper()) {
				case "APPLANPARENTCHILDKEY":
					if (value is int) {
						if ((int)value != _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY) {
							_parentChildRelationshipBaseData.SetDirty("APPLANPARENTCHILDKEY");
							IsValid = false;
							IsLoaded = false;
							// set the property's value using the value sent
							_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("APPLANPARENTCHILDKEY", _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY);
						}
						if (Component.IsEmptyValue(value)) {
							_parentChildRelationshipBaseData.SetNull("APPLANPARENTCHILDKEY");
						}
						else {
							_parentChildRelationshipBaseData.SetNotNull("APPLANPARENTCHILDKEY");
						}
					}
					else {
						res = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if (this.CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						// set the property's value using the value sent
						if ((string)value != _parentChildRelationshipBaseData.CAPACITY) {
							_parentChildRelationshipBaseData.SetDirty("CAPACITY");
							_parentChildRelationshipBaseData.CAPACITY = (string)value;
							this.InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
						}
						if (Component.IsEmptyValue(value)) {
							_parentChildRelationshipBaseData.SetNull("CAPACITY");
						}
						else {
							_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
						}
					}
					else {
						res = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CHILDKEY":
					if (this.CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						// set the property's value using the value sent
						if ((int)value != _parentChildRelationshipBaseData.CHILDKEY) {
							_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
							this.IsValid = false;
							_parentChildRelationshipBaseData.CHILDKEY = (int)value;
							this.InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
							if (Component.IsEmptyValue(value)) {
								this.SetDataValue("APPLANPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value)) {
							_parentChildRelationshipBaseData.SetNull("CHILDKEY");
						}
						else {
							_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
						}
					}
					else {
						res = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PARENTKEY":
					if (this.CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						// set the property's value using the value sent
						if ((int)value != _parentChildRelationshipBaseData.PARENTKEY) {
							_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
							this.IsValid = false;
							_parentChildRelationshipBaseData.PARENTKEY = (int)value;
							this.InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
							if (Component.IsEmptyValue(value)) {
								this.SetDataValue("APPLANPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value)) {
							_parentChildRelationshipBaseData.SetNull("PARENTKEY");
						}
						else {
							_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
						}
					}
					else {
						res = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default :
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}
		public override void SetDefaultValues() {
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
