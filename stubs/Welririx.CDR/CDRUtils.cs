// Stand-in for the shared CDR module's configuration section and helpers (Welririx.CDR): CDRConfig (the "CDR"
// section of ServerApplication.ConfigContext: which product families need a supervisor approval for escrow payments
// and for moving all transactions to a new billing account) and CDRUtils (filter-code checks against the filter
// groups the product defines, e.g. which work types an application type allows).
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR
{
	/// <summary>The "CDR" configuration section. A family requires approval only when it is configured to.</summary>
	public class CDRConfig
	{
		private readonly HashSet<CDRProductFamily> m_escrowApproval = new HashSet<CDRProductFamily>();
		private readonly HashSet<CDRProductFamily> m_transferAllApproval = new HashSet<CDRProductFamily>();

		public CDRConfig()
		{
		}

		public bool PayWithEscrowRequiresApproval(CDRProductFamily family)
		{
			lock (m_escrowApproval)
				return m_escrowApproval.Contains(family);
		}

		public bool TransferAllAccountRequiresApproval(CDRProductFamily family)
		{
			lock (m_transferAllApproval)
				return m_transferAllApproval.Contains(family);
		}

		public void SetPayWithEscrowRequiresApproval(CDRProductFamily family, bool required)
		{
			lock (m_escrowApproval)
			{
				if (required)
					m_escrowApproval.Add(family);
				else
					m_escrowApproval.Remove(family);
			}
		}

		public void SetTransferAllAccountRequiresApproval(CDRProductFamily family, bool required)
		{
			lock (m_transferAllApproval)
			{
				if (required)
					m_transferAllApproval.Add(family);
				else
					m_transferAllApproval.Remove(family);
			}
		}
	}

	public static class CDRUtils
	{
		/// <summary>
		/// Whether <paramref name="code"/> may be used under <paramref name="parentValue"/> for a filter group type.
		/// The filter groups of that type that apply to the parent (application type code, hearing type key; all
		/// groups of the type when the parent has no group links) decide: no such group means no restriction;
		/// otherwise the code must be linked to one of them, or one of them shows all codes.
		/// </summary>
		public static bool ValidateFilterCode(CDRProductFamily family, CDRFilterCodeGroupType groupType, object parentValue, string code, UserInfo user)
		{
			if (code == null || code.Trim().Length == 0)
				return true;
			CDBProvider provider = (user ?? UserInfo.Current).UsersDefaultProvider;
			SchemaTable groups = SchemaRegistry.ForTable("PLANFILTERGRP");
			if (groups == null)
				return true;
			Dictionary<string, object> byType = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			byType["GRPTYPE"] = (int)groupType;
			Dictionary<int, bool> groupShowsAll = new Dictionary<int, bool>();
			foreach (DataRow row in Rows.Select(provider, groups, byType).Rows)
				groupShowsAll[CDRSchema.Int(row["PLANFILTERGRPKEY"])] = Convert.ToString(row["SHOWALLCODE"]) == "Y";
			if (groupShowsAll.Count == 0)
				return true;

			HashSet<int> applying = GroupsOfParent(provider, groupType, parentValue, groupShowsAll.Keys);
			if (applying.Count == 0)
				return true;
			foreach (int g in applying)
			{
				if (groupShowsAll[g])
					return true;
			}

			string childTable, childColumn;
			switch (groupType)
			{
				case CDRFilterCodeGroupType.PlanningWorkTypeByAppType:
					childTable = "PLANWORKTYPEGRPLINK";
					childColumn = "WORKTYPE";
					break;
				case CDRFilterCodeGroupType.PlanningOccTypeByAppType:
				case CDRFilterCodeGroupType.PlanningOccTypeByWrkType:
					childTable = "PLANOCCTYPEGRPLINK";
					childColumn = "OCCTYPE";
					break;
				case CDRFilterCodeGroupType.HearingResult:
					childTable = "PLANHEARRESGRPLINK";
					childColumn = "HEARRES";
					break;
				default:
					return true;
			}
			SchemaTable links = SchemaRegistry.ForTable(childTable);
			if (links == null)
				return true;
			Dictionary<string, object> byCode = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			byCode[childColumn] = code.Trim();
			foreach (DataRow row in Rows.Select(provider, links, byCode).Rows)
			{
				if (applying.Contains(CDRSchema.Int(row["FILTERGRP"])))
					return true;
			}
			return false;
		}

		/// <summary>The occupancy type must fit both the work type and the application type.</summary>
		public static bool ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily family, string applicationType, string workType, string occupancyType, UserInfo user)
		{
			return ValidateFilterCode(family, CDRFilterCodeGroupType.PlanningOccTypeByWrkType, workType, occupancyType, user)
				&& ValidateFilterCode(family, CDRFilterCodeGroupType.PlanningOccTypeByAppType, applicationType, occupancyType, user);
		}

		/// <summary>The groups (of the given ones) linked to the parent; all of them when the parent kind has no links.</summary>
		private static HashSet<int> GroupsOfParent(CDBProvider provider, CDRFilterCodeGroupType groupType, object parentValue, IEnumerable<int> candidates)
		{
			HashSet<int> all = new HashSet<int>(candidates);
			string linkTable = null, linkColumn = null;
			object linkValue = parentValue;
			if (groupType == CDRFilterCodeGroupType.PlanningWorkTypeByAppType || groupType == CDRFilterCodeGroupType.PlanningOccTypeByAppType)
			{
				linkTable = "PLANAPPLTYPEGRPLINK";
				linkColumn = "APPLTYPEKEY";
				linkValue = ApplicationTypeKey(provider, parentValue);
			}
			else if (groupType == CDRFilterCodeGroupType.HearingResult)
			{
				linkTable = "PLANHEARTYPEGRPLINK";
				linkColumn = "HEARTYPE";
			}
			SchemaTable links = linkTable != null ? SchemaRegistry.ForTable(linkTable) : null;
			if (links == null)
				return all;
			HashSet<int> linked = new HashSet<int>();
			bool anyLinks = false;
			foreach (DataRow row in Rows.Select(provider, links, new Dictionary<string, object>()).Rows)
			{
				int g = CDRSchema.Int(row["FILTERGRP"]);
				if (!all.Contains(g))
					continue;
				anyLinks = true;
				if (linkValue != null && string.Equals(Convert.ToString(row[linkColumn]), Convert.ToString(linkValue), StringComparison.OrdinalIgnoreCase))
					linked.Add(g);
			}
			return anyLinks ? linked : all;
		}

		/// <summary>An application type given by code (or key) → its key.</summary>
		private static object ApplicationTypeKey(CDBProvider provider, object parentValue)
		{
			if (parentValue is int)
				return parentValue;
			SchemaTable types = SchemaRegistry.ForTable("PLANAPPLTYPE");
			string code = Convert.ToString(parentValue);
			if (types == null || string.IsNullOrEmpty(code))
				return null;
			Dictionary<string, object> byCode = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			byCode["APTYPE"] = code;
			DataTable rows = Rows.Select(provider, types, byCode);
			return rows.Rows.Count > 0 ? CDRSchema.Int(rows.Rows[0]["APPLANDEFNKEY"]) : null;
		}
	}
}
