using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyBase : Welririx.Core.Business.Component, IPlanCopyBase {

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyBaseData : Welririx.Core.Business.ComponentData<PlanCopyBaseData> {
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPLANKEY;
			public string COPYID;
			public int COPYNO;
			public int COPYSTATUS;
			public System.DateTime COPYSTATUSDTTM;
			public string CURRENTLOC;
			public System.DateTime CURRENTLOCDTTM;
			public string DESCRIPTION;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PLANCOPYTYPE;
			public int PLANNINGPLANCOPYKEY;
			public string REVIEWER;
			public string VERSION;

			public PlanCopyBaseData() : base(16)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "APPLANKEY":
						iIndex = 2;
						break;
					case "COPYID":
						iIndex = 3;
						break;
					case "COPYNO":
						iIndex = 4;
						break;
					case "COPYSTATUS":
						iIndex = 5;
						break;
					case "COPYSTATUSDTTM":
						iIndex = 6;
						break;
					case "CURRENTLOC":
						iIndex = 7;
						break;
					case "CURRENTLOCDTTM":
						iIndex = 8;
						break;
					case "DESCRIPTION":
						iIndex = 9;
						break;
					case "MODBY":
						iIndex = 10;
						break;
					case "MODDTTM":
						iIndex = 11;
						break;
					case "PLANCOPYTYPE":
						iIndex = 12;
						break;
					case "PLANNINGPLANCOPYKEY":
						iIndex = 13;
						break;
					case "REVIEWER":
						iIndex = 14;
						break;
					case "VERSION":
						iIndex = 15;
						break;
				}
				return iIndex;
			}

			protected override void Copy(PlanCopyBaseData from, PlanCopyBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANKEY = from.APPLANKEY;
				to.COPYID = from.COPYID;
				to.COPYNO = from.COPYNO;
				to.COPYSTATUS = from.COPYSTATUS;
				to.COPYSTATUSDTTM = from.COPYSTATUSDTTM;
				to.CURRENTLOC = from.CURRENTLOC;
				to.CURRENTLOCDTTM = from.CURRENTLOCDTTM;
				to.DESCRIPTION = from.DESCRIPTION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANCOPYTYPE = from.PLANCOPYTYPE;
				to.PLANNINGPLANCOPYKEY = from.PLANNINGPLANCOPYKEY;
				to.REVIEWER = from.REVIEWER;
				to.VERSION = from.VERSION;
			}

		}

		private PlanCopyBaseData _planCopyBaseData = new PlanCopyBaseData();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		public PlanCopyBase() {
			m_sTableName = "PLANNINGPLANCOPY";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANNINGPLANCOPYKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COPYID"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COPYNO"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANCOPYTYPE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VERSION"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			SetDefaultValues();
		}

		public PlanCopyBase(SerializationInfo info, StreamingContext context) 
			: base(info, context) {
			m_sTableName = "PLANNINGPLANCOPY";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANNINGPLANCOPYKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COPYID"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COPYNO"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANCOPYTYPE"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VERSION"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			SetDefaultValues();
		}

		public virtual System.String CopyId {
			get {
				if (CanAutoLoad("COPYID"))
					LoadByKey();
				return _planCopyBaseData.COPYID;
			}
			set {
				if (CanAutoLoad("COPYID"))
					LoadByKey();

				bool change = false;
				if (_planCopyBaseData.COPYID != value) {
					_planCopyBaseData.SetDirty("COPYID");
					change = true;

					IsValid = false;
					if (IsEmptyValue(value)) {
						PlanCopyKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					_planCopyBaseData.SetNull("COPYID");
					_planCopyBaseData.COPYID = NullDefault.StringDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("COPYID");
					_planCopyBaseData.COPYID = value;
				}

				if (change)
					InternalOnPropertyChanged("COPYID", _planCopyBaseData.COPYID);
			}
		}
		
		public virtual System.Int32 CopyNumber {
			get {
				if (CanAutoLoad("COPYNO"))
					LoadByKey();
				return _planCopyBaseData.COPYNO;
			}
			set {
				if (CanAutoLoad("COPYNO"))
					LoadByKey();

				bool change = false;
				if (_planCopyBaseData.COPYNO != value) {
					_planCopyBaseData.SetDirty("COPYNO");
					change = true;

					IsValid = false;
					if (IsEmptyValue(value)) {
						PlanCopyKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					_planCopyBaseData.SetNull("COPYNO");
					_planCopyBaseData.COPYNO = NullDefault.IntDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("COPYNO");
					_planCopyBaseData.COPYNO = value;
				}

				if (change)
					InternalOnPropertyChanged("COPYNO", _planCopyBaseData.COPYNO);
			}
		}
		
		public virtual CopyStatus CopyStatus {
			get {
				if (CanAutoLoad("COPYSTATUS"))
					LoadByKey();
				return (CopyStatus)_planCopyBaseData.COPYSTATUS;
			}
			set {
				bool change = false;
				if (CanAutoLoad("COPYSTATUS"))
					LoadByKey();
				if (_planCopyBaseData.COPYSTATUS != (int)value) {
					_planCopyBaseData.SetDirty("COPYSTATUS");
					change = true;

				}

				if (value == Welririx.CDR.Planning.CopyStatus.None) {
					_planCopyBaseData.SetNull("COPYSTATUS");
					_planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("COPYSTATUS");
					_planCopyBaseData.COPYSTATUS = (int)value;
				}

				if (change)
					InternalOnPropertyChanged("COPYSTATUS", _planCopyBaseData.COPYSTATUS);
			}
		}
		
		public virtual System.DateTime CopyStatusDateTime {
			get {
				if (CanAutoLoad("COPYSTATUSDTTM"))
					LoadByKey();
				return _planCopyBaseData.COPYSTATUSDTTM;
			}
			set {
				if (CanAutoLoad("COPYSTATUSDTTM"))
					LoadByKey();

				bool change = false;
				if (_planCopyBaseData.COPYSTATUSDTTM != value) {
					_planCopyBaseData.SetDirty("COPYSTATUSDTTM");
					change = true;

				}
				if (IsEmptyValue(value)) {
					_planCopyBaseData.SetNull("COPYSTATUSDTTM");
					_planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("COPYSTATUSDTTM");
					_planCopyBaseData.COPYSTATUSDTTM = value;
				}

				if (change)
					InternalOnPropertyChanged("COPYSTATUSDTTM", _planCopyBaseData.COPYSTATUSDTTM);
			}
		}
		
		public virtual IPlanCopyLocation CurrentLocation {
			get {
				if (CanAutoLoad("CURRENTLOC"))
					LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;
				if (_planCopyBaseData.CURRENTLOC == NullDefault.StringDefault) {
					_planCopyBaseData.CURRENTLOC = " ";
					_planCopyBaseData.SetNotNull("CURRENTLOC");
				}
				oResult = GetChild("Welririx.CDR.Planning.PlanCopyLocation", "CurrentLocation", ref oComponent, true);
				if (oResult[0].Code == 30) {
					((IPlanCopyLocation)oComponent).Code = _planCopyBaseData.CURRENTLOC;
				}
				else if (oComponent != null) {
					_planCopyBaseData.CURRENTLOC = (string)((IPlanCopyLocation)oComponent).Code;
					InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
				}
				return (IPlanCopyLocation)oComponent;
			}
			set {
				if (CanAutoLoad("CURRENTLOC"))
					LoadByKey();
				bool change = false;
				if ((value == null && _planCopyBaseData.CURRENTLOC != NullDefault.StringDefault) ||
					(value != null && _planCopyBaseData.CURRENTLOC != (string)value.Code)) {
					_planCopyBaseData.SetDirty("CURRENTLOC");
					change = true;

				}
				if (value == null || value.Code == "") {
					RemoveChild("Welririx.CDR.Planning.PlanCopyLocation", "CurrentLocation");
					_planCopyBaseData.CURRENTLOC = " ";
				}
				else {
					SetChild("Welririx.CDR.Planning.PlanCopyLocation", "CurrentLocation", value);
					_planCopyBaseData.CURRENTLOC = (string)value.Code;
				}
				_planCopyBaseData.SetNotNull("CURRENTLOC");

				if (change)
					InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
			}
		}
		
		public virtual System.DateTime CurrentLocationDateTime {
			get {
				if (CanAutoLoad("CURRENTLOCDTTM"))
					LoadByKey();
				return _planCopyBaseData.CURRENTLOCDTTM;
			}
			set {
				if (CanAutoLoad("CURRENTLOCDTTM"))
					LoadByKey();

				bool change = false;
				if (_planCopyBaseData.CURRENTLOCDTTM != value) {
					_planCopyBaseData.SetDirty("CURRENTLOCDTTM");
					change = true;

				}
				if (IsEmptyValue(value)) {
					_planCopyBaseData.SetNull("CURRENTLOCDTTM");
					_planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("CURRENTLOCDTTM");
					_planCopyBaseData.CURRENTLOCDTTM = value;
				}

				if (change)
					InternalOnPropertyChanged("CURRENTLOCDTTM", _planCopyBaseData.CURRENTLOCDTTM);
			}
		}
		
		public virtual System.String Description {
			get {
				if (CanAutoLoad("DESCRIPTION"))
					LoadByKey();
				return _planCopyBaseData.DESCRIPTION;
			}
			set {
				if (CanAutoLoad("DESCRIPTION"))
					LoadByKey();

				bool change = false;
				if (_planCopyBaseData.DESCRIPTION != value) {
					_planCopyBaseData.SetDirty("DESCRIPTION");
					change = true;

				}
				if (IsEmptyValue(value)) {
					_planCopyBaseData.SetNull("DESCRIPTION");
					_planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("DESCRIPTION");
					_planCopyBaseData.DESCRIPTION = value;
				}

				if (change)
					InternalOnPropertyChanged("DESCRIPTION", _planCopyBaseData.DESCRIPTION);
			}
		}
		
		public virtual System.Int32 PlanCopyKey {
			get {
				return _planCopyBaseData.PLANNINGPLANCOPYKEY;
			}
			set {
				bool change = false;
				bool key = false;
				if (_planCopyBaseData.PLANNINGPLANCOPYKEY != value) {
					_planCopyBaseData.SetDirty("PLANNINGPLANCOPYKEY");
					key = true;

					IsValid = false;
					IsLoaded = false;
					change = true;
				}

				if (IsEmptyValue(value)) {
					_planCopyBaseData.SetNull("PLANNINGPLANCOPYKEY");
					_planCopyBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
					_planCopyBaseData.PLANNINGPLANCOPYKEY = value;
				}
				
				if (change)
					NotifyParent();

				if (key)
					InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", _planCopyBaseData.PLANNINGPLANCOPYKEY);
			}
		}
		
		public virtual IPlanCopyLogCollection PlanCopyLogs {
			get {
				IComponent oComponent;
				Result oResult = GetChild("Welririx.CDR.Planning.PlanCopyLogCollection", "PlanCopyLogs", out oComponent);
				if (oResult[0].Code == 30) {
					((IPlanCopyLogCollectionBase)oComponent).PlanCopy = _planCopyBaseData.PLANNINGPLANCOPYKEY;
				}
				return (IPlanCopyLogCollection)oComponent;
			}
		}
		
		public virtual IPlanCopyType PlanCopyType {
			get {
				if (CanAutoLoad("PLANCOPYTYPE"))
					LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;
				if (_planCopyBaseData.PLANCOPYTYPE == NullDefault.StringDefault) {
					_planCopyBaseData.PLANCOPYTYPE = " ";
					_planCopyBaseData.SetNotNull("PLANCOPYTYPE");
				}
				oResult = GetChild("Welririx.CDR.Planning.PlanCopyType", "PlanCopyType", ref oComponent, true);
				if (oResult[0].Code == 30) {
					((IPlanCopyType)oComponent).Code = _planCopyBaseData.PLANCOPYTYPE;
				}
				else if (oComponent != null) {
					_planCopyBaseData.PLANCOPYTYPE = (string)((IPlanCopyType)oComponent).Code;
					InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
				}
				return (IPlanCopyType)oComponent;
			}
			set {
				if (CanAutoLoad("PLANCOPYTYPE"))
					LoadByKey();
				bool change = false;
				if ((value == null && _planCopyBaseData.PLANCOPYTYPE != NullDefault.StringDefault) ||
					(value != null && _planCopyBaseData.PLANCOPYTYPE != (string)value.Code)) {
					_planCopyBaseData.SetDirty("PLANCOPYTYPE");
					change = true;

					IsValid = false;
					if (IsEmptyValue(value)) {
						PlanCopyKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.Code == "") {
					RemoveChild("Welririx.CDR.Planning.PlanCopyType", "PlanCopyType");
					_planCopyBaseData.PLANCOPYTYPE = " ";
				}
				else {
					SetChild("Welririx.CDR.Planning.PlanCopyType", "PlanCopyType", value);
					_planCopyBaseData.PLANCOPYTYPE = (string)value.Code;
				}
				_planCopyBaseData.SetNotNull("PLANCOPYTYPE");

				if (change)
					InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
			}
		}
		
		public virtual IPlanningApplication PlanningApplication {
			get {
				if (CanAutoLoad("APPLANKEY"))
					LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;
				if (_planCopyBaseData.APPLANKEY == NullDefault.IntDefault) {
					_planCopyBaseData.APPLANKEY = 1;
					_planCopyBaseData.SetNotNull("APPLANKEY");
				}
				oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref oComponent, true);
				if (oResult[0].Code == 30) {
					((IPlanningApplication)oComponent).PlanningApplicationKey = _planCopyBaseData.APPLANKEY;
				}
				else if (oComponent != null) {
					_planCopyBaseData.APPLANKEY = (int)((IPlanningApplication)oComponent).PlanningApplicationKey;
					InternalOnPropertyChanged("APPLANKEY", _planCopyBaseData.APPLANKEY);
				}
				return (IPlanningApplication)oComponent;
			}
			set {
				if (CanAutoLoad("APPLANKEY"))
					LoadByKey();
				bool change = false;
				if ((value == null && _planCopyBaseData.APPLANKEY != NullDefault.IntDefault) ||
					(value != null && _planCopyBaseData.APPLANKEY != (int)value.PlanningApplicationKey)) {
					_planCopyBaseData.SetDirty("APPLANKEY");
					change = true;

					IsValid = false;
					if (IsEmptyValue(value)) {
						PlanCopyKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.PlanningApplicationKey == 0) {
					RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
					_planCopyBaseData.APPLANKEY = 1;
				}
				else {
					SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", value);
					_planCopyBaseData.APPLANKEY = (int)value.PlanningApplicationKey;
				}
				_planCopyBaseData.SetNotNull("APPLANKEY");

				if (change)
					InternalOnPropertyChanged("APPLANKEY", _planCopyBaseData.APPLANKEY);
			}
		}

		public virtual Welririx.Resources.IEmployee Reviewer {
			get {
				if (CanAutoLoad("REVIEWER"))
					LoadByKey();
				Result oResult = null;
				IComponent oComponent = null;
				if (_planCopyBaseData.REVIEWER == NullDefault.StringDefault) {
					_planCopyBaseData.REVIEWER = " ";
					_planCopyBaseData.SetNotNull("REVIEWER");
				}
				oResult = GetChild("Welririx.Resources.Employee", "Reviewer", ref oComponent, true);
				if (oResult[0].Code == 30) {
					((Welririx.Resources.IEmployee)oComponent).EmployeeID = _planCopyBaseData.REVIEWER;
				}
				else if (oComponent != null) {
					_planCopyBaseData.REVIEWER = (string)((Welririx.Resources.IEmployee)oComponent).EmployeeID;
					InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
				}
				return (Welririx.Resources.IEmployee)oComponent;
			}
			set {
				if (CanAutoLoad("REVIEWER"))
					LoadByKey();
				bool change = false;
				if ((value == null && _planCopyBaseData.REVIEWER != NullDefault.StringDefault) ||
					(value != null && _planCopyBaseData.REVIEWER != (string)value.EmployeeID)) {
					_planCopyBaseData.SetDirty("REVIEWER");
					change = true;

				}
				if (value == null || value.EmployeeID == "") {
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_planCopyBaseData.REVIEWER = " ";
				}
				else {
					SetChild("Welririx.Resources.Employee", "Reviewer", value);
					_planCopyBaseData.REVIEWER = (string)value.EmployeeID;
				}
				_planCopyBaseData.SetNotNull("REVIEWER");

				if (change)
					InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
			}
		}

		public virtual System.String Version {
			get {
				if (CanAutoLoad("VERSION"))
					LoadByKey();
				return _planCopyBaseData.VERSION;
			}
			set {
				if (CanAutoLoad("VERSION"))
					LoadByKey();

				bool change = false;
				if (_planCopyBaseData.VERSION != value) {
					_planCopyBaseData.SetDirty("VERSION");
					change = true;

					IsValid = false;
					if (IsEmptyValue(value)) {
						PlanCopyKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					_planCopyBaseData.SetNull("VERSION");
					_planCopyBaseData.VERSION = NullDefault.StringDefault;
				}
				else {
					_planCopyBaseData.SetNotNull("VERSION");
					_planCopyBaseData.VERSION = value;
				}

				if (change)
					InternalOnPropertyChanged("VERSION", _planCopyBaseData.VERSION);
			}
		}

		public override string SystemLicense { get { return "CDR Planning"; } }

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Panther)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get { return _planCopyBaseData; }
		}

		protected override Result CheckAllRequired() {
			Result oResult = Result.Success;
			Result oCheckResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		protected override Result CheckChildrenInDatabase() {
			Result oResult = Result.Success;
			Result oCheckResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if ((IPlanCopyLocation)CurrentLocation != null) {
				oCheckResult = ((IPlanCopyLocation)CurrentLocation).CheckInDatabase();
				if (!oCheckResult.IsSuccess) {
					oResult = oResult.Add(new Result(6525001, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "CurrentLocation")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("CURRENTLOC") && !((IPlanCopyLocation)CurrentLocation).IsEffective &&
					((IPlanCopyLocation)CurrentLocation).IsLoaded) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "CurrentLocation")));
				}
				else
					CurrentLocation = CurrentLocation;
			}
			
			if ((IPlanCopyType)PlanCopyType != null) {
				oCheckResult = ((IPlanCopyType)PlanCopyType).CheckInDatabase();
				if (!oCheckResult.IsSuccess) {
					oResult = oResult.Add(new Result(6525002, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "PlanCopyType")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("PLANCOPYTYPE") && !((IPlanCopyType)PlanCopyType).IsEffective &&
					((IPlanCopyType)PlanCopyType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "PlanCopyType")));
				}
				else
					PlanCopyType = PlanCopyType;
			}
			
			if ((IPlanningApplication)PlanningApplication != null) {
				oCheckResult = ((IPlanningApplication)PlanningApplication).CheckInDatabase();
				if (!oCheckResult.IsSuccess) {
					oResult = oResult.Add(new Result(6525000, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "PlanningApplication")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("APPLANKEY") && !((IPlanningApplication)PlanningApplication).IsEffective &&
					((IPlanningApplication)PlanningApplication).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "PlanningApplication")));
				}
				else
					PlanningApplication = PlanningApplication;
			}

			if ((Welririx.Resources.IEmployee)Reviewer != null) {
				oCheckResult = ((Welririx.Resources.IEmployee)Reviewer).CheckInDatabase();
				if (!oCheckResult.IsSuccess) {
					oResult = oResult.Add(new Result(6525003, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "Reviewer")));
					oResult = oResult.Add(oCheckResult);
				}
				else if (IsDirty("REVIEWER") && !((Welririx.Resources.IEmployee)Reviewer).IsEffective &&
					((Welririx.Resources.IEmployee)Reviewer).IsLoaded) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "Reviewer")));
				}
				else
					Reviewer = Reviewer;
			}


			return oResult;
		}

		public override object GetDataValue(string name) {
			object value = null;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.ADDDTTM;
					break;

				case "APPLANKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.APPLANKEY;
					break;

				case "COPYID":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.COPYID;
					break;

				case "COPYNO":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.COPYNO;
					break;

				case "COPYSTATUS":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.COPYSTATUS;
					break;

				case "COPYSTATUSDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.COPYSTATUSDTTM;
					break;

				case "CURRENTLOC":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.CURRENTLOC;
					break;

				case "CURRENTLOCDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.CURRENTLOCDTTM;
					break;

				case "DESCRIPTION":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.DESCRIPTION;
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.MODDTTM;
					break;

				case "PLANCOPYTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.PLANCOPYTYPE;
					break;

				case "PLANNINGPLANCOPYKEY":
					value = _planCopyBaseData.PLANNINGPLANCOPYKEY;
					break;

				case "REVIEWER":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.REVIEWER;
					break;

				case "VERSION":
					if (CanAutoLoad(name))
						LoadByKey();

					value = _planCopyBaseData.VERSION;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPY_LOC1"))
			{
				#region FK_PLANNINGPLANCOPY_LOC1
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PLANNINGPLANCOPY_LOC";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPY";
				oRelation.FromKey = "CURRENTLOC";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANCOPYLOC";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "Location";
				oFKRelationships.Add("FK_PLANNINGPLANCOPY_LOC1", oRelation);
				#endregion
			}
			if(!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPY_TYPE1"))
			{
				#region FK_PLANNINGPLANCOPY_TYPE1
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PLANNINGPLANCOPY_TYPE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPY";
				oRelation.FromKey = "PLANCOPYTYPE";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPYTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanCopyType";
				oFKRelationships.Add("FK_PLANNINGPLANCOPY_TYPE1", oRelation);
				#endregion
			}
			if(!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPY_PLANAPP1"))
			{
				#region FK_PLANNINGPLANCOPY_PLANAPP1
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PLANNINGPLANCOPY_PLANAPP";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPY";
				oRelation.FromKey = "APPLANKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.ToKey = "APPLANKEY";
				oRelation.CommonID = "PlanCopies";
				oFKRelationships.Add("FK_PLANNINGPLANCOPY_PLANAPP1", oRelation);
				#endregion
			}

			if(!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPY_REVIEWER1"))
			{
				#region FK_PLANNINGPLANCOPY_REVIEWER1
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PLANNINGPLANCOPY_REVIEWER";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANNINGPLANCOPY";
				oRelation.FromKey = "REVIEWER";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Reviewer";
				oFKRelationships.Add("FK_PLANNINGPLANCOPY_REVIEWER1", oRelation);
				#endregion
			}

			return oResult;
		}

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "PLANNINGPLANCOPY";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanCopy";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.PlanCopy";
						oTable.TableType = Welririx.Core.Data.TableType.Regular;

						Welririx.Core.Data.SchemaColumn addBy= new Welririx.Core.Data.SchemaColumn();
						addBy.Name = "ADDBY";
						addBy.CommonID = "AddedBy";
						addBy.DataType = "V";
						addBy.ParentObject = oTable;
						addBy.Length = 30;
						addBy.UseSearchOrder = 0;
						addBy.ShowSearchOrder = 0;
						addBy.DefaultValue = "";
						addBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", addBy);

						Welririx.Core.Data.SchemaColumn addDTTM= new Welririx.Core.Data.SchemaColumn();
						addDTTM.Name = "ADDDTTM";
						addDTTM.CommonID = "AddedDateTime";
						addDTTM.DataType = "T";
						addDTTM.ParentObject = oTable;
						addDTTM.Length = 0;
						addDTTM.UseSearchOrder = 0;
						addDTTM.ShowSearchOrder = 0;
						addDTTM.DefaultValue = "GETDATE()";
						addDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", addDTTM);

						#region COPYID
						Welririx.Core.Data.SchemaColumn oCOPYID = new Welririx.Core.Data.SchemaColumn();
						oCOPYID.Name = "COPYID";
						oCOPYID.CommonID = "CopyId";
						oCOPYID.DataType = "V";
						oCOPYID.ParentObject = oTable;
						oCOPYID.Length = 30;
						oCOPYID.UseSearchOrder = 0;
						oCOPYID.ShowSearchOrder = 0;
						oCOPYID.DefaultValue = "";
						oCOPYID.HasCheckConstraint = false;
						oCOPYID.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CopyId");
						oTable.Columns.Add("COPYID", oCOPYID);
						#endregion
						#region COPYNO
						Welririx.Core.Data.SchemaColumn oCOPYNO = new Welririx.Core.Data.SchemaColumn();
						oCOPYNO.Name = "COPYNO";
						oCOPYNO.CommonID = "CopyNumber";
						oCOPYNO.DataType = "I";
						oCOPYNO.ParentObject = oTable;
						oCOPYNO.Length = 0;
						oCOPYNO.UseSearchOrder = 0;
						oCOPYNO.ShowSearchOrder = 0;
						oCOPYNO.DefaultValue = "";
						oCOPYNO.HasCheckConstraint = false;
						oCOPYNO.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CopyNumber");
						oTable.Columns.Add("COPYNO", oCOPYNO);
						#endregion

						Welririx.Core.Data.SchemaColumn copyStatus= new Welririx.Core.Data.SchemaColumn();
						copyStatus.Name = "COPYSTATUS";
						copyStatus.CommonID = "CopyStatus";
						copyStatus.DataType = "I";
						copyStatus.ParentObject = oTable;
						copyStatus.Length = 0;
						copyStatus.UseSearchOrder = 0;
						copyStatus.ShowSearchOrder = 0;
						copyStatus.DefaultValue = "";
						copyStatus.HasCheckConstraint = true;
						oTable.Columns.Add("COPYSTATUS", copyStatus);

						Welririx.Core.Data.SchemaColumn copyStatusDTTM= new Welririx.Core.Data.SchemaColumn();
						copyStatusDTTM.Name = "COPYSTATUSDTTM";
						copyStatusDTTM.CommonID = "CopyStatusDateTime";
						copyStatusDTTM.DataType = "T";
						copyStatusDTTM.ParentObject = oTable;
						copyStatusDTTM.Length = 0;
						copyStatusDTTM.UseSearchOrder = 0;
						copyStatusDTTM.ShowSearchOrder = 0;
						copyStatusDTTM.DefaultValue = "";
						copyStatusDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("COPYSTATUSDTTM", copyStatusDTTM);

						#region CURRENTLOC
						Welririx.Core.Data.SchemaColumn oCURRENTLOC = new Welririx.Core.Data.SchemaColumn();
						oCURRENTLOC.Name = "CURRENTLOC";
						oCURRENTLOC.CommonID = "CurrentLocation";
						oCURRENTLOC.DataType = "V";
						oCURRENTLOC.ParentObject = oTable;
						oCURRENTLOC.Length = 30;
						oCURRENTLOC.UseSearchOrder = 0;
						oCURRENTLOC.ShowSearchOrder = 0;
						oCURRENTLOC.DefaultValue = " ";
						oCURRENTLOC.HasCheckConstraint = false;
						oCURRENTLOC.FKey = "CDR.Planning.PLANCOPYLOC";
						oCURRENTLOC.FKeyAsCommonID = "CDR.Planning.PlanCopyLocation";
						oCURRENTLOC.FKeyColName = "CODE";
						oTable.Columns.Add("CURRENTLOC", oCURRENTLOC);
						#endregion

						Welririx.Core.Data.SchemaColumn currentLocDTTM= new Welririx.Core.Data.SchemaColumn();
						currentLocDTTM.Name = "CURRENTLOCDTTM";
						currentLocDTTM.CommonID = "CurrentLocationDateTime";
						currentLocDTTM.DataType = "T";
						currentLocDTTM.ParentObject = oTable;
						currentLocDTTM.Length = 0;
						currentLocDTTM.UseSearchOrder = 0;
						currentLocDTTM.ShowSearchOrder = 0;
						currentLocDTTM.DefaultValue = "";
						currentLocDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CURRENTLOCDTTM", currentLocDTTM);

						Welririx.Core.Data.SchemaColumn description= new Welririx.Core.Data.SchemaColumn();
						description.Name = "DESCRIPTION";
						description.CommonID = "Description";
						description.DataType = "V";
						description.ParentObject = oTable;
						description.Length = 50;
						description.UseSearchOrder = 0;
						description.ShowSearchOrder = 0;
						description.DefaultValue = "";
						description.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", description);

						Welririx.Core.Data.SchemaColumn modBy= new Welririx.Core.Data.SchemaColumn();
						modBy.Name = "MODBY";
						modBy.CommonID = "LastModifiedBy";
						modBy.DataType = "V";
						modBy.ParentObject = oTable;
						modBy.Length = 30;
						modBy.UseSearchOrder = 0;
						modBy.ShowSearchOrder = 0;
						modBy.DefaultValue = "";
						modBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", modBy);

						Welririx.Core.Data.SchemaColumn modDTTM= new Welririx.Core.Data.SchemaColumn();
						modDTTM.Name = "MODDTTM";
						modDTTM.CommonID = "LastModifiedDateTime";
						modDTTM.DataType = "T";
						modDTTM.ParentObject = oTable;
						modDTTM.Length = 0;
						modDTTM.UseSearchOrder = 0;
						modDTTM.ShowSearchOrder = 0;
						modDTTM.DefaultValue = "";
						modDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", modDTTM);

						#region PLANNINGPLANCOPYKEY
						Welririx.Core.Data.SchemaColumn oPLANNINGPLANCOPYKEY = new Welririx.Core.Data.SchemaColumn();
						oPLANNINGPLANCOPYKEY.Name = "PLANNINGPLANCOPYKEY";
						oPLANNINGPLANCOPYKEY.CommonID = "PlanCopyKey";
						oPLANNINGPLANCOPYKEY.DataType = "I";
						oPLANNINGPLANCOPYKEY.ParentObject = oTable;
						oPLANNINGPLANCOPYKEY.Length = 0;
						oPLANNINGPLANCOPYKEY.UseSearchOrder = 0;
						oPLANNINGPLANCOPYKEY.ShowSearchOrder = 0;
						oPLANNINGPLANCOPYKEY.DefaultValue = "";
						oPLANNINGPLANCOPYKEY.HasCheckConstraint = false;
						oPLANNINGPLANCOPYKEY.Key = "PRIMARY";
						oPLANNINGPLANCOPYKEY.RefTable = "ZEQ_PLANNINGPLANCOPY";
						oTable.PrimaryKeyColl.Add("PLANNINGPLANCOPYKEY");
						oTable.Columns.Add("PLANNINGPLANCOPYKEY", oPLANNINGPLANCOPYKEY);
						#endregion

						#region PLANCOPYTYPE
						Welririx.Core.Data.SchemaColumn oPLANCOPYTYPE = new Welririx.Core.Data.SchemaColumn();
						oPLANCOPYTYPE.Name = "PLANCOPYTYPE";
						oPLANCOPYTYPE.CommonID = "PlanCopyType";
						oPLANCOPYTYPE.DataType = "V";
						oPLANCOPYTYPE.ParentObject = oTable;
						oPLANCOPYTYPE.Length = 10;
						oPLANCOPYTYPE.UseSearchOrder = 0;
						oPLANCOPYTYPE.ShowSearchOrder = 0;
						oPLANCOPYTYPE.DefaultValue = " ";
						oPLANCOPYTYPE.HasCheckConstraint = false;
						oPLANCOPYTYPE.FKey = "CDR.Planning.PLANNINGPLANCOPYTYPE";
						oPLANCOPYTYPE.FKeyAsCommonID = "CDR.Planning.PlanCopyType";
						oPLANCOPYTYPE.FKeyColName = "CODE";
						oPLANCOPYTYPE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PlanCopyType");
						oTable.Columns.Add("PLANCOPYTYPE", oPLANCOPYTYPE);
						#endregion
						#region APPLANKEY
						Welririx.Core.Data.SchemaColumn oAPPLANKEY = new Welririx.Core.Data.SchemaColumn();
						oAPPLANKEY.Name = "APPLANKEY";
						oAPPLANKEY.CommonID = "PlanningApplication";
						oAPPLANKEY.DataType = "I";
						oAPPLANKEY.ParentObject = oTable;
						oAPPLANKEY.Length = 0;
						oAPPLANKEY.UseSearchOrder = 0;
						oAPPLANKEY.ShowSearchOrder = 0;
						oAPPLANKEY.DefaultValue = "1";
						oAPPLANKEY.HasCheckConstraint = false;
						oAPPLANKEY.FKey = "CDR.Planning.PLANAPPL";
						oAPPLANKEY.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
						oAPPLANKEY.FKeyColName = "APPLANKEY";
						oAPPLANKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PlanningApplication");
						oTable.Columns.Add("APPLANKEY", oAPPLANKEY);
						#endregion

						Welririx.Core.Data.SchemaColumn reviewer= new Welririx.Core.Data.SchemaColumn();
						reviewer.Name = "REVIEWER";
						reviewer.CommonID = "Reviewer";
						reviewer.DataType = "V";
						reviewer.ParentObject = oTable;
						reviewer.Length = 12;
						reviewer.UseSearchOrder = 0;
						reviewer.ShowSearchOrder = 0;
						reviewer.DefaultValue = " ";
						reviewer.HasCheckConstraint = false;
						reviewer.FKey = "Resources.EMPLOYEE";
						reviewer.FKeyAsCommonID = "Resources.Employee";
						reviewer.FKeyColName = "EMPID";
						oTable.Columns.Add("REVIEWER", reviewer);

						#region VERSION
						Welririx.Core.Data.SchemaColumn oVERSION = new Welririx.Core.Data.SchemaColumn();
						oVERSION.Name = "VERSION";
						oVERSION.CommonID = "Version";
						oVERSION.DataType = "V";
						oVERSION.ParentObject = oTable;
						oVERSION.Length = 30;
						oVERSION.UseSearchOrder = 0;
						oVERSION.ShowSearchOrder = 0;
						oVERSION.DefaultValue = "";
						oVERSION.HasCheckConstraint = false;
						oVERSION.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Version");
						oTable.Columns.Add("VERSION", oVERSION);
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("PlanCopyLogs") == 0)
				return "CDR.Planning.PlanCopyLog";
			return null;
		}

		protected override Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.ADDBY) {
							_planCopyBaseData.SetDirty("ADDBY");
							_planCopyBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _planCopyBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("ADDBY");
						}
						else {
							_planCopyBaseData.SetNotNull("ADDBY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) {
						if ((DateTime)value != _planCopyBaseData.ADDDTTM) {
							_planCopyBaseData.SetDirty("ADDDTTM");
							_planCopyBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planCopyBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("ADDDTTM");
						}
						else {
							_planCopyBaseData.SetNotNull("ADDDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "APPLANKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32) {
						if ((int)value != _planCopyBaseData.APPLANKEY) {
							_planCopyBaseData.SetDirty("APPLANKEY");
							IsValid = false;
							_planCopyBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged("APPLANKEY", _planCopyBaseData.APPLANKEY);
							if (IsEmptyValue(value)) {
								SetDataValue("PLANNINGPLANCOPYKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("APPLANKEY");
						}
						else {
							_planCopyBaseData.SetNotNull("APPLANKEY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "COPYID":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.COPYID) {
							_planCopyBaseData.SetDirty("COPYID");
							IsValid = false;
							_planCopyBaseData.COPYID = (string)value;
							InternalOnPropertyChanged("COPYID", _planCopyBaseData.COPYID);
							if (IsEmptyValue(value)) {
								SetDataValue("PLANNINGPLANCOPYKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("COPYID");
						}
						else {
							_planCopyBaseData.SetNotNull("COPYID");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "COPYNO":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32) {
						if ((int)value != _planCopyBaseData.COPYNO) {
							_planCopyBaseData.SetDirty("COPYNO");
							IsValid = false;
							_planCopyBaseData.COPYNO = (int)value;
							InternalOnPropertyChanged("COPYNO", _planCopyBaseData.COPYNO);
							if (IsEmptyValue(value)) {
								SetDataValue("PLANNINGPLANCOPYKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("COPYNO");
						}
						else {
							_planCopyBaseData.SetNotNull("COPYNO");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "COPYSTATUS":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is CopyStatus) {
						SetProperty("CopyStatus", value);
					}
					else if (value is System.Int32) {
						if ((int)value != _planCopyBaseData.COPYSTATUS) {
							_planCopyBaseData.SetDirty("COPYSTATUS");
							_planCopyBaseData.COPYSTATUS = (int)value;
							InternalOnPropertyChanged("COPYSTATUS", _planCopyBaseData.COPYSTATUS);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("COPYSTATUS");
						}
						else {
							_planCopyBaseData.SetNotNull("COPYSTATUS");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "COPYSTATUSDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) {
						if ((DateTime)value != _planCopyBaseData.COPYSTATUSDTTM) {
							_planCopyBaseData.SetDirty("COPYSTATUSDTTM");
							_planCopyBaseData.COPYSTATUSDTTM = (DateTime)value;
							InternalOnPropertyChanged("COPYSTATUSDTTM", _planCopyBaseData.COPYSTATUSDTTM);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("COPYSTATUSDTTM");
						}
						else {
							_planCopyBaseData.SetNotNull("COPYSTATUSDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "CURRENTLOC":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.CURRENTLOC) {
							_planCopyBaseData.SetDirty("CURRENTLOC");
							_planCopyBaseData.CURRENTLOC = (string)value;
							InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("CURRENTLOC");
						}
						else {
							_planCopyBaseData.SetNotNull("CURRENTLOC");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "CURRENTLOCDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) {
						if ((DateTime)value != _planCopyBaseData.CURRENTLOCDTTM) {
							_planCopyBaseData.SetDirty("CURRENTLOCDTTM");
							_planCopyBaseData.CURRENTLOCDTTM = (DateTime)value;
							InternalOnPropertyChanged("CURRENTLOCDTTM", _planCopyBaseData.CURRENTLOCDTTM);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("CURRENTLOCDTTM");
						}
						else {
							_planCopyBaseData.SetNotNull("CURRENTLOCDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "DESCRIPTION":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.DESCRIPTION) {
							_planCopyBaseData.SetDirty("DESCRIPTION");
							_planCopyBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _planCopyBaseData.DESCRIPTION);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("DESCRIPTION");
						}
						else {
							_planCopyBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.MODBY) {
							_planCopyBaseData.SetDirty("MODBY");
							_planCopyBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _planCopyBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("MODBY");
						}
						else {
							_planCopyBaseData.SetNotNull("MODBY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) {
						if ((DateTime)value != _planCopyBaseData.MODDTTM) {
							_planCopyBaseData.SetDirty("MODDTTM");
							_planCopyBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planCopyBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("MODDTTM");
						}
						else {
							_planCopyBaseData.SetNotNull("MODDTTM");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "PLANCOPYTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.PLANCOPYTYPE) {
							_planCopyBaseData.SetDirty("PLANCOPYTYPE");
							IsValid = false;
							_planCopyBaseData.PLANCOPYTYPE = (string)value;
							InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
							if (IsEmptyValue(value)) {
								SetDataValue("PLANNINGPLANCOPYKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("PLANCOPYTYPE");
						}
						else {
							_planCopyBaseData.SetNotNull("PLANCOPYTYPE");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "PLANNINGPLANCOPYKEY":
					if (value is System.Int32) {
						if ((int)value != _planCopyBaseData.PLANNINGPLANCOPYKEY) {
							_planCopyBaseData.SetDirty("PLANNINGPLANCOPYKEY");
							IsValid = false;
							IsLoaded = false;
							_planCopyBaseData.PLANNINGPLANCOPYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", _planCopyBaseData.PLANNINGPLANCOPYKEY);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("PLANNINGPLANCOPYKEY");
						}
						else {
							_planCopyBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "REVIEWER":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.REVIEWER) {
							_planCopyBaseData.SetDirty("REVIEWER");
							_planCopyBaseData.REVIEWER = (string)value;
							InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("REVIEWER");
						}
						else {
							_planCopyBaseData.SetNotNull("REVIEWER");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "VERSION":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) {
						if ((string)value != _planCopyBaseData.VERSION) {
							_planCopyBaseData.SetDirty("VERSION");
							IsValid = false;
							_planCopyBaseData.VERSION = (string)value;
							InternalOnPropertyChanged("VERSION", _planCopyBaseData.VERSION);
							if (IsEmptyValue(value)) {
								SetDataValue("PLANNINGPLANCOPYKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) {
							_planCopyBaseData.SetNull("VERSION");
						}
						else {
							_planCopyBaseData.SetNotNull("VERSION");
						}
					}
					else {
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues() {
			_planCopyBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.APPLANKEY = NullDefault.IntDefault;
			_planCopyBaseData.COPYID = NullDefault.StringDefault;
			_planCopyBaseData.COPYNO = NullDefault.IntDefault;
			_planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
			_planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.CURRENTLOC = NullDefault.StringDefault;
			_planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
			_planCopyBaseData.MODBY = NullDefault.StringDefault;
			_planCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
			_planCopyBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyBaseData.REVIEWER = NullDefault.StringDefault;
			_planCopyBaseData.VERSION = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
	} // end of class PlanCopyBase
} // end of namespace
