using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	public partial class PlanCopyCollection
	{
		private int m_applicationKey = NullDefault.IntDefault;

		/// <summary>
		/// Restricts the collection to the plan copies of the planning application whose CDR application has this
		/// key (Review.Add sets it): the matching planning application becomes the PlanningApplication filter.
		/// </summary>
		public int Application
		{
			get { return m_applicationKey; }
			set
			{
				m_applicationKey = value;
				int nPlanningKey = NullDefault.IntDefault;
				IPlanningApplicationCollection oApps = (IPlanningApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplicationCollection", null, UserInfo);
				if (oApps != null && value > 1)
				{
					DBOperativeCollection oWhere = new DBOperativeCollection();
					oWhere.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.Application", ComparisonOperator.Equal, value));
					if (oApps.Load(oWhere).IsSuccess)
					{
						foreach (IPlanningApplication oApp in oApps)
						{
							nPlanningKey = oApp.PlanningApplicationKey;
							break;
						}
					}
				}
				this.PlanningApplication = nPlanningKey;
			}
		}
	}
}
