namespace Welririx.CDR.Planning
{
   using System;
   using System.Runtime.Serialization;

   /// <summary>
   /// The HearingDetailLogCollection component is a collection of HearingDetailLog components.
   /// </summary>
   [Serializable]
   public class HearingDetailLogCollection : HearingDetailLogCollectionBase,
                                             Welririx.CDR.Planning.IHearingDetailLogCollection
   {
      #region Public Constructors

      /// <summary>
      /// Constructor needed for serialization or .NET Remoting
      /// </summary>
      /// <param name="info">A serialization information object.</param>
      /// <param name="context">A serialization context object.</param>
      public HearingDetailLogCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

      /// <summary>
      /// Default Constructor
      /// </summary>
      public HearingDetailLogCollection() : base()
      {
      }
      #endregion
   }
}
