// Stand-in for Welririx.CDR.CodeEnforcement's Case (other module): a code-enforcement case (CDR_CodeEnforcement.CASEMAIN,
// key CASEKEY) on an address, parcel or property, with a status and open/close dates. CheckOpenCase finds the open
// cases of a site.
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.CodeEnforcement
{
	public interface ICaseBase : IComponent
	{
	}

	public interface ICase : ICaseBase
	{
		bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, Welririx.CDR.CDRProductFamily productFamily, bool showAll, ref DataTable dtStatus, ArrayList statusCodes);
		bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, Welririx.CDR.CDRProductFamily productFamily, bool showAll, ref DataTable dtStatus, ArrayList statusCodes);
	}

	[Serializable]
	public partial class Case : ModuleComponent<Case.CaseData>, ICase
	{
		[Serializable]
		public class CaseData : ModuleData<CaseData>
		{
			public int CASEKEY;
			public string CASENO;
			public int ADDRKEY;
			public int PRCLKEY;
			public int PROPKEY;
			public string STATUS;
			public string DESCRIPT;
			public DateTime OPENDATE;
			public DateTime CLOSEDATE;
		}

		private static SchemaTable m_SchemaTable;

		public Case() : base() { InitWithID("CASEMAIN", "CASEKEY", "CASENO"); }

		public bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, Welririx.CDR.CDRProductFamily productFamily, bool showAll,
			ref DataTable dtStatus, ArrayList statusCodes)
		{
			return CheckOpenCase(0, addressKey, parcelKey, propertyKey, productFamily, showAll, ref dtStatus, statusCodes);
		}

		/// <summary>
		/// True when a code-enforcement case is open at the site: a case on the address, parcel or property (keys above 1)
		/// that has no close date and, when <paramref name="statusCodes"/> lists any, whose status is one of them. Each open
		/// case is added to <paramref name="dtStatus"/> as a pending row; with <paramref name="showAll"/> the other cases of
		/// the site are added as successful rows too.
		/// </summary>
		public bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, Welririx.CDR.CDRProductFamily productFamily,
			bool showAll, ref DataTable dtStatus, ArrayList statusCodes)
		{
			System.Collections.Generic.List<string> where = new System.Collections.Generic.List<string>();
			if (addressKey > 1)
				where.Add("ADDRKEY = $addr");
			if (parcelKey > 1)
				where.Add("PRCLKEY = $prcl");
			if (propertyKey > 1)
				where.Add("PROPKEY = $prop");
			if (where.Count == 0)
				return false;

			SchemaTable table;
			GetSchemaTable(out table);
			string sql = "SELECT CASENO, STATUS, DESCRIPT, CLOSEDATE FROM " + SchemaRegistry.QualifiedName(table)
				+ " WHERE CASEKEY > 1 AND (" + string.Join(" OR ", where) + ") ORDER BY CASENO";
			bool found = false;
			using (Microsoft.Data.Sqlite.SqliteCommand cmd = GetProvider().CreateCommand(sql))
			{
				cmd.Parameters.AddWithValue("$addr", addressKey);
				cmd.Parameters.AddWithValue("$prcl", parcelKey);
				cmd.Parameters.AddWithValue("$prop", propertyKey);
				using (Microsoft.Data.Sqlite.SqliteDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						string caseNo = reader.IsDBNull(0) ? "" : reader.GetString(0);
						string status = reader.IsDBNull(1) ? "" : reader.GetString(1);
						string description = reader.IsDBNull(2) ? "" : reader.GetString(2);
						bool closed = !reader.IsDBNull(3) && reader.GetString(3).Trim().Length > 0;
						bool open = !closed && (statusCodes == null || statusCodes.Count == 0 || ContainsStatus(statusCodes, status));
						found |= open;
						if (open || showAll)
							AddStatusRow(ref dtStatus, open, caseNo, status, description, statusCheckKey);
					}
				}
			}
			return found;
		}

		private static bool ContainsStatus(ArrayList statusCodes, string status)
		{
			foreach (object code in statusCodes)
			{
				if (code != null && string.Equals(code.ToString().Trim(), status.Trim(), StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		private static void AddStatusRow(ref DataTable dtStatus, bool open, string caseNo, string status, string description, int statusCheckKey)
		{
			if (dtStatus == null)
				dtStatus = new DataTable();
			foreach (string name in new string[] { "gcStatus", "gcTitle", "gcItemDescription", "gcItemStatus", "gcType", "gcKey", "gcDPDesc", "ProcessStateStatusCheckKey" })
			{
				if (!dtStatus.Columns.Contains(name))
					dtStatus.Columns.Add(name, typeof(string));
			}
			DataRow row = dtStatus.NewRow();
			row["gcStatus"] = open ? "** Pending **" : "Successful";
			row["gcTitle"] = "N";
			row["gcItemDescription"] = "Case " + caseNo + (description.Length > 0 ? " - " + description : "");
			row["gcItemStatus"] = status;
			row["gcType"] = "Open Case";
			row["gcKey"] = caseNo;
			row["gcDPDesc"] = "";
			row["ProcessStateStatusCheckKey"] = statusCheckKey.ToString();
			dtStatus.Rows.Add(row);
		}

		public override void SetDefaultValues()
		{
			_data.CASEKEY = NullDefault.IntDefault;
			_data.CASENO = NullDefault.StringDefault;
			_data.ADDRKEY = 1;
			_data.PRCLKEY = 1;
			_data.PROPKEY = 1;
			_data.STATUS = NullDefault.StringDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			_data.OPENDATE = NullDefault.DateTimeDefault;
			_data.CLOSEDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("CASEMAIN", "CDR_CodeEnforcement", "Case", "CDR.CodeEnforcement", "Welririx.CDR.CodeEnforcement.Case", false);
				ModuleSchema.Col(t, "CASEKEY", "CaseKey", "I", true);
				ModuleSchema.Col(t, "CASENO", "CaseNumber", "V");
				ModuleSchema.Col(t, "ADDRKEY", "Address", "I", false, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				ModuleSchema.Col(t, "PRCLKEY", "Parcel", "I", false, "Property.PARCEL", "PRCLKEY", "Property.Parcel");
				ModuleSchema.Col(t, "PROPKEY", "PropertyKey", "I", false, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				ModuleSchema.Col(t, "STATUS", "Status", "V");
				ModuleSchema.Col(t, "DESCRIPT", "Description", "V");
				ModuleSchema.Col(t, "OPENDATE", "OpenDate", "T");
				ModuleSchema.Col(t, "CLOSEDATE", "CloseDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
