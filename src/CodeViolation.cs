        # pragma warning disable 649, 169

        using System;
        using Welririx.Core;
        using System.Runtime.Serialization;

		namespace Welririx.CDR.Planning {

			/// <summary>
			/// The CodeViolation is an instance of a Component Object. The premise of a Component is one that
			/// contains Data. Thus, CodeViolation is a single instance of the Data that
			/// resides in the PLANCODEVIOL Table. CodeViolation can be used to
			/// Add, Update and Delete instances of Data into the underlying database.
			/// 
			/// When CodeViolation is used in the Load function it becomes populated with the Data is
			/// extracted from the underlying database.
			/// </summary>
		    [CodeDefinition(IsStandardCodeDefinition = false), Serializable]
			public class CodeViolation : CodeViolationBase, ICodeViolation {
			
			   
				#region Constructors

                /// <summary>
                /// This constructor is used for deserialization. Must be explicitly invoked using the MarshalByRefObject.GetObjectData Method.
                /// </summary>
                /// <param name="info">Contains all the data needed to serialize or deserialize an object.</param>
                /// <param name="context">Describes the source and destination of a given serialized stream, and provides an additional caller-defined context.</param>
                public CodeViolation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) {
                }

                /// <summary>
                /// Primary CodeViolation Constructor
                /// </summary>
                public CodeViolation() { }
                #endregion

				#region Methods
                /// <summary>
                /// Adds this CodeViolation to the database based on the values of its properties.
                /// </summary>
                /// <returns>
                /// A Result object with the result.
                /// </returns>
                public override Welririx.Core.Result Add() {
                    // The initial Success is overwritten at once by the begin result.
                    Result r = Result.Success;
                    // The same transaction name is passed to begin, commit and rollback; the three
                    // must match for the pairing to hold.
                    r = this.BeginTransaction("A_1033_3474");

                    // If the transaction cannot begin, nothing is written and the begin failure is
                    // returned as is.
                    if (r.IsSuccess) {
                        try {
                            r = this.AddInternal();
                            if (r.IsSuccess) {
                                // A commit replaces r rather than adding to it, so a successful
                                // result from AddInternal is not kept once the commit returns.
                                r = this.CommitTransaction("A_1033_3474");
                            }
                            else {
                                // The failure from AddInternal stays in r and the rollback result
                                // is added to it, so the caller sees both.
                                r += this.RollBackTransaction("A_1033_3474");
                            }
                        } catch (Exception ex) {
                            // The catch also rolls back, so an exception from AddInternal or from
                            // the commit never leaves the transaction open; error 2031 is added
                            // after the rollback result.
                            r += this.RollBackTransaction("A_1033_3474");
                            r += new Result(2031, ResultSeverity.Severe, ex);
                        }
                    }

                    return r;
                }

                /// <summary>
                /// Updates the database based on the values of properties of this CodeViolation.
                /// </summary>
                /// <returns>
                /// A Result object with the result.
                /// </returns>
                public override Welririx.Core.Result Update() {
                    Result r = Result.Success;
                    r = this.BeginTransaction("U_1033_3474");

                    if (r.IsSuccess) {
                        try {
                            r = this.UpdateInternal();
                            if (r.IsSuccess) {
                                r = this.CommitTransaction("U_1033_3474");
                            }
                            else {
                                // The failed update result is kept and the rollback outcome is
                                // added to it.
                                r += this.RollBackTransaction("U_1033_3474");
                            }
                        } catch (Exception ex) {
                            // Same pattern as Add, but a thrown exception is reported as error
                            // 2032.
                            r += this.RollBackTransaction("U_1033_3474");
                            r += new Result(2032, ResultSeverity.Severe, ex);
                        }
                    }

                    return r;
                }

                /// <summary>
                /// Deletes the database record based on the key values of this CodeViolation.
                /// </summary>
                /// <returns>
                /// A Result object with the result.
                /// </returns>
                public override Welririx.Core.Result Delete() {
                    Result r = Result.Success;
                    // Delete runs in its own named transaction, separate from the names used by
                    // Add and Update.
                    r = this.BeginTransaction("D_1033_3474");

                    if (r.IsSuccess) {
                        try {
                            r = this.DeleteInternal();
                            if (r.IsSuccess) {
                                r = this.CommitTransaction("D_1033_3474");
                            }
                            else {
                                r += this.RollBackTransaction("D_1033_3474");
                            }
                        } catch (Exception ex) {
                            // Same pattern as Add, but a thrown exception is reported as error
                            // 2033.
                            r += this.RollBackTransaction("D_1033_3474");
                            r += new Result(2033, ResultSeverity.Severe, ex);
                        }
                    }

                    return r;
                }
				#endregion
			}
		}
