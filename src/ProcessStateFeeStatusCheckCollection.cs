using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Collection for ProcessStateFeeStatusCheck objects.
	/// </summary>
	[System.Serializable()]
	public class ProcessStateFeeStatusCheckCollection : ProcessStateFeeStatusCheckCollectionBase, IProcessStateFeeStatusCheckCollection
	{

		/// <summary>
		/// ProcessStateFeeStatusCheckCollection constructor to add serialization support.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public ProcessStateFeeStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// ProcessStateFeeStatusCheck default constructor.  Satisfies
		/// ComponentCollection interface.
		/// </summary>
		public ProcessStateFeeStatusCheckCollection() : base()
		{
		}
	}
}
