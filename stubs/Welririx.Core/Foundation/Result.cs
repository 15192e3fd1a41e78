// Stand-in for Welririx.Core's Result (framework replacement): the result object every component call returns,
// a list of items (code, severity, message, exception, source), with the code value type and the severities.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Welririx.Core
{
	/// <summary>Severity of one result item. Names are the ones the callers use; IsFailing says which ones fail.</summary>
	public enum ResultSeverity
	{
		Information = 0,
		Info = 1,
		Warning = 2,
		WARNING = 3,
		Error = 10,
		ERROR = 11,
		Errors = 12,
		kError = 13,
		Critical = 14,
		Severe = 15,
		Fatal = 16,
		FatalError = 17,
		kFatal = 18,
		MajorError = 19,
		SystemError = 20,
		Exception = 21,
		Fail = 22,
		Failure = 23,
		ValidationError = 24,
		Compiler = 25,
		High = 26,
		Stop = 27,
		Halting = 28,
		Integrity = 29,
		Serious = 30,
		Unexpected = 31,
		UNRECOVERABLE = 32,
		UserCorrectable = 33,
		Insufficient = 34,
		Hidden = 35,
		Deferred = 36,
	}

	/// <summary>
	/// A result code. Compares with long values and with strings (by its decimal text), converts to and from long.
	/// </summary>
	[Serializable]
	public struct CodeValue
	{
		private readonly long m_value;

		public CodeValue(long value)
		{
			m_value = value;
		}

		public static implicit operator long(CodeValue code)
		{
			return code.m_value;
		}

		public static implicit operator CodeValue(long value)
		{
			return new CodeValue(value);
		}

		public static bool operator ==(CodeValue a, long b)
		{
			return a.m_value == b;
		}

		public static bool operator !=(CodeValue a, long b)
		{
			return a.m_value != b;
		}

		public static bool operator ==(CodeValue a, string b)
		{
			return string.Equals(a.ToString(), b, StringComparison.Ordinal);
		}

		public static bool operator !=(CodeValue a, string b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			if (obj is CodeValue)
			{
				return ((CodeValue)obj).m_value == m_value;
			}
			if (obj is long)
			{
				return (long)obj == m_value;
			}
			if (obj is int)
			{
				return (int)obj == m_value;
			}
			if (obj is string)
			{
				return (string)obj == ToString();
			}
			return false;
		}

		public override int GetHashCode()
		{
			return m_value.GetHashCode();
		}

		public override string ToString()
		{
			return m_value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>One entry of a Result.</summary>
	[Serializable]
	public class ResultItem
	{
		public ResultItem(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message;
		}

		public CodeValue Code { get; set; }
		public ResultSeverity Severity { get; set; }
		public string Message { get; set; }
		public string Detail { get; set; }
		public global::System.Exception Exception { get; set; }
		public object Source { get; set; }
		public Localizer Localizer { get; set; }

		/// <summary>True for the plain item of Result.Success (code 0, no text, not failing).</summary>
		internal bool IsPlainSuccess
		{
			get
			{
				return Code == 0L && !Result.IsFailing(Severity) && string.IsNullOrEmpty(Message) && Exception == null;
			}
		}
	}

	/// <summary>
	/// The outcome of an operation: a list of items. A fresh Result holds one success item (code 0), so [0] always exists;
	/// the success item is dropped as soon as a real item is added.
	/// </summary>
	[Serializable]
	public partial class Result
	{
		/// <summary>Code of <see cref="NoDataFound"/>.</summary>
		public const long NO_DATA_FOUND_CODE = 100;

		/// <summary>"Not initialised" success: the code GetChild gives for a newly created child.</summary>
		public const long SUCCESS_NOTINITIALIZED = 30;

		public enum ResultCode : long
		{
			ROWREQUIRED = 30,
		}

		private readonly List<ResultItem> m_items = new List<ResultItem>();

		public Result()
		{
			m_items.Add(new ResultItem(0, ResultSeverity.Information, null));
		}

		public Result(long code, ResultSeverity severity, string message)
		{
			m_items.Add(new ResultItem(code, severity, message));
		}

		public Result(long code, ResultSeverity severity, global::System.Exception exception)
		{
			m_items.Add(new ResultItem(code, severity, exception == null ? null : exception.Message) { Exception = exception });
		}

		public Result(long code, ResultSeverity severity, string message, global::System.Exception exception)
		{
			m_items.Add(new ResultItem(code, severity, message) { Exception = exception });
		}

		public Result(long code, ResultSeverity severity, object source, string message)
		{
			m_items.Add(new ResultItem(code, severity, message) { Source = source });
		}

		public Result(long code, ResultSeverity severity, string message, string detail)
		{
			m_items.Add(new ResultItem(code, severity, message) { Detail = detail });
		}

		public Result(long code, ResultSeverity severity, Localizer localizer, string message)
		{
			m_items.Add(new ResultItem(code, severity, message) { Localizer = localizer });
		}

		/// <summary>TraceLevel form: Error → Error, Warning → Warning, Info/Verbose/Off → Information.</summary>
		public Result(long code, global::System.Diagnostics.TraceLevel level, string message)
		{
			m_items.Add(new ResultItem(code, FromTraceLevel(level), message));
		}

		/// <summary>Code and message only: an error.</summary>
		public Result(long code, string message)
		{
			m_items.Add(new ResultItem(code, ResultSeverity.Error, message));
		}

		/// <summary>Code, message, severity.</summary>
		public Result(long code, string message, ResultSeverity severity)
		{
			m_items.Add(new ResultItem(code, severity, message));
		}

		/// <summary>Form with the area (component) number first and the result code second.</summary>
		public Result(long area, ulong code, string message, ResultSeverity severity)
		{
			m_items.Add(new ResultItem((long)code, severity, message) { Source = area });
		}

		/// <summary>A new success result (one item, code 0).</summary>
		public static Result Success
		{
			get { return new Result(); }
		}

		/// <summary>A new "no data found" result: counts as success, IsNoDataFound is true.</summary>
		public static Result NoDataFound
		{
			get { return new Result(NO_DATA_FOUND_CODE, ResultSeverity.Information, "No data found"); }
		}

		public ResultItem this[int index]
		{
			get { return m_items[index]; }
		}

		public IList<ResultItem> Items
		{
			get { return m_items.AsReadOnly(); }
		}

		public bool IsSuccess
		{
			get
			{
				foreach (ResultItem item in m_items)
				{
					if (IsFailing(item.Severity))
					{
						return false;
					}
				}
				return true;
			}
		}

		public bool HasFailed
		{
			get { return !IsSuccess; }
		}

		public bool IsNoDataFound
		{
			get
			{
				foreach (ResultItem item in m_items)
				{
					if (item.Code == NO_DATA_FOUND_CODE)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>Code of the first item.</summary>
		public CodeValue Code
		{
			get { return m_items[0].Code; }
		}

		/// <summary>Worst severity of all items (first one wins among equals).</summary>
		public ResultSeverity Severity
		{
			get
			{
				ResultItem worst = m_items[0];
				foreach (ResultItem item in m_items)
				{
					if (Rank(item.Severity) > Rank(worst.Severity))
					{
						worst = item;
					}
				}
				return worst.Severity;
			}
		}

		/// <summary>Appends the items of <paramref name="other"/> to this result and returns this result.</summary>
		public Result Add(Result other)
		{
			if (ReferenceEquals(other, null))
			{
				return this;
			}
			AppendItems(other.m_items);
			return this;
		}

		/// <summary>Appends one item to this result and returns this result.</summary>
		public Result Add(long code, ResultSeverity severity, string message)
		{
			return Add(new Result(code, severity, message));
		}

		public static Result operator +(Result a, Result b)
		{
			Result sum = new Result();
			if (!ReferenceEquals(a, null))
			{
				sum.AppendItems(a.m_items);
			}
			if (!ReferenceEquals(b, null))
			{
				sum.AppendItems(b.m_items);
			}
			return sum;
		}

		/// <summary>Equal when both are null, or both have the same Code.</summary>
		public static bool operator ==(Result a, Result b)
		{
			if (ReferenceEquals(a, b))
			{
				return true;
			}
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
			{
				return false;
			}
			return (long)a.Code == (long)b.Code;
		}

		public static bool operator !=(Result a, Result b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return this == (obj as Result);
		}

		public override int GetHashCode()
		{
			return Code.GetHashCode();
		}

		public override string ToString()
		{
			return Converter.ResultToString(this);
		}

		/// <summary>True for the severities that make a result fail.</summary>
		public static bool IsFailing(ResultSeverity severity)
		{
			switch (severity)
			{
				case ResultSeverity.Information:
				case ResultSeverity.Info:
				case ResultSeverity.Warning:
				case ResultSeverity.WARNING:
					return false;
				default:
					return true;
			}
		}

		private static int Rank(ResultSeverity severity)
		{
			switch (severity)
			{
				case ResultSeverity.Information:
				case ResultSeverity.Info:
					return 0;
				case ResultSeverity.Warning:
				case ResultSeverity.WARNING:
					return 1;
				case ResultSeverity.ValidationError:
				case ResultSeverity.UserCorrectable:
				case ResultSeverity.Insufficient:
				case ResultSeverity.Hidden:
				case ResultSeverity.Deferred:
					return 2;
				case ResultSeverity.Severe:
				case ResultSeverity.MajorError:
				case ResultSeverity.SystemError:
					return 4;
				case ResultSeverity.Critical:
				case ResultSeverity.Serious:
				case ResultSeverity.High:
					return 5;
				case ResultSeverity.Fatal:
				case ResultSeverity.FatalError:
				case ResultSeverity.kFatal:
				case ResultSeverity.UNRECOVERABLE:
					return 6;
				case ResultSeverity.Stop:
				case ResultSeverity.Halting:
					return 7;
				default:
					return 3;
			}
		}

		private static ResultSeverity FromTraceLevel(global::System.Diagnostics.TraceLevel level)
		{
			switch (level)
			{
				case global::System.Diagnostics.TraceLevel.Error:
					return ResultSeverity.Error;
				case global::System.Diagnostics.TraceLevel.Warning:
					return ResultSeverity.Warning;
				default:
					return ResultSeverity.Information;
			}
		}

		private void AppendItems(List<ResultItem> items)
		{
			List<ResultItem> incoming = new List<ResultItem>(items);
			foreach (ResultItem item in incoming)
			{
				if (item.IsPlainSuccess)
				{
					// a success item adds nothing; keep it only while the result is empty
					continue;
				}
				m_items.RemoveAll(i => i.IsPlainSuccess);
				m_items.Add(item);
			}
			if (m_items.Count == 0)
			{
				m_items.Add(new ResultItem(0, ResultSeverity.Information, null));
			}
		}
	}
}
