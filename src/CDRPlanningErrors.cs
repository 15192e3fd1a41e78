namespace Welririx.CDR.Planning
{
	/// <summary>Result codes of the application detail operations.</summary>
	public enum CDRPlanningErrors : long
	{
		ERR_ADD_APPLDTL = 3900001,
		ERR_UPDATE_APPLDTL = 3900002,
		ERR_DELETE_APPLDTL = 3900003,
		ERR_LIST_APPLDETAILLOG = 3900004,
		ERR_CREATE_COLL_FACILITYDETAIL = 3900005
	}
}
