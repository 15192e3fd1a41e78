using System;
using System.Data.OleDb;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Validation;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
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
