using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Data.SqlFilter;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Typed collection of inspection details. Its loading and filtering come from the generated
	/// base class, keyed by inspection and detail type.
	/// </summary>
	[Serializable]
	public class InspectionDetailCollection : InspectionDetailCollectionBase, IInspectionDetailCollection
	{
    #region "Constructors / Destructors"
		public InspectionDetailCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
			
		public InspectionDetailCollection() : base() {}
	  #endregion
	}
}
