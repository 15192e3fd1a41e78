using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;



namespace Welririx.CDR.Planning {
  /// <summary>
  /// Description of the ReviewAttachment class.
  /// </summary>
  [Serializable()]
  public class ReviewAttachment : ReviewAttachmentBase, IReviewAttachment {

    /// <summary>
    /// Deserialization Ctor for ReviewAttachment.
    /// </summary>
    /// <param name="info">The SerializationInfo.</param>
    /// <param name="context">The StreamingContext.</param>
    public ReviewAttachment(SerializationInfo info, StreamingContext context) : base(info, context) {
    }


    /// <summary>
    /// Default constructor for ReviewAttachment.
    /// </summary>
    public ReviewAttachment() {


    }

    /// <summary>
    /// Adds the component
    /// </summary>
    /// <returns>A Result object indicating the status of the add.</returns>
    public override Result Add() {
      Result result = Result.Success;

      // If the transaction cannot begin, its failing Result is returned as is and no insert is
      // attempted.
      result = BeginTransaction("A_1033_3558");
      if (result.IsSuccess) {
        try {
          result = AddInternal();

          if (result.IsSuccess) {
            result = CommitTransaction("A_1033_3558");
          }
          else {
            // A failed insert keeps its own failure Result, and the rollback outcome is added to
            // it, so the original error is still reported.
            result += RollBackTransaction("A_1033_3558");
          }
        }
        catch (Exception e) {
          result += RollBackTransaction("A_1033_3558");
          result += new Result(2031, ResultSeverity.Error, e);
        }
      }

      return result;
    }


    /// <summary>
    /// Updates the component
    /// </summary>
    /// <returns>A Result object indicating the status of the update.</returns>
    public override Result Update() {
      Result result = Result.Success;

      result = BeginTransaction("U_1033_3558");
      if (result.IsSuccess) {
        try {
          result = UpdateInternal();

          if (result.IsSuccess) {
            result = CommitTransaction("U_1033_3558");
          }
          else {
            result += RollBackTransaction("U_1033_3558");
          }
        }
        catch (Exception e) {
          result += RollBackTransaction("U_1033_3558");
          result += new Result(2032, ResultSeverity.Error, e);
        }
      }

      return result;
    }


    /// <summary>
    /// Deletes the component
    /// </summary>
    /// <returns>A Result object indicating the status of the delete.</returns>
    public override Result Delete() {
      Result result = Result.Success;

      // The name passed to begin, commit and rollback is always the same string, so any change
      // must be made to all three calls.
      result = BeginTransaction("D_1033_3558");
      if (result.IsSuccess) {
        try {
          result = DeleteInternal();

          if (result.IsSuccess) {
            result = CommitTransaction("D_1033_3558");
          }
          else {
            result += RollBackTransaction("D_1033_3558");
          }
        }
        catch (Exception e) {
          result += RollBackTransaction("D_1033_3558");
          result += new Result(2033, ResultSeverity.Error, e);
        }
      }

      return result;
    }
  }
}
