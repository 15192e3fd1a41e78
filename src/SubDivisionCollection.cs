namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.History;
	using Welririx.Core.Business;
	using Welririx.Core.Collections;
	using Welririx.Core.Collections.Schema;
	using Welririx.Core.Data.Querying;
	using Welririx.Core.Data.Schema.Sort;
	using Welririx.Core.Collections.Sorting;
	using Welririx.Core.Data.Schema.Filter;
	using Welririx.Core.Security.Provider;


	/// <summary>This is the generated SubDivisionCollection class</summary>
	[Serializable()]
	public class SubDivisionCollection : 
		SubDivisionCollectionBase, 
		ISubDivisionCollection
	{

    #region Constructors
		
		/// <summary>Constructor for the SubDivisionCollection</summary>    		
		public SubDivisionCollection() : 
			base()
		{
		}


    /// <summary>The SubDivisionCollection for serialization</summary>
    /// <param name="info">The Serialization info for the object</param>
    /// <param name="context">The Streaming context for the object</param>
    public SubDivisionCollection(
      SerializationInfo info, 
      StreamingContext context) : 
      base (info, context)
    {
    }

    #endregion

	}
}
