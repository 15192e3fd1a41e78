using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class provides functionality for the <see cref="Welririx.CDR.Planning.ApplicationDetailLog"/> business component when used in collection form.
	/// </summary>
	[Serializable()]
	public class ApplicationDetailLogCollection : ApplicationDetailLogCollectionBase, IApplicationDetailLogCollection
	{
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		public ApplicationDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Default initializer
		/// </summary>
		public ApplicationDetailLogCollection() : base()
		{
		}
	}
}
