/*
 * Checks every linked child record of a plan application against the database and gathers all
 * problems into one result. The override starts from the base class's result, then visits 24 child
 * references in a fixed order, and asks each non-null child to check itself in the database. A
 * failed check adds an invalid-record error naming the child, followed by the child's own result.
 * A child that passes the check is still rejected when its link column on this record is dirty and
 * the child is loaded but not effective. No problem stops the walk, so one call reports every
 * error it finds.
 */
namespace Welririx.CDR.Planning
{
    using System;
    using System.CodeDom.Compiler;

    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>
    /// Component base class that represents a PLANAPPL
    /// </summary>
    /// <remarks>
    /// WARNING: This is a generated file.  If you make changes and regenerate, any changes will be lost.
    /// Plan Application
    /// </remarks>
    public abstract partial class PlanningApplicationBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.IPlanningApplicationBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        #region Protected Members

        /// <summary>
        /// Check the children in the database for the record
        /// </summary>
        /// <returns>Result of the check</returns>
        protected override Result CheckChildrenInDatabase()
        {
            // rslt collects everything that is returned. result holds only the latest child's own
            // check and is overwritten in each block. The Success starting value of rslt is never
            // read, because the base result replaces it on the next step.
            Result rslt = Result.Success;
            Result result = Result.Success;

            // The base checks run first, so their messages come before any child error. Every
            // later step takes the return value of Add back into rslt, so each addition builds on
            // what has been gathered so far.
            rslt = base.CheckChildrenInDatabase();
            // A null child is skipped and adds no message, so an empty Address link never fails
            // here. The same holds for every block below.
            if (this.Address != null)
            {
                // The child validates itself. Its outcome decides which of the three branches
                // below runs, and the branches exclude each other.
                result = ((IComponent)this.Address).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    // A failure adds two things: an error with the Address code 337674182288344
                    // whose localized text names the child, and then the child's own result so its
                    // detail is kept. A child that fails here is never also reported as not
                    // effective.
                    rslt = rslt.Add(new Result(337674182288344L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Address" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("ADDRKEY") && !((IComponent)this.Address).IsEffective && ((IReadOnlyComponent)this.Address).IsLoaded)
                {
                    // This branch runs only when the check passed, ADDRKEY changed on this record,
                    // and Address is loaded but not effective. For example, if ADDRKEY was changed
                    // to point at a loaded record that is not effective, code 2029 is added. If
                    // ADDRKEY was unchanged, the same child falls through to the else branch and
                    // passes. So an existing link to a record that is no longer effective raises
                    // no error.
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Address" })));
                }
                else
                {
                    // On the passing path nothing is added to rslt. The same Address reference is
                    // simply stored back through this.Address.
                    this.Address = this.Address;
                }
            }

            // Application is tested on the APKEY column. Its invalid-record code is
            // 337674182288345, one higher than the Address code, and each later block continues
            // that sequence in order.
            if (this.Application != null)
            {
                // This call overwrites result, so the Address outcome now survives only as entries
                // already added to rslt.
                result = ((IComponent)this.Application).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288345L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Application" })));
                    // The order is the parent's error first, then the child's detail. This keeps
                    // each child's own messages directly after the line that names it.
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("APKEY") && !((IComponent)this.Application).IsEffective && ((IReadOnlyComponent)this.Application).IsLoaded)
                {
                    // Code 2029 is shared by every not-effective error in this method. Only the
                    // child name passed to the localized string tells one such error from another.
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Application" })));
                }
                else
                {
                    this.Application = this.Application;
                }
            }

            // The order of the blocks sets the order of messages. If Address and
            // ApplicationAddedBy both fail, the Address entries come first in rslt.
            if (this.ApplicationAddedBy != null)
            {
                result = ((IComponent)this.ApplicationAddedBy).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288346L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationAddedBy" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("APBY") && !((IComponent)this.ApplicationAddedBy).IsEffective && ((IReadOnlyComponent)this.ApplicationAddedBy).IsLoaded)
                {
                    // Because of the IsLoaded test, an ApplicationAddedBy child that is not loaded
                    // raises no not-effective error here, even when APBY changed.
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationAddedBy" })));
                }
                else
                {
                    this.ApplicationAddedBy = this.ApplicationAddedBy;
                }
            }

            // The dirty column APPLANDEFNKEY has a different name from the property
            // ApplicationType. Any change to this block must keep the column name that matches the
            // link being tested.
            if (this.ApplicationType != null)
            {
                result = ((IComponent)this.ApplicationType).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288347L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("APPLANDEFNKEY") && !((IComponent)this.ApplicationType).IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
                }
                else
                {
                    this.ApplicationType = this.ApplicationType;
                }
            }

            // The conditions are checked left to right with short-circuit evaluation. When APRVBY
            // is unchanged, IsEffective and IsLoaded on ApprovedBy are never read.
            if (this.ApprovedBy != null)
            {
                result = ((IComponent)this.ApprovedBy).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288348L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApprovedBy" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("APRVBY") && !((IComponent)this.ApprovedBy).IsEffective && ((IReadOnlyComponent)this.ApprovedBy).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "ApprovedBy" })));
                }
                else
                {
                    this.ApprovedBy = this.ApprovedBy;
                }
            }

            // AreaSizeUnitOfMeasure is tested on AREAUM and uses code 337674182288349 when its
            // database check fails.
            if (this.AreaSizeUnitOfMeasure != null)
            {
                result = ((IComponent)this.AreaSizeUnitOfMeasure).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288349L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AreaSizeUnitOfMeasure" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("AREAUM") && !((IComponent)this.AreaSizeUnitOfMeasure).IsEffective && ((IReadOnlyComponent)this.AreaSizeUnitOfMeasure).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "AreaSizeUnitOfMeasure" })));
                }
                else
                {
                    this.AreaSizeUnitOfMeasure = this.AreaSizeUnitOfMeasure;
                }
            }

            // Asset is tested on the COMPKEY column, whose name does not follow the property name.
            if (this.Asset != null)
            {
                result = ((IComponent)this.Asset).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288350L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Asset" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("COMPKEY") && !((IComponent)this.Asset).IsEffective && ((IReadOnlyComponent)this.Asset).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Asset" })));
                }
                else
                {
                    this.Asset = this.Asset;
                }
            }

            // BuildingFloor and BuildingRoom are checked separately. One call can add errors for
            // both, four Add calls in total if both fail their database checks.
            if (this.BuildingFloor != null)
            {
                result = ((IComponent)this.BuildingFloor).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288351L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BuildingFloor" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("BLDGFLOOR") && !((IComponent)this.BuildingFloor).IsEffective && ((IReadOnlyComponent)this.BuildingFloor).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingFloor" })));
                }
                else
                {
                    this.BuildingFloor = this.BuildingFloor;
                }
            }

            // BuildingRoom uses BLDGROOM and code 337674182288352, independent of the outcome of
            // BuildingFloor above.
            if (this.BuildingRoom != null)
            {
                result = ((IComponent)this.BuildingRoom).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288352L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BuildingRoom" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("BLDGROOM") && !((IComponent)this.BuildingRoom).IsEffective && ((IReadOnlyComponent)this.BuildingRoom).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingRoom" })));
                }
                else
                {
                    this.BuildingRoom = this.BuildingRoom;
                }
            }

            // Capacity is a child reference that is validated like the others, tested on the
            // CAPACITY column with code 337674182288353.
            if (this.Capacity != null)
            {
                result = ((IComponent)this.Capacity).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288353L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Capacity" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("CAPACITY") && !((IComponent)this.Capacity).IsEffective && ((IReadOnlyComponent)this.Capacity).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Capacity" })));
                }
                else
                {
                    this.Capacity = this.Capacity;
                }
            }

            // COOIssuedBy is tested on COOBY. TemporaryCOOIssuedBy further down is a separate link
            // with its own column and code.
            if (this.COOIssuedBy != null)
            {
                result = ((IComponent)this.COOIssuedBy).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288354L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "COOIssuedBy" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("COOBY") && !((IComponent)this.COOIssuedBy).IsEffective && ((IReadOnlyComponent)this.COOIssuedBy).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "COOIssuedBy" })));
                }
                else
                {
                    this.COOIssuedBy = this.COOIssuedBy;
                }
            }

            // FinalizedBy is tested on FINBY. A failure here does not stop the later children from
            // being checked.
            if (this.FinalizedBy != null)
            {
                result = ((IComponent)this.FinalizedBy).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288355L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FinalizedBy" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("FINBY") && !((IComponent)this.FinalizedBy).IsEffective && ((IReadOnlyComponent)this.FinalizedBy).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "FinalizedBy" })));
                }
                else
                {
                    this.FinalizedBy = this.FinalizedBy;
                }
            }

            // GroupKey is a child reference checked in the database, and its dirty test uses
            // GROUPKEY.
            if (this.GroupKey != null)
            {
                result = ((IComponent)this.GroupKey).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288356L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "GroupKey" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("GROUPKEY") && !((IComponent)this.GroupKey).IsEffective && ((IReadOnlyComponent)this.GroupKey).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "GroupKey" })));
                }
                else
                {
                    this.GroupKey = this.GroupKey;
                }
            }

            // OccupancyType uses OCCUPANCYTYPE and code 337674182288357. It is independent of
            // PropertyOccupancyKey, which is checked later.
            if (this.OccupancyType != null)
            {
                result = ((IComponent)this.OccupancyType).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288357L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "OccupancyType" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("OCCUPANCYTYPE") && !((IComponent)this.OccupancyType).IsEffective && ((IReadOnlyComponent)this.OccupancyType).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "OccupancyType" })));
                }
                else
                {
                    this.OccupancyType = this.OccupancyType;
                }
            }

            // Parcel is tested on PRCLKEY and uses code 337674182288358 when its database check
            // fails.
            if (this.Parcel != null)
            {
                result = ((IComponent)this.Parcel).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288358L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Parcel" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("PRCLKEY") && !((IComponent)this.Parcel).IsEffective && ((IReadOnlyComponent)this.Parcel).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Parcel" })));
                }
                else
                {
                    this.Parcel = this.Parcel;
                }
            }

            // PlanApplicationStatus uses PLANAPPLSTATUS. A status changed to a loaded record that
            // is not effective adds code 2029 with this child's name.
            if (this.PlanApplicationStatus != null)
            {
                result = ((IComponent)this.PlanApplicationStatus).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288359L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PlanApplicationStatus" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("PLANAPPLSTATUS") && !((IComponent)this.PlanApplicationStatus).IsEffective && ((IReadOnlyComponent)this.PlanApplicationStatus).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "PlanApplicationStatus" })));
                }
                else
                {
                    this.PlanApplicationStatus = this.PlanApplicationStatus;
                }
            }

            // Priority is tested on the short column name PRI and uses code 337674182288360.
            if (this.Priority != null)
            {
                result = ((IComponent)this.Priority).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288360L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Priority" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("PRI") && !((IComponent)this.Priority).IsEffective && ((IReadOnlyComponent)this.Priority).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Priority" })));
                }
                else
                {
                    this.Priority = this.Priority;
                }
            }

            // ProcessState is tested on APPLANPROCESSSTATEKEY, another column whose name differs
            // from its property.
            if (this.ProcessState != null)
            {
                result = ((IComponent)this.ProcessState).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288361L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ProcessState" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("APPLANPROCESSSTATEKEY") && !((IComponent)this.ProcessState).IsEffective && ((IReadOnlyComponent)this.ProcessState).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "ProcessState" })));
                }
                else
                {
                    this.ProcessState = this.ProcessState;
                }
            }

            // Property uses PROPKEY and code 337674182288362. PropertyOccupancyKey next is
            // validated on its own.
            if (this.Property != null)
            {
                result = ((IComponent)this.Property).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288362L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Property" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("PROPKEY") && !((IComponent)this.Property).IsEffective && ((IReadOnlyComponent)this.Property).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Property" })));
                }
                else
                {
                    this.Property = this.Property;
                }
            }

            // PropertyOccupancyKey uses PROPOCCUPKEY and code 337674182288363. A failed Property
            // check above does not skip it.
            if (this.PropertyOccupancyKey != null)
            {
                result = ((IComponent)this.PropertyOccupancyKey).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288363L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PropertyOccupancyKey" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("PROPOCCUPKEY") && !((IComponent)this.PropertyOccupancyKey).IsEffective && ((IReadOnlyComponent)this.PropertyOccupancyKey).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "PropertyOccupancyKey" })));
                }
                else
                {
                    this.PropertyOccupancyKey = this.PropertyOccupancyKey;
                }
            }

            // StatusBy is tested on STATBY and uses code 337674182288364.
            if (this.StatusBy != null)
            {
                result = ((IComponent)this.StatusBy).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288364L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StatusBy" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("STATBY") && !((IComponent)this.StatusBy).IsEffective && ((IReadOnlyComponent)this.StatusBy).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "StatusBy" })));
                }
                else
                {
                    this.StatusBy = this.StatusBy;
                }
            }

            // SubDivision is tested on the SUBDIVCODE column and uses code 337674182288365.
            if (this.SubDivision != null)
            {
                result = ((IComponent)this.SubDivision).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288365L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SubDivision" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("SUBDIVCODE") && !((IComponent)this.SubDivision).IsEffective && ((IReadOnlyComponent)this.SubDivision).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "SubDivision" })));
                }
                else
                {
                    this.SubDivision = this.SubDivision;
                }
            }

            // TemporaryCOOIssuedBy uses TMPCOOBY and code 337674182288366, separate from
            // COOIssuedBy and its COOBY column.
            if (this.TemporaryCOOIssuedBy != null)
            {
                result = ((IComponent)this.TemporaryCOOIssuedBy).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288366L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TemporaryCOOIssuedBy" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("TMPCOOBY") && !((IComponent)this.TemporaryCOOIssuedBy).IsEffective && ((IReadOnlyComponent)this.TemporaryCOOIssuedBy).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "TemporaryCOOIssuedBy" })));
                }
                else
                {
                    this.TemporaryCOOIssuedBy = this.TemporaryCOOIssuedBy;
                }
            }

            // WorkType is the last of the 24 children. Its invalid-record code, 337674182288367,
            // closes the sequence that began at 337674182288344 for Address.
            if (this.WorkType != null)
            {
                result = ((IComponent)this.WorkType).CheckInDatabase();
                if (!result.IsSuccess)
                {
                    rslt = rslt.Add(new Result(337674182288367L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "WorkType" })));
                    rslt = rslt.Add(result);
                }
                else if (this.IsDirty("WORKTYPE") && !((IComponent)this.WorkType).IsEffective && ((IReadOnlyComponent)this.WorkType).IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "WorkType" })));
                }
                else
                {
                    this.WorkType = this.WorkType;
                }
            }

            // rslt holds the base result, then in block order two additions for each child that
            // failed its database check and one for each ineffective changed link. If all 24
            // children fail their checks, 48 Add calls are made.
            return rslt;
        }
        #endregion Protected Members
    }
}
