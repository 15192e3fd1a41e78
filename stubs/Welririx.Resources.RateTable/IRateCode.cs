// Stand-in for Welririx.Resources.RateTable's IRateCode (other module): the rate code a fee type version values its
// fees with. Only passed through (FeeType.ValueRateCode); nothing is called on it.
using Welririx.Core.Business;

namespace Welririx.Resources.RateTable
{
	public interface IRateCode : IComponent
	{
	}
}
