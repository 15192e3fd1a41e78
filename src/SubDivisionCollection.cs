namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;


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
