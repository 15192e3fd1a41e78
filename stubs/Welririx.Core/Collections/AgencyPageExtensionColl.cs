// Stand-in for Welririx.Core's AgencyPageExtensionColl (framework replacement): the agency page extensions found
// for a list of class names by ServerApplication.GetPageExtensionCollection. Each names the extension component
// (ChildMoniker) and the properties that link it to its parent.
using System.Collections;

namespace Welririx.Core
{
	public class AgencyPageExtension
	{
		public AgencyPageExtension(string className, string childMoniker, string childProperty, string parentProperty)
		{
			ClassName = className;
			ChildMoniker = childMoniker;
			ChildProperty = childProperty;
			ParentProperty = parentProperty;
		}

		public string ClassName { get; private set; }
		public string ChildMoniker { get; private set; }
		public string ChildProperty { get; private set; }
		public string ParentProperty { get; private set; }
	}

	public class AgencyPageExtensionColl
	{
		private readonly ArrayList m_list = new ArrayList();

		public IList List
		{
			get { return m_list; }
		}

		public AgencyPageExtension this[int index]
		{
			get { return (AgencyPageExtension)m_list[index]; }
		}
	}
}
