/*
 * Concrete serializable collection that adds nothing to its base; both constructors only forward,
 * so the table name, key and ID columns and default values all come from the base constructors.
 */
using System ;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Welririx.CDR.Planning
{

	[Serializable()]
	public class PlanningConditionStatusCollection : PlanningConditionStatusCollectionBase, IPlanningConditionStatusCollection
	{
		public PlanningConditionStatusCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)		
		{
		}

		public PlanningConditionStatusCollection() : base()
		{
		}
	}//end of class
}//end of namespace
