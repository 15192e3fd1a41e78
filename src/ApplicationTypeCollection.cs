namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// <para> A <see cref="ApplicationTypeCollection"/> represents a collection of <see cref="Welririx.CDR.Planning.ApplicationType" /> objects associated
	/// with the database. This component represents an association with records in the <c>PLANAPPLTYPE</c> database table</para>
	/// </summary>
	[Serializable]
	public class ApplicationTypeCollection : Welririx.CDR.Planning.ApplicationTypeCollectionBase, IApplicationTypeCollection
	{
		#region Serialization Constructors

		/// <summary>
		/// Constructs the base object from values in the <see cref="SerializationInfo" /> and <see cref="StreamingContext" />.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo" /> instance containing all of the information required to rehydrate or unmarshal the object.</param>
		/// <param name="context">The <see cref="StreamingContext" /> for deserialization.</param>
		public ApplicationTypeCollection (SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}	
	
		#endregion Serialization Constructors
		
		#region Constructors
		/// <summary>
		/// Constructs the component with default preset data
		/// </summary>
		public ApplicationTypeCollection () : base() {}

		#endregion Constructors
    }
}
