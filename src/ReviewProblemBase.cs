using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewProblemBase : Component, IReviewProblemBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewProblemBaseData : ComponentData<ReviewProblemBaseData>
		{
			public string ADDBY;

			public DateTime ADDDTTM;

			public int APPLANPROBKEY;

			public int APPLANREVIEWKEY;

			public string COMMENTS;

			public string COMMENTS_SEARCH;

			public string MODBY;

			public DateTime MODDTTM;

			public string PROBLEM;

			public string RECBY;

			public DateTime RECDT;

			public string RECVER;

			public string RESBY;

			public DateTime RESDT;

			public string RESOLVECODE;

			public string RESVER;

			public ReviewProblemBaseData()
				: base(16)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					result = 0;
					break;
				case "ADDDTTM":
					result = 1;
					break;
				case "APPLANPROBKEY":
					result = 2;
					break;
				case "APPLANREVIEWKEY":
					result = 3;
					break;
				case "COMMENTS":
					result = 4;
					break;
				case "COMMENTS_SEARCH":
					result = 5;
					break;
				case "MODBY":
					result = 6;
					break;
				case "MODDTTM":
					result = 7;
					break;
				case "PROBLEM":
					result = 8;
					break;
				case "RECBY":
					result = 9;
					break;
				case "RECDT":
					result = 10;
					break;
				case "RECVER":
					result = 11;
					break;
				case "RESBY":
					result = 12;
					break;
				case "RESDT":
					result = 13;
					break;
				case "RESOLVECODE":
					result = 14;
					break;
				case "RESVER":
					result = 15;
					break;
				}
				return result;
			}

			protected override void Copy(ReviewProblemBaseData from, ReviewProblemBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANPROBKEY = from.APPLANPROBKEY;
				to.APPLANREVIEWKEY = from.APPLANREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROBLEM = from.PROBLEM;
				to.RECBY = from.RECBY;
				to.RECDT = from.RECDT;
				to.RECVER = from.RECVER;
				to.RESBY = from.RESBY;
				to.RESDT = from.RESDT;
				to.RESOLVECODE = from.RESOLVECODE;
				to.RESVER = from.RESVER;
			}
		}

		protected static SchemaTable m_SchemaTable;

		private ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBaseData();

		public virtual ICodeViolation CodeViolation
		{
			get
			{
				if (CanAutoLoad("PROBLEM"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (_reviewProblemBaseData.PROBLEM == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.PROBLEM = " ";
					_reviewProblemBaseData.SetNotNull("PROBLEM");
				}
				result = GetChild("Welririx.CDR.Planning.CodeViolation", "CodeViolation", ref component, createChildIfNone: true);
				if (result[0].Code == 30)
				{
					((IComponentCode)(object)component).Code = _reviewProblemBaseData.PROBLEM;
				}
				else if (component != null)
				{
					_reviewProblemBaseData.PROBLEM = ((IComponentCode)(object)component).Code;
					InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}
				return (ICodeViolation)(object)component;
			}
			set
			{
				if (CanAutoLoad("PROBLEM"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _reviewProblemBaseData.PROBLEM != NullDefault.StringDefault) || (value != null && _reviewProblemBaseData.PROBLEM != value.Code))
				{
					_reviewProblemBaseData.SetDirty("PROBLEM");
					changed = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Planning.CodeViolation", "CodeViolation");
					_reviewProblemBaseData.PROBLEM = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Planning.CodeViolation", "CodeViolation", value);
					_reviewProblemBaseData.PROBLEM = value.Code;
				}
				_reviewProblemBaseData.SetNotNull("PROBLEM");
				if (changed)
				{
					InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}
			}
		}

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_reviewProblemBaseData.COMMENTS != value)
				{
					_reviewProblemBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
				}
			}
		}

		public virtual IEmployee RecordedBy
		{
			get
			{
				if (CanAutoLoad("RECBY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (_reviewProblemBaseData.RECBY == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RECBY = " ";
					_reviewProblemBaseData.SetNotNull("RECBY");
				}
				result = GetChild("Welririx.Resources.Employee", "RecordedBy", ref component, createChildIfNone: true);
				if (result[0].Code == 30)
				{
					((IEmployeeBase)(object)component).EmployeeID = _reviewProblemBaseData.RECBY;
				}
				else if (component != null)
				{
					_reviewProblemBaseData.RECBY = ((IEmployeeBase)(object)component).EmployeeID;
					InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}
				return (IEmployee)(object)component;
			}
			set
			{
				if (CanAutoLoad("RECBY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _reviewProblemBaseData.RECBY != NullDefault.StringDefault) || (value != null && _reviewProblemBaseData.RECBY != value.EmployeeID))
				{
					_reviewProblemBaseData.SetDirty("RECBY");
					changed = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "RecordedBy");
					_reviewProblemBaseData.RECBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "RecordedBy", value);
					_reviewProblemBaseData.RECBY = value.EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RECBY");
				if (changed)
				{
					InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}
			}
		}

		public virtual DateTime RecordedDate
		{
			get
			{
				if (CanAutoLoad("RECDT"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RECDT;
			}
			set
			{
				if (CanAutoLoad("RECDT"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_reviewProblemBaseData.RECDT != value)
				{
					_reviewProblemBaseData.SetDirty("RECDT");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RECDT");
					_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECDT");
					_reviewProblemBaseData.RECDT = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
				}
			}
		}

		public virtual string RecordedVersion
		{
			get
			{
				if (CanAutoLoad("RECVER"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RECVER;
			}
			set
			{
				if (CanAutoLoad("RECVER"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_reviewProblemBaseData.RECVER != value)
				{
					_reviewProblemBaseData.SetDirty("RECVER");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RECVER");
					_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECVER");
					_reviewProblemBaseData.RECVER = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
				}
			}
		}

		public virtual IProblemResolution Resolution
		{
			get
			{
				if (CanAutoLoad("RESOLVECODE"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (_reviewProblemBaseData.RESOLVECODE == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RESOLVECODE = " ";
					_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				}
				result = GetChild("Welririx.CDR.Planning.ProblemResolution", "Resolution", ref component, createChildIfNone: true);
				if (result[0].Code == 30)
				{
					((IComponentCode)(object)component).Code = _reviewProblemBaseData.RESOLVECODE;
				}
				else if (component != null)
				{
					_reviewProblemBaseData.RESOLVECODE = ((IComponentCode)(object)component).Code;
					InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}
				return (IProblemResolution)(object)component;
			}
			set
			{
				if (CanAutoLoad("RESOLVECODE"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _reviewProblemBaseData.RESOLVECODE != NullDefault.StringDefault) || (value != null && _reviewProblemBaseData.RESOLVECODE != value.Code))
				{
					_reviewProblemBaseData.SetDirty("RESOLVECODE");
					changed = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Planning.ProblemResolution", "Resolution");
					_reviewProblemBaseData.RESOLVECODE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ProblemResolution", "Resolution", value);
					_reviewProblemBaseData.RESOLVECODE = value.Code;
				}
				_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				if (changed)
				{
					InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}
			}
		}

		public virtual DateTime ResolutionDate
		{
			get
			{
				if (CanAutoLoad("RESDT"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RESDT;
			}
			set
			{
				if (CanAutoLoad("RESDT"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_reviewProblemBaseData.RESDT != value)
				{
					_reviewProblemBaseData.SetDirty("RESDT");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESDT");
					_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESDT");
					_reviewProblemBaseData.RESDT = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
				}
			}
		}

		public virtual string ResolutionVersion
		{
			get
			{
				if (CanAutoLoad("RESVER"))
				{
					LoadByKey();
				}
				return _reviewProblemBaseData.RESVER;
			}
			set
			{
				if (CanAutoLoad("RESVER"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_reviewProblemBaseData.RESVER != value)
				{
					_reviewProblemBaseData.SetDirty("RESVER");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("RESVER");
					_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESVER");
					_reviewProblemBaseData.RESVER = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
				}
			}
		}

		public virtual IEmployee ResolvedBy
		{
			get
			{
				if (CanAutoLoad("RESBY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (_reviewProblemBaseData.RESBY == NullDefault.StringDefault)
				{
					_reviewProblemBaseData.RESBY = " ";
					_reviewProblemBaseData.SetNotNull("RESBY");
				}
				result = GetChild("Welririx.Resources.Employee", "ResolvedBy", ref component, createChildIfNone: true);
				if (result[0].Code == 30)
				{
					((IEmployeeBase)(object)component).EmployeeID = _reviewProblemBaseData.RESBY;
				}
				else if (component != null)
				{
					_reviewProblemBaseData.RESBY = ((IEmployeeBase)(object)component).EmployeeID;
					InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}
				return (IEmployee)(object)component;
			}
			set
			{
				if (CanAutoLoad("RESBY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _reviewProblemBaseData.RESBY != NullDefault.StringDefault) || (value != null && _reviewProblemBaseData.RESBY != value.EmployeeID))
				{
					_reviewProblemBaseData.SetDirty("RESBY");
					changed = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResolvedBy");
					_reviewProblemBaseData.RESBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResolvedBy", value);
					_reviewProblemBaseData.RESBY = value.EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RESBY");
				if (changed)
				{
					InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}
			}
		}

		public virtual IReview Review
		{
			get
			{
				if (CanAutoLoad("APPLANREVIEWKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if (_reviewProblemBaseData.APPLANREVIEWKEY == NullDefault.IntDefault)
				{
					_reviewProblemBaseData.APPLANREVIEWKEY = 1;
					_reviewProblemBaseData.SetNotNull("APPLANREVIEWKEY");
				}
				result = GetChild("Welririx.CDR.Planning.Review", "Review", ref component, createChildIfNone: true);
				if (result[0].Code == 30)
				{
					((IReviewBase)(object)component).ReviewKey = _reviewProblemBaseData.APPLANREVIEWKEY;
				}
				else if (component != null)
				{
					_reviewProblemBaseData.APPLANREVIEWKEY = ((IReviewBase)(object)component).ReviewKey;
					InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewProblemBaseData.APPLANREVIEWKEY);
				}
				return (IReview)(object)component;
			}
			set
			{
				if (CanAutoLoad("APPLANREVIEWKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _reviewProblemBaseData.APPLANREVIEWKEY != NullDefault.IntDefault) || (value != null && _reviewProblemBaseData.APPLANREVIEWKEY != value.ReviewKey))
				{
					_reviewProblemBaseData.SetDirty("APPLANREVIEWKEY");
					changed = true;
				}
				if (value == null || value.ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.Review", "Review");
					_reviewProblemBaseData.APPLANREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.Review", "Review", value);
					_reviewProblemBaseData.APPLANREVIEWKEY = value.ReviewKey;
				}
				_reviewProblemBaseData.SetNotNull("APPLANREVIEWKEY");
				if (changed)
				{
					InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewProblemBaseData.APPLANREVIEWKEY);
				}
			}
		}

		public virtual int ReviewProblemKey
		{
			get
			{
				return _reviewProblemBaseData.APPLANPROBKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changed = false;
				if (_reviewProblemBaseData.APPLANPROBKEY != value)
				{
					_reviewProblemBaseData.SetDirty("APPLANPROBKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewProblemBaseData.SetNull("APPLANPROBKEY");
					_reviewProblemBaseData.APPLANPROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("APPLANPROBKEY");
					_reviewProblemBaseData.APPLANPROBKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("APPLANPROBKEY", _reviewProblemBaseData.APPLANPROBKEY);
				}
			}
		}

		public override string SystemLicense => "CDR Planning";

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
		public override IComponentData UnderlyingDataStore => _reviewProblemBaseData;

		private static object m_SchemaTableSync = new object();

		public ReviewProblemBase()
		{
			m_sTableName = "PLANREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));
			SetDefaultValues();
		}

		public ReviewProblemBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANREVIEWPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROBKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));
			SetDefaultValues();
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckAllRequired();
			if (Review != null)
			{
				childResult = Review.CheckRequiredIDs();
			}
			if (Review == null || Review.IsNullRec || IsNull("APPLANREVIEWKEY") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(3494001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Review", "ReviewProblem")));
			}
			if (IsNull("APPLANPROBKEY") && base.ComponentStatus != ComponentProcessStatus.Insert)
			{
				result = result.Add(new Result(3494000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewProblemKey", "ReviewProblem")));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (CodeViolation != null)
			{
				childResult = CodeViolation.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3494003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CodeViolation")));
					result = result.Add(childResult);
				}
				else if (IsDirty("PROBLEM") && !CodeViolation.IsEffective && CodeViolation.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CodeViolation")));
				}
				else
				{
					CodeViolation = CodeViolation;
				}
			}
			if (RecordedBy != null)
			{
				childResult = RecordedBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3494004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RecordedBy")));
					result = result.Add(childResult);
				}
				else if (IsDirty("RECBY") && !RecordedBy.IsEffective && RecordedBy.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RecordedBy")));
				}
				else
				{
					RecordedBy = RecordedBy;
				}
			}
			if (Resolution != null)
			{
				childResult = Resolution.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3494006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Resolution")));
					result = result.Add(childResult);
				}
				else if (IsDirty("RESOLVECODE") && !Resolution.IsEffective && Resolution.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Resolution")));
				}
				else
				{
					Resolution = Resolution;
				}
			}
			if (ResolvedBy != null)
			{
				childResult = ResolvedBy.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3494005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ResolvedBy")));
					result = result.Add(childResult);
				}
				else if (IsDirty("RESBY") && !ResolvedBy.IsEffective && ResolvedBy.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ResolvedBy")));
				}
				else
				{
					ResolvedBy = ResolvedBy;
				}
			}
			if (Review != null)
			{
				childResult = Review.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(3494002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
					result = result.Add(childResult);
				}
				else if (IsDirty("APPLANREVIEWKEY") && !Review.IsEffective && Review.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Review")));
				}
				else
				{
					Review = Review;
				}
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.ADDDTTM;
				break;
			case "APPLANREVIEWKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.APPLANREVIEWKEY;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.COMMENTS;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.MODDTTM;
				break;
			case "PROBLEM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.PROBLEM;
				break;
			case "RECBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.RECBY;
				break;
			case "RECDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.RECDT;
				break;
			case "RECVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.RECVER;
				break;
			case "RESBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.RESBY;
				break;
			case "RESDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.RESDT;
				break;
			case "RESOLVECODE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.RESOLVECODE;
				break;
			case "RESVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _reviewProblemBaseData.RESVER;
				break;
			case "APPLANPROBKEY":
				result = _reviewProblemBaseData.APPLANPROBKEY;
				break;
			case "COMMENTS_SEARCH":
				result = _reviewProblemBaseData.COMMENTS_SEARCH;
				break;
			default:
				result = base.GetDataValue(name);
				break;
			}
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANREVIEWPROB_PROBLEM1"))
			{
				CRelation cRelation = new CRelation();
				cRelation.Name = "FK_PLANREVIEWPROB_PROBLEM";
				cRelation.FromProdFamAndTable = "CDR.Planning.PLANREVIEWPROB";
				cRelation.FromKey = "PROBLEM";
				cRelation.ToProdFamAndTable = "CDR.Planning.PLANCODEVIOL";
				cRelation.ToKey = "CODE";
				cRelation.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_PLANREVIEWPROB_PROBLEM1", cRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANREVIEWPROB_RECBY1"))
			{
				CRelation cRelation2 = new CRelation();
				cRelation2.Name = "FK_PLANREVIEWPROB_RECBY";
				cRelation2.FromProdFamAndTable = "CDR.Planning.PLANREVIEWPROB";
				cRelation2.FromKey = "RECBY";
				cRelation2.ToProdFamAndTable = "Resources.EMPLOYEE";
				cRelation2.ToKey = "EMPID";
				cRelation2.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_PLANREVIEWPROB_RECBY1", cRelation2);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANREVIEWPROB_RESOLVCODE1"))
			{
				CRelation cRelation3 = new CRelation();
				cRelation3.Name = "FK_PLANREVIEWPROB_RESOLVCODE";
				cRelation3.FromProdFamAndTable = "CDR.Planning.PLANREVIEWPROB";
				cRelation3.FromKey = "RESOLVECODE";
				cRelation3.ToProdFamAndTable = "CDR.Planning.PLANPROBRES";
				cRelation3.ToKey = "CODE";
				cRelation3.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_PLANREVIEWPROB_RESOLVCODE1", cRelation3);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANREVIEWPROB_RESBY1"))
			{
				CRelation cRelation4 = new CRelation();
				cRelation4.Name = "FK_PLANREVIEWPROB_RESBY";
				cRelation4.FromProdFamAndTable = "CDR.Planning.PLANREVIEWPROB";
				cRelation4.FromKey = "RESBY";
				cRelation4.ToProdFamAndTable = "Resources.EMPLOYEE";
				cRelation4.ToKey = "EMPID";
				cRelation4.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_PLANREVIEWPROB_RESBY1", cRelation4);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANREVIEWPROB_APPLANREVKEY1"))
			{
				CRelation cRelation5 = new CRelation();
				cRelation5.Name = "FK_PLANREVIEWPROB_APPLANREVKEY";
				cRelation5.FromProdFamAndTable = "CDR.Planning.PLANREVIEWPROB";
				cRelation5.FromKey = "APPLANREVIEWKEY";
				cRelation5.ToProdFamAndTable = "CDR.Planning.PLANREVIEW";
				cRelation5.ToKey = "APPLANREVIEWKEY";
				cRelation5.CommonID = "ReviewProblems";
				oFKRelationships.Add("FK_PLANREVIEWPROB_APPLANREVKEY1", cRelation5);
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(m_SchemaTableSync, ref lockTaken);
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANREVIEWPROB";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "ReviewProblem";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.ReviewProblem";
						oTable.TableType = TableType.Master;
						SchemaColumn schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID = "AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);
						SchemaColumn schemaColumn2 = new SchemaColumn();
						schemaColumn2.Name = "ADDDTTM";
						schemaColumn2.CommonID = "AddedDateTime";
						schemaColumn2.DataType = "T";
						schemaColumn2.ParentObject = oTable;
						schemaColumn2.Length = 0;
						schemaColumn2.UseSearchOrder = 0;
						schemaColumn2.ShowSearchOrder = 0;
						schemaColumn2.DefaultValue = "GETDATE()";
						schemaColumn2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn2);
						SchemaColumn schemaColumn3 = new SchemaColumn();
						schemaColumn3.Name = "PROBLEM";
						schemaColumn3.CommonID = "CodeViolation";
						schemaColumn3.DataType = "V";
						schemaColumn3.ParentObject = oTable;
						schemaColumn3.Length = 30;
						schemaColumn3.UseSearchOrder = 0;
						schemaColumn3.ShowSearchOrder = 0;
						schemaColumn3.DefaultValue = " ";
						schemaColumn3.HasCheckConstraint = false;
						schemaColumn3.FKey = "CDR.Planning.PLANCODEVIOL";
						schemaColumn3.FKeyAsCommonID = "CDR.Planning.CodeViolation";
						schemaColumn3.FKeyColName = "CODE";
						oTable.Columns.Add("PROBLEM", schemaColumn3);
						SchemaColumn schemaColumn4 = new SchemaColumn();
						schemaColumn4.Name = "COMMENTS";
						schemaColumn4.CommonID = "Comments";
						schemaColumn4.DataType = "L";
						schemaColumn4.ParentObject = oTable;
						schemaColumn4.Length = 0;
						schemaColumn4.UseSearchOrder = 0;
						schemaColumn4.ShowSearchOrder = 0;
						schemaColumn4.DefaultValue = "";
						schemaColumn4.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", schemaColumn4);
						SchemaColumn schemaColumn5 = new SchemaColumn();
						schemaColumn5.Name = "COMMENTS_SEARCH";
						schemaColumn5.CommonID = "";
						schemaColumn5.DataType = "V";
						schemaColumn5.ParentObject = oTable;
						schemaColumn5.Length = 2000;
						schemaColumn5.UseSearchOrder = 0;
						schemaColumn5.ShowSearchOrder = 0;
						schemaColumn5.DefaultValue = "";
						schemaColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", schemaColumn5);
						SchemaColumn schemaColumn6 = new SchemaColumn();
						schemaColumn6.Name = "MODBY";
						schemaColumn6.CommonID = "LastModifiedBy";
						schemaColumn6.DataType = "V";
						schemaColumn6.ParentObject = oTable;
						schemaColumn6.Length = 30;
						schemaColumn6.UseSearchOrder = 0;
						schemaColumn6.ShowSearchOrder = 0;
						schemaColumn6.DefaultValue = "";
						schemaColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn6);
						SchemaColumn schemaColumn7 = new SchemaColumn();
						schemaColumn7.Name = "MODDTTM";
						schemaColumn7.CommonID = "LastModifiedDateTime";
						schemaColumn7.DataType = "T";
						schemaColumn7.ParentObject = oTable;
						schemaColumn7.Length = 0;
						schemaColumn7.UseSearchOrder = 0;
						schemaColumn7.ShowSearchOrder = 0;
						schemaColumn7.DefaultValue = "";
						schemaColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn7);
						SchemaColumn schemaColumn8 = new SchemaColumn();
						schemaColumn8.Name = "RECBY";
						schemaColumn8.CommonID = "RecordedBy";
						schemaColumn8.DataType = "V";
						schemaColumn8.ParentObject = oTable;
						schemaColumn8.Length = 12;
						schemaColumn8.UseSearchOrder = 0;
						schemaColumn8.ShowSearchOrder = 0;
						schemaColumn8.DefaultValue = " ";
						schemaColumn8.HasCheckConstraint = false;
						schemaColumn8.FKey = "Resources.EMPLOYEE";
						schemaColumn8.FKeyAsCommonID = "Resources.Employee";
						schemaColumn8.FKeyColName = "EMPID";
						oTable.Columns.Add("RECBY", schemaColumn8);
						SchemaColumn schemaColumn9 = new SchemaColumn();
						schemaColumn9.Name = "RECDT";
						schemaColumn9.CommonID = "RecordedDate";
						schemaColumn9.DataType = "T";
						schemaColumn9.ParentObject = oTable;
						schemaColumn9.Length = 0;
						schemaColumn9.UseSearchOrder = 0;
						schemaColumn9.ShowSearchOrder = 0;
						schemaColumn9.DefaultValue = "";
						schemaColumn9.HasCheckConstraint = false;
						oTable.Columns.Add("RECDT", schemaColumn9);
						SchemaColumn schemaColumn10 = new SchemaColumn();
						schemaColumn10.Name = "RECVER";
						schemaColumn10.CommonID = "RecordedVersion";
						schemaColumn10.DataType = "V";
						schemaColumn10.ParentObject = oTable;
						schemaColumn10.Length = 6;
						schemaColumn10.UseSearchOrder = 0;
						schemaColumn10.ShowSearchOrder = 0;
						schemaColumn10.DefaultValue = "";
						schemaColumn10.HasCheckConstraint = false;
						oTable.Columns.Add("RECVER", schemaColumn10);
						SchemaColumn schemaColumn11 = new SchemaColumn();
						schemaColumn11.Name = "RESOLVECODE";
						schemaColumn11.CommonID = "Resolution";
						schemaColumn11.DataType = "V";
						schemaColumn11.ParentObject = oTable;
						schemaColumn11.Length = 10;
						schemaColumn11.UseSearchOrder = 0;
						schemaColumn11.ShowSearchOrder = 0;
						schemaColumn11.DefaultValue = " ";
						schemaColumn11.HasCheckConstraint = false;
						schemaColumn11.FKey = "CDR.Planning.PLANPROBRES";
						schemaColumn11.FKeyAsCommonID = "CDR.Planning.ProblemResolution";
						schemaColumn11.FKeyColName = "CODE";
						oTable.Columns.Add("RESOLVECODE", schemaColumn11);
						SchemaColumn schemaColumn12 = new SchemaColumn();
						schemaColumn12.Name = "RESDT";
						schemaColumn12.CommonID = "ResolutionDate";
						schemaColumn12.DataType = "T";
						schemaColumn12.ParentObject = oTable;
						schemaColumn12.Length = 0;
						schemaColumn12.UseSearchOrder = 0;
						schemaColumn12.ShowSearchOrder = 0;
						schemaColumn12.DefaultValue = "";
						schemaColumn12.HasCheckConstraint = false;
						oTable.Columns.Add("RESDT", schemaColumn12);
						SchemaColumn schemaColumn13 = new SchemaColumn();
						schemaColumn13.Name = "RESVER";
						schemaColumn13.CommonID = "ResolutionVersion";
						schemaColumn13.DataType = "V";
						schemaColumn13.ParentObject = oTable;
						schemaColumn13.Length = 6;
						schemaColumn13.UseSearchOrder = 0;
						schemaColumn13.ShowSearchOrder = 0;
						schemaColumn13.DefaultValue = "";
						schemaColumn13.HasCheckConstraint = false;
						oTable.Columns.Add("RESVER", schemaColumn13);
						SchemaColumn schemaColumn14 = new SchemaColumn();
						schemaColumn14.Name = "RESBY";
						schemaColumn14.CommonID = "ResolvedBy";
						schemaColumn14.DataType = "V";
						schemaColumn14.ParentObject = oTable;
						schemaColumn14.Length = 12;
						schemaColumn14.UseSearchOrder = 0;
						schemaColumn14.ShowSearchOrder = 0;
						schemaColumn14.DefaultValue = " ";
						schemaColumn14.HasCheckConstraint = false;
						schemaColumn14.FKey = "Resources.EMPLOYEE";
						schemaColumn14.FKeyAsCommonID = "Resources.Employee";
						schemaColumn14.FKeyColName = "EMPID";
						oTable.Columns.Add("RESBY", schemaColumn14);
						SchemaColumn schemaColumn15 = new SchemaColumn();
						schemaColumn15.Name = "APPLANREVIEWKEY";
						schemaColumn15.CommonID = "Review";
						schemaColumn15.DataType = "I";
						schemaColumn15.ParentObject = oTable;
						schemaColumn15.Length = 0;
						schemaColumn15.UseSearchOrder = 0;
						schemaColumn15.ShowSearchOrder = 0;
						schemaColumn15.DefaultValue = "1";
						schemaColumn15.HasCheckConstraint = false;
						schemaColumn15.FKey = "CDR.Planning.PLANREVIEW";
						schemaColumn15.FKeyAsCommonID = "CDR.Planning.Review";
						schemaColumn15.FKeyColName = "APPLANREVIEWKEY";
						oTable.Columns.Add("APPLANREVIEWKEY", schemaColumn15);
						SchemaColumn schemaColumn16 = new SchemaColumn();
						schemaColumn16.Name = "APPLANPROBKEY";
						schemaColumn16.CommonID = "ReviewProblemKey";
						schemaColumn16.DataType = "I";
						schemaColumn16.ParentObject = oTable;
						schemaColumn16.Length = 0;
						schemaColumn16.UseSearchOrder = 0;
						schemaColumn16.ShowSearchOrder = 0;
						schemaColumn16.DefaultValue = "";
						schemaColumn16.HasCheckConstraint = false;
						schemaColumn16.Key = "PRIMARY";
						schemaColumn16.RefTable = "ZEQ_PLANREVIEWPROB";
						oTable.PrimaryKeyColl.Add("APPLANPROBKEY");
						oTable.Columns.Add("APPLANPROBKEY", schemaColumn16);
						m_SchemaTable = oTable;
					}
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(m_SchemaTableSync);
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.ADDBY)
					{
						_reviewProblemBaseData.SetDirty("ADDBY");
						_reviewProblemBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _reviewProblemBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("ADDBY");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _reviewProblemBaseData.ADDDTTM)
					{
						_reviewProblemBaseData.SetDirty("ADDDTTM");
						_reviewProblemBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _reviewProblemBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "APPLANPROBKEY":
				if (value is int)
				{
					if ((int)value != _reviewProblemBaseData.APPLANPROBKEY)
					{
						_reviewProblemBaseData.SetDirty("APPLANPROBKEY");
						IsValid = false;
						IsLoaded = false;
						_reviewProblemBaseData.APPLANPROBKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APPLANPROBKEY", _reviewProblemBaseData.APPLANPROBKEY);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("APPLANPROBKEY");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("APPLANPROBKEY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APPLANREVIEWKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _reviewProblemBaseData.APPLANREVIEWKEY)
					{
						_reviewProblemBaseData.SetDirty("APPLANREVIEWKEY");
						_reviewProblemBaseData.APPLANREVIEWKEY = (int)value;
						InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewProblemBaseData.APPLANREVIEWKEY);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("APPLANREVIEWKEY");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("APPLANREVIEWKEY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.COMMENTS)
					{
						_reviewProblemBaseData.SetDirty("COMMENTS");
						_reviewProblemBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("COMMENTS");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COMMENTS_SEARCH":
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.COMMENTS_SEARCH)
					{
						_reviewProblemBaseData.SetDirty("COMMENTS_SEARCH");
						_reviewProblemBaseData.COMMENTS_SEARCH = (string)value;
						InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.MODBY)
					{
						_reviewProblemBaseData.SetDirty("MODBY");
						_reviewProblemBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _reviewProblemBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("MODBY");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _reviewProblemBaseData.MODDTTM)
					{
						_reviewProblemBaseData.SetDirty("MODDTTM");
						_reviewProblemBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _reviewProblemBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("MODDTTM");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "PROBLEM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.PROBLEM)
					{
						_reviewProblemBaseData.SetDirty("PROBLEM");
						_reviewProblemBaseData.PROBLEM = (string)value;
						InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("PROBLEM");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("PROBLEM");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RECBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.RECBY)
					{
						_reviewProblemBaseData.SetDirty("RECBY");
						_reviewProblemBaseData.RECBY = (string)value;
						InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("RECBY");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("RECBY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RECDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _reviewProblemBaseData.RECDT)
					{
						_reviewProblemBaseData.SetDirty("RECDT");
						_reviewProblemBaseData.RECDT = (DateTime)value;
						InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("RECDT");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("RECDT");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "RECVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.RECVER)
					{
						_reviewProblemBaseData.SetDirty("RECVER");
						_reviewProblemBaseData.RECVER = (string)value;
						InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("RECVER");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("RECVER");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RESBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.RESBY)
					{
						_reviewProblemBaseData.SetDirty("RESBY");
						_reviewProblemBaseData.RESBY = (string)value;
						InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("RESBY");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("RESBY");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RESDT":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _reviewProblemBaseData.RESDT)
					{
						_reviewProblemBaseData.SetDirty("RESDT");
						_reviewProblemBaseData.RESDT = (DateTime)value;
						InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("RESDT");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("RESDT");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "RESOLVECODE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.RESOLVECODE)
					{
						_reviewProblemBaseData.SetDirty("RESOLVECODE");
						_reviewProblemBaseData.RESOLVECODE = (string)value;
						InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("RESOLVECODE");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("RESOLVECODE");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "RESVER":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _reviewProblemBaseData.RESVER)
					{
						_reviewProblemBaseData.SetDirty("RESVER");
						_reviewProblemBaseData.RESVER = (string)value;
						InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
					}
					if (IsEmptyValue(value))
					{
						_reviewProblemBaseData.SetNull("RESVER");
					}
					else
					{
						_reviewProblemBaseData.SetNotNull("RESVER");
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
			_reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.APPLANPROBKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewProblemBaseData.MODBY = NullDefault.StringDefault;
			_reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
			_reviewProblemBaseData.RECBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
			_reviewProblemBaseData.RESBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
			_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
