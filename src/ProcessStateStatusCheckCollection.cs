namespace Welririx.CDR.Planning
{
  #region Using Directives

  using System;
  using System.Runtime.Serialization;

  #endregion

  /// <summary>
  ///   Class <code>ProcessStateStatusCheckCollection</code> 
  /// represents a non-obsolete component for storing a collection of ProcessStateStatusCheck objects.  
  /// It either provides or inherits all data properties and methods
  /// required for working with PLANPROCSTATECHECK data entities.  
  /// </summary>
  /// 
  [Serializable()]
  public class ProcessStateStatusCheckCollection : ProcessStateStatusCheckCollectionBase, IProcessStateStatusCheckCollection
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    /// <param name="info">A SerializationInfo object to use to construct your instance of ProcessStateStatusCheckCollection.</param>
    /// <param name="context">A StreamingContext object to use to construct your instance of ProcessStateStatusCheckCollection.</param>
    public ProcessStateStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
    
    /// <summary>
    /// Creates an instance of the ProcessStateStatusCheckCollection class.
    /// </summary>
    public ProcessStateStatusCheckCollection() : base()
    {}
    #endregion
  }
}
