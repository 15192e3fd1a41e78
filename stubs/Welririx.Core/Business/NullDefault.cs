// Stand-in for Welririx.Core.Business.NullDefault (framework replacement): the values that stand for "no value"
// in the generated data classes (a column holding one of these is stored as NULL).
using System;

namespace Welririx.Core.Business
{
	public static class NullDefault
	{
		public const int IntDefault = int.MinValue;
		public const short ShortDefault = short.MinValue;
		public const long LongDefault = long.MinValue;
		public const double DoubleDefault = double.MinValue;
		public const decimal DecimalDefault = decimal.MinValue;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		/// <summary>The "no value" of a field type (used when a NULL is read from the database).</summary>
		public static object For(Type type)
		{
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(short)) return ShortDefault;
			if (type == typeof(long)) return LongDefault;
			if (type == typeof(double)) return DoubleDefault;
			if (type == typeof(decimal)) return DecimalDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			if (type == typeof(string)) return StringDefault;
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}
	}
}
