// Stand-in for Welririx.Core's result code holders and exceptions (framework replacement): the constants the generated
// and hand-written classes pass to Result, and the exception types they throw or read codes from.
// Codes: 28011 invalid value, 2029 not effective, 2028 invalid record, 2027 required, 2031/2032/2033 add/update/delete
// failed, 30 = "new child created / not initialised" (every alias of it has the value 30).
using System;

namespace Welririx.Core
{
	/// <summary>Common result codes. Not static, so a collection can expose a derived ResultCode.</summary>
	public class ResultCode
	{
		public const long INVALID_METHOD_ARGUMENT = 28010;
		public const long Component_ErrorInvalidValue = 28011;
		public const long COMPONENT_ERROR_INVALIDVALUE = 28011;
		public const long ComponentErrorInvalidDatatype = 28011;
		public const long Component_ErrorInvalidRecord = 2028;
		public const long COMPONENT_ERROR_CHILD_INVALIDRECORD = 2028;
		public const long Component_ErrorNotEffective = 2029;
		public const long COMPONENT_ERROR_NOT_EFFECTIVE = 2029;
		public const long COMPONENT_ERROR_PKMUSTBESET = 2027;
		public const long NO_DATA_FOUND = 30;
		public const long ComponentNotFoundInXML = 30;
		public const long RETURNNULL = 30;
		public const long Success = 30;
	}

	public static class ResultCodes
	{
		public const long DataComponent_ErrorInvalidValue = 28011;
		public const long DataComponent_RecordNotEffective = 2029;
	}

	public static class ResultIDs
	{
		public static class Errors
		{
			public const long ERRORS_SETDATAVALUE_INVALIDFORMAT = 28011;
			public const long ERRORS_INVALIDCOMPONENT = 2028;
			public const long ERRORS_INEFFECTIVE_COMPONENT = 2029;
			public const long ERRORS_EMPTYREQUIREDDATAMEMBER = 2027;
		}
	}

	public static class ResultConst
	{
		public const long COMPONENT_ERRORINVALIDVALUE = 28011;
		public const long COMPONENT_ERRORINVALIDRECORD = 2028;
		public const long COMPONENT_ERRORNOTEFFECTIVE = 2029;
	}

	public static class ComponentErrors
	{
		public const long COMPONENT_INVALID_VALUE = 28011;
		public const long ERR_NOT_WRITABLE_PROPERTY = 28012;
		/// <summary>Local string key of the invalid value message.</summary>
		public const string COMPONENT_INVALID_VALUE_STR = "Component_ErrorInvalidValue";
	}

	public static class LocalizationCommon
	{
		public static class Id
		{
			public const string ComponentErrorInvalidValue = "Component_ErrorInvalidValue";
		}
	}

	public static class CoreExceptionMessage
	{
		public const long GeneralException = 2034;
		public const long ForeignKeyViolatedError = 2035;
		public const long ApplicationError = 2036;
	}

	public static class ErrorCodes
	{
		public const long ErrorInvalidValue = 28011;
		public const long AddFailed = 2031;
		public const long UpdateFailed = 2032;
		public const long DeleteFailed = 2033;
	}

	public static class ResultConstants
	{
		public const long ERR_NOT_EFFECTIVE = 2029;
		public const long ERR_NO_ITEMS = 30;
	}

	public static class ReturnCode
	{
		public const long FKeySet = 30;
	}

	public static class RecordStatus
	{
		public const long NotFoundInDataSource = 30;
	}

	public static class CORE
	{
		public const long FAIL_CORE_ERRORS = 2037;
		public const long PROCESS_ERROR = 2038;
	}

	public static class GeneralMessages
	{
		public const long BUSINESSRULEVIOLATION = 28011;
	}

	public static class ResultStatus
	{
		public const long INVALIDARGUMENT = 28010;
	}

	public static class SystemErrors
	{
		public const long ECODE_INVALID_VALUE = 28011;
	}

	public static class MessageCodes
	{
		public const long COMPONENT_INVALIDVALUE = 28011;
	}

	public static class DesignMessages
	{
		public const long Component_ErrorInvalidValue = 28011;
	}

	public static class CoreErrorKeys
	{
		public const long ERR_COMPONENT_INVALID_VALUE = 28011;
	}

	/// <summary>System message numbers (long constants despite the name).</summary>
	public static class SystemMessageEnum
	{
		public const long SYS_0028011 = 28011;
		public const long SYS_0002029 = 2029;
		public const long SYS_4729000 = 4729000;
		public const long SYS_4729001 = 4729001;
		public const long SYS_4729002 = 4729002;
		public const long SYS_4729003 = 4729003;
	}

	/// <summary>Thrown with the Result that caused it.</summary>
	[Serializable]
	public class ResultException : global::System.Exception
	{
		public ResultException(Result result)
			: base(Converter.ResultToString(result))
		{
			Result = result;
		}

		public ResultException(string message, Result result)
			: base(message)
		{
			Result = result;
		}

		public Result Result { get; private set; }
	}

	/// <summary>A component that is not persisted yet; its code is the "new child" code 30.</summary>
	[Serializable]
	public class NotPersistedException : global::System.Exception
	{
		public const long ERRORCODE = 30;
	}

	[Serializable]
	public class CDRException : global::System.Exception
	{
		public enum ErrorCode
		{
			INVALIDPROPERTYVALUE = 28011,
			EFFECTIVENOTLOADED = 2029,
		}
	}
}

namespace Welririx.Core.Exceptions
{
	[Serializable]
	public class ComponentException : global::System.Exception
	{
		public const long ERRORCODE_COMP_INVALID_VALUE_DATATYPE = 28011;
	}
}
