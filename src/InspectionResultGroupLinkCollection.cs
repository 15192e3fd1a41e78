namespace Welririx.CDR.Planning {
   using System;
   using System.Runtime.Serialization;
   
   /// <summary>
   ///  A collection of InspectionResultGroupLink objects<br/>
   /// </summary>
   [Serializable()]
   public class InspectionResultGroupLinkCollection : InspectionResultGroupLinkCollectionBase, IInspectionResultGroupLinkCollection {
      
      /// <summary>
      /// <para><b>Generated Component: - </b> Default Constructor for <see cref="InspectionResultGroupLinkCollection"/> that can
      ///  be called by inherited components<br/></para><br/>
      /// </summary>
      public InspectionResultGroupLinkCollection() :
            base() {
      }
      
      /// <summary>
      /// <para><b>Generated Component: - </b> Default deserialization constructor for <see cref="InspectionResultGroupLinkCollection"/> ///  that can be called by inherited components <br/></para><br/>
      /// </summary>
      /// <param name="info">Deserialization information</param>
      /// <param name="context">Serialization stream container details</param>
      public InspectionResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : 
            base(info, context) {
      }
   }
}
