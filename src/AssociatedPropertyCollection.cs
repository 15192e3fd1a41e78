using System;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// A Collection of AssociatedProperties
	/// </summary>
	[Serializable]
	public class AssociatedPropertyCollection : AssociatedPropertyCollectionBase, IAssociatedPropertyCollection
	{
		/// <summary>
		/// Initializes a AssociatedPropertyCollection object
		/// </summary>
		public AssociatedPropertyCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Initializes a AssociatedPropertyCollection object
		/// </summary>
		public AssociatedPropertyCollection() {}

		///<summary>
		///Gets the next available (new) (unused)/(unreserved) AssociatedPropertyKey to be used, if available
		///</summary>
		[ClientVisibility(Level = ClientVisibility.VisibilityLevel.VctClientTIVerbsOnly)]
		public int NextAvailableKey
		{
			get
			{
				// An empty collection yields 1.
				int iReturn = 1;
				foreach (IAssociatedProperty property in this)
				{
					// Each key at or above the running value pushes it one past that key, so the
					// result is one more than the largest key, never below 1. Keys 3, 7, 5 give 8;
					// keys 0 and -2 give 1. Gaps below the largest key are never reused.
					iReturn = property.AssociatedPropertyKey >= iReturn ? property.AssociatedPropertyKey + 1 : iReturn;
				}
				return iReturn;
			}
		}
	}
}
