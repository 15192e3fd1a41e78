/*
 * Gathers review detail column names as string constants whose values exactly match their
 * identifiers, so callers can name those columns without literal strings.
 */
namespace Welririx.CDR.Planning
{
	/// <summary>Column names of the review detail table (PLANREVIEWDETAIL) used by ReviewDetailBase.</summary>
	public static class DataCols
	{
		/// <summary>
		/// All nine constants follow one pattern: the upper-case column name serves as both
		/// identifier and value.
		/// </summary>
		public const string ADDBY = "ADDBY";
		public const string ADDDTTM = "ADDDTTM";
		public const string APPLANREVDTLKEY = "APPLANREVDTLKEY";
		public const string APPLANREVDTLTYPEKEY = "APPLANREVDTLTYPEKEY";
		public const string APPLANREVIEWKEY = "APPLANREVIEWKEY";
		public const string COMMENTS = "COMMENTS";
		public const string COMMENTS_SEARCH = "COMMENTS_SEARCH";
		public const string MODBY = "MODBY";
		public const string MODDTTM = "MODDTTM";
	}
}
