using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This is a customizable class that is a collection of Department objects
	/// that can be instantiated and used as needed.
	/// </summary>
	/// <remarks>
	/// <para>Add your customizations as described in the comments of this file</para>
	/// <para>
	/// To implement this class, append or add to the 
	/// servicecomponentconfig.xml file with the following:
	/// </para>
	/// <para>&lt;component moniker="Welririx.CDR.Planning.DepartmentCollection" 
	/// file="Planning/DepartmentCollection.cs" /&gt;</para>
	/// <para>
	/// Use the following moniker to access one object instance of the collection:
	///		Welririx.CDR.Planning.DepartmentCollection
	/// </para>
	/// <para>
	/// An self-expanding array implementing the IList interface holding Department instances;
	/// </para>
	/// <para>
	/// Inherits from the base class: DepartmentCollectionBase
	/// </para>
	/// </remarks>
	[Serializable]
	public class DepartmentCollection : DepartmentCollectionBase, IDepartmentCollection
	{
		#region Constructor(s)/Destructors
		/// <summary>
		/// Constructor for Serialization
		/// </summary>
		public DepartmentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Additional New by used to initialize the info or context per customization.
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public DepartmentCollection()
			: base()
		{
			// Additional New by used to initialize the object per customization.
		}
		#endregion
		// Additional code used to custom tailor the component.
		// Add properties and methods as needed for to implement the desired behavior
	}
}
