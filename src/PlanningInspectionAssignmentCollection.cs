using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;



namespace Welririx.CDR.Planning
{
  /// <summary>
  /// A component collection representing a shapshot
  /// of the following table in the database:
  /// PLANINSPASSIGNMENT
  /// </summary>
  [Serializable]
  public class  PlanningInspectionAssignmentCollection: PlanningInspectionAssignmentCollectionBase , IPlanningInspectionAssignmentCollection
  {
    #region Constructors
    /// <summary>
    /// Constructor: Creates a new instance of the PlanningInspectionAssignmentCollection object.
    /// </summary>
    public PlanningInspectionAssignmentCollection() : base()
    { }
    #endregion
     
    #region Deserializing constructor
    ///<summary>
    /// We need to supply a custom deserialization constructor 
    /// so the object is complete when serialized.
    ///</summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public  PlanningInspectionAssignmentCollection(SerializationInfo info, StreamingContext context): base(info, context)
    { }
    #endregion 
  } 
}
