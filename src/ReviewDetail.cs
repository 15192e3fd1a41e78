/*
 * Saves, updates and deletes one review detail record inside a named database transaction, adding
 * related rows around each change. Add and Update run the base insert or update, then add a
 * ReviewDetailLog row holding this record's key, the current user name and the server time. Delete
 * removes any page extension record and all log rows tied to the key before deleting the record
 * itself. Each method commits only when every step reports success and otherwise rolls back, and
 * the two obsolete wrappers forward to Add and Update.
 */
#pragma warning disable 1591
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using System.Collections.Generic;

namespace Welririx.CDR.Planning
{
    [System.SerializableAttribute()]
    public class ReviewDetail : ReviewDetailBase, IReviewDetail
    {
        /// <summary>
        /// Moniker passed to ServerApplication.NewComponent to create the log row in Add and
        /// Update.
        /// </summary>
        private const string ReviewDetailLogMoniker = "Welririx.CDR.Planning.ReviewDetailLog";

        /// <summary>
        /// Rebuilds the object through the base serialization constructor; nothing extra is
        /// restored here.
        /// </summary>
        public ReviewDetail(SerializationInfo info, StreamingContext context)
            : base(info, context) {

        }

        public ReviewDetail()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the LogLabel 
        /// </summary>
        [System.Reflection.ObfuscationAttribute(Exclude = true)]
        public string LogLabel
        {
            get
            {
                // The getter returns the fixed text Log and the setter stores nothing, so an
                // assigned value is never read back.
                return "Log";
            }
            set
            {
            }
        }

        /// <summary>
        /// Inserts new record into the table in the database. Overrides <see cref="Welririx.Core.Business.Component.Add">Welririx.Core.Business.Component.Add</see>
        /// </summary>
        /// <returns>
        /// The result of the Add.</returns>
        public override Result Add()
        {
            Result result = new Result();

            // The same transaction name is used for begin, commit and both rollbacks; if the
            // transaction cannot start, nothing is inserted and the failed result is returned as
            // is.
            result = BeginTransaction("A_1033_3956");
            if (result.IsSuccess)
            {

                try
                {
                    // The log row is added only after this insert succeeds, and it reads
                    // ReviewDetailKey at that point to link back to this record.
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        IReviewDetailLog child = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, UserInfo);
                        child.ReviewDetail.ReviewDetailKey = ReviewDetailKey;
                        child.DetailLastModifiedBy = UserInfo.UserName;
                        child.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        // The log insert's result is folded into result, so the check below
                        // decides commit or rollback on both steps together.
                        result += child.Add();
                    }


                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1033_3956");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1033_3956");
                    }
                }
                catch (Exception exc)
                {
                    // An exception in the insert or log step rolls back and appends error 2031
                    // with the exception, instead of throwing to the caller.
                    result += RollBackTransaction("A_1033_3956");

                    result += new Result(2031, ResultSeverity.Error, exc);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates record in the table in the database. Overrides <see cref="Welririx.Core.Business.Component.Update">Welririx.Core.Business.Component.Update</see>
        /// </summary>
        /// <returns>
        /// The result of the Update.</returns>
        public override Result Update()
        {
            Result result = new Result();


            result = BeginTransaction("U_1033_3956");
            if (result.IsSuccess)
            {
                try
                {
                    // Same pattern as Add: a new log row is written after every successful update,
                    // so each update leaves one more log row for this key.
                    result = this.UpdateInternal();


                    if (result.IsSuccess)
                    {
                        IReviewDetailLog child = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, UserInfo);
                        child.ReviewDetail.ReviewDetailKey = ReviewDetailKey;

                        child.DetailLastModifiedBy = UserInfo.UserName;
                        child.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        result += child.Add();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1033_3956");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1033_3956");
                    }
                }
                catch (Exception exc)
                {
                    result += RollBackTransaction("U_1033_3956");

                    // Exceptions during the update or its log row are reported as error 2032 after
                    // rollback.
                    result += new Result(2032, ResultSeverity.Error, exc);

                }
            }

            return result;
        }

        /// <summary>
        /// AddReviewDetail
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewDetail()
        {
            return Add();
        }

        /// <summary>
        /// UpdateReviewDetail
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewDetail()
        {
            return Update();
        }

        public override Result Delete()
        {
            Result result = new Result();

            result = BeginTransaction("D_1033_3956");
            if (result.IsSuccess)
            {
                try
                {
                    ArrayList properties = new ArrayList();
                    AgencyPageExtensionColl oPageExtensionColl = null;

                    // review details
                    string classUri = ReviewDetailType.ClassName;
                    IEnhancedComponent extensionComponent = null;
                    // With an empty class name no extension lookup runs and result keeps the
                    // BeginTransaction outcome.
                    if (classUri.Length > 0)
                        properties.Add(classUri);

                    if (properties.Count > 0)
                    {
                        // result is overwritten by the lookup; if no extension with a child
                        // moniker comes back, the flow moves on with this result.
                        result = ServerApplication.GetPageExtensionCollection(properties, ref oPageExtensionColl);

                        if (oPageExtensionColl != null && oPageExtensionColl.List.Count > 0 && oPageExtensionColl[0].ChildMoniker.Length > 0)
                        {
                            extensionComponent = (IEnhancedComponent)ServerApplication.NewComponent(oPageExtensionColl[0].ChildMoniker, null, UserInfo);
                            if (extensionComponent != null)
                            {
                                extensionComponent.ChildProperty = oPageExtensionColl[0].ChildProperty;
                                extensionComponent.ParentProperty = oPageExtensionColl[0].ParentProperty;
                                // Loads the extension row linked to this record's key; when none
                                // exists (IsNoDataFound) there is nothing to delete and the step
                                // is skipped.
                                result = extensionComponent.LoadForParent(ReviewDetailKey);

                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    result += extensionComponent.Delete();
                                }
                            }
                        }
                    }


                    if (result.IsSuccess)
                    {
                        // Log rows carry this record's key, so all of them are loaded and deleted
                        // before DeleteInternal removes the record itself.
                        IReviewDetailLogCollection itsLogInfo = (IReviewDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewDetailLogCollection", null, UserInfo);
                        itsLogInfo.ReviewDetail = ReviewDetailKey;
                        result = itsLogInfo.Load();
                        if (result.IsSuccess)
                        {
                            try
                            {
                                foreach (IReviewDetailLog logData in itsLogInfo)
                                {
                                    // Once one log delete fails, the loop keeps iterating but
                                    // deletes no more rows, keeping that failure in result.
                                    if (result.IsSuccess)
                                    {
                                        result += logData.Delete();
                                    }
                                }
                            }
                            catch (Exception excp)
                            {
                                // An exception while deleting log rows replaces result with error
                                // 3957997, dropping earlier messages, and the rollback below
                                // follows.
                                result = new Result(3957997, ResultSeverity.Error, excp.Message, excp);
                            }

                        }

                    }


                    if (result.IsSuccess)
                    {
                        // Reached only if the extension and log steps all succeeded.
                        result = DeleteInternal();
                    }


                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1033_3956");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1033_3956");
                    }
                }
                catch (Exception exc)
                {
                    result += RollBackTransaction("D_1033_3956");

                    // Exceptions outside the inner log loop are reported as error 2033 after
                    // rollback.
                    result += new Result(2033, ResultSeverity.Error, exc);
                }
            }

            return result;
        }
    }
}
#pragma warning restore 1591
