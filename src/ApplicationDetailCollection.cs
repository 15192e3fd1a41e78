using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning 
{
	/// <summary>
	/// Summary description for ApplicationDetailCollection.
	/// </summary>
	[System.Serializable]	
	public class ApplicationDetailCollection : ApplicationDetailCollectionBase, IApplicationDetailCollection
	{	
		public ApplicationDetailCollection(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		public ApplicationDetailCollection()
		{
		}

		/// <summary>
		/// This method differs from the add in feels that it is safe to be called by external processes andwill ensure
		/// that a second detail component for the same detail type (i.e Conditional, Referral... etc) cannot be added
		/// to the detail collection.
		/// </summary>
		/// <param name="o">The detail component being added to the collection.</param>
		/// <returns>The result of the operation. Success without adding if a detail of the passed in type already exists,
		/// else the result of the add.</returns>
		public Result Add(IComponent o)
		{
			Result oResult = Result.Success;

			bool bCanAdd = true;
			foreach(IApplicationDetail detail in this)
			{
				if(detail.ApplicationDetailType.ApplicationDetailTypeKey == ((IApplicationDetail)o).ApplicationDetailType.ApplicationDetailTypeKey)
				{
					bCanAdd = false;
					break;
				}
			}

			if(bCanAdd)
			{
				oResult = base.Add(o);
			}

			return oResult;
		}

		/// <summary>
		/// This method will return a detail collection that is sorted by the detail's application detail type's display order. Low numbers
		/// will appear first in the returned collection.
		/// </summary> 
		/// <param name="SortDetails">Output value to be filled with the sorted collection.</param>
		/// <returns>Result</returns>
		public Result GetSortedListByDisplayOrder(out IApplicationDetailCollection SortDetails)
		{
			Result oResult = Result.Success;
			SortDetails = null;
			SortDetails = (IApplicationDetailCollection)ServerApplication.NewComponent(
				"Welririx.CDR.Planning.ApplicationDetailCollection",UserInfo);

			ArrayList detailList = new ArrayList();

			try
			{
				// Auto paging is turned off so that enumeration and GetTotalCount see the full
				// collection; the finally block always turns it back on.
				DisableAutoPage();

				//Add the lowest value
				if(Count > 0)
				{
					if(SortDetails != null && detailList != null)
					{
						foreach(IApplicationDetail o in this)
						{
							detailList.Add(o);
						}

						int itr = 0;
						// The pass count comes from GetTotalCount rather than from
						// detailList.Count, so the number of passes depends on the two agreeing.
						int tot = GetTotalCount ();
						for(;itr < tot; itr++)
						{
							IApplicationDetail lowest = (IApplicationDetail) detailList[0];
							int index = 0;
							int cnt = detailList.Count;
							if(cnt > 1)
							{
								for(int i = 0; i < cnt; i++)
								{
									if(((IApplicationDetail)detailList[i]).ApplicationDetailType.DisplayOrder < lowest.ApplicationDetailType.DisplayOrder)
									{
										lowest = (IApplicationDetail)detailList[i];
										index = i;
									}
								}
								SortDetails.Add(lowest);
								detailList.RemoveAt(index);
							}
							else if(cnt == 1)
							{
								SortDetails.Add(lowest);
							}
						}
					}
					else
					{
						oResult = new Result(
							(long)CDRPlanningErrors.ERR_CREATE_COLL_FACILITYDETAIL,
							ResultSeverity.Error,
							"Failed to create Detail Collection.");
					}				
				}
			}
			catch(Exception e)
			{
				oResult = new Result(
					(long)CDRPlanningErrors.ERR_CREATE_COLL_FACILITYDETAIL,
					ResultSeverity.Error,
					e.Message ,
					e
					);
			}
			finally
			{
				EnableAutoPage();
			}
			return oResult;
		}
	}
}
