// Stand-in for Welririx.GISLib's IGISComponent (other module): the marker interface of records that can be shown on
// a map. Nothing is called through it; its implementers carry their own GPS/locate members.
namespace Welririx.GISLib
{
	public interface IGISComponent
	{
	}
}
