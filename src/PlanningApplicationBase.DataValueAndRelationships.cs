/*
 * Reads field values of a planning application record by column name, and describes how its key
 * columns link to other tables. GetDataValue upper-cases the requested name. It loads the record
 * through LoadByKey when CanAutoLoad permits, then returns the matching member of the shared
 * _planningApplicationBaseData object, and hands names it does not know to the base Component.
 * GetFKRelationships is static and fills a caller-supplied RelationPool with one CRelation per
 * foreign key. It adds only entries whose pool key is not yet present, so it can run repeatedly
 * against the same pool. Every FromKey column used there is also a name GetDataValue answers for.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This object represents the Properties and Methods of a PLANAPPL.
	/// </summary>
	public abstract partial class PlanningApplicationBase : Welririx.Core.Business.Component, IPlanningApplicationBase
	{
#region Getters / Property Bag

		/// <summary>
		/// Returns the value of one column, chosen by name without regard to case: "apno", "ApNo"
		/// and "APNO" all reach the APNO case. A null name throws a NullReferenceException at the
		/// ToUpper call before any lookup happens. The result is typed as object, so callers must
		/// cast it to the type of the data member they asked for.
		/// </summary>
		public override object GetDataValue(string name)
		{
				// Every branch below assigns this, so null is returned only when the selected data
				// member itself holds null or the base lookup returns null.
				object oRetValue = null;

				// Only the switch sees the upper-cased text; CanAutoLoad and base.GetDataValue
				// still receive the caller's original spelling of name.
				switch (name.ToUpper())
				{
					case "ACTLVLTN":
						// Most cases follow this pattern. CanAutoLoad decides, given the column
						// name, whether the record must be fetched first, and LoadByKey fills
						// _planningApplicationBaseData before the member is read. Without the
						// call, an unloaded object would return whatever the data object held
						// before loading. Whether a later read loads again is decided by
						// CanAutoLoad, not by this method.
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.ACTLVLTN;
						break;
					case "ADDBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.ADDBY;
						break;
					case "ADDDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.ADDDTTM;
						break;
					// ADDRKEY is the source column of FK_PLANAPPL_ADDRKEY in GetFKRelationships;
					// renaming it here without changing the FromKey there would leave the
					// relationship naming a column this method no longer answers for.
					case "ADDRKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.ADDRKEY;
						break;
					// APBY, together with APRVBY, COOBY, FINBY, STATBY and TMPCOOBY, is linked in
					// GetFKRelationships to EMPID in Resources.EMPLOYEE; ADDBY and MODBY have no
					// such relationship.
					case "APBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APBY;
						break;
					case "APDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APDTTM;
						break;
					case "APKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APKEY;
						break;
					case "APNO":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APNO;
						break;
					case "APPLANDEFNKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APPLANDEFNKEY;
						break;
					// APPLANKEY skips the auto-load check, so reading it never triggers LoadByKey
					// and returns the value currently held in memory, even on an object that has
					// not been loaded yet.
					case "APPLANKEY":
						oRetValue = _planningApplicationBaseData.APPLANKEY;
						break;
					case "APPLANPROCESSSTATEKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APPLANPROCESSSTATEKEY;
						break;
					case "APRVBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APRVBY;
						break;
					case "APRVDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.APRVDTTM;
						break;
					case "AREAUM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.AREAUM;
						break;
					case "BILLGRP":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.BILLGRP;
						break;
					case "BLDGAREA":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.BLDGAREA;
						break;
					// BLDGFLOOR and the BLDGROOM case below point at different building tables in
					// GetFKRelationships, but both join on a target column named BLDGDTLKEY.
					case "BLDGFLOOR":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.BLDGFLOOR;
						break;
					case "BLDGROOM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.BLDGROOM;
						break;
					case "CALCVLTN":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.CALCVLTN;
						break;
					// CAPACITY joins to CODE in CDR.RelationCapacity, a target outside the
					// CDR.Planning tables used by the other code-valued columns.
					case "CAPACITY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.CAPACITY;
						break;
					case "COMMENTS":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.COMMENTS;
						break;
					// Like APPLANKEY, COMMENTS_SEARCH returns the in-memory value without trying
					// to load; reading COMMENTS above may load the record, while reading this name
					// never does.
					case "COMMENTS_SEARCH":
						oRetValue = _planningApplicationBaseData.COMMENTS_SEARCH;
						break;
					case "COMPKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.COMPKEY;
						break;
					case "COMPVAL":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.COMPVAL;
						break;
					case "COOBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.COOBY;
						break;
					case "COODTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.COODTTM;
						break;
					case "DECLVLTN":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.DECLVLTN;
						break;
					case "EXPDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.EXPDTTM;
						break;
					case "FINBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.FINBY;
						break;
					case "FINDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.FINDTTM;
						break;
					case "GROUPKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.GROUPKEY;
						break;
					case "LINEARFROMFT":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.LINEARFROMFT;
						break;
					case "LINEARFROMM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.LINEARFROMM;
						break;
					case "LINEARTOFT":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.LINEARTOFT;
						break;
					case "LINEARTOM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.LINEARTOM;
						break;
					case "LOC":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.LOC;
						break;
					case "LSTACTDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.LSTACTDTTM;
						break;
					case "LSTPRNDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.LSTPRNDTTM;
						break;
					case "MODBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.MODBY;
						break;
					case "MODDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.MODDTTM;
						break;
					case "NOPAGES":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.NOPAGES;
						break;
					case "NOPLANS":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.NOPLANS;
						break;
					case "OCCUPANCYTYPE":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.OCCUPANCYTYPE;
						break;
					case "PHASENO":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PHASENO;
						break;
					// PLANAPPLSTATUS is the column linked to the planning status code table in
					// GetFKRelationships; STAT, the other status column read here, has no
					// relationship there.
					case "PLANAPPLSTATUS":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PLANAPPLSTATUS;
						break;
					case "PLANREV":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PLANREV;
						break;
					case "PRCLKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PRCLKEY;
						break;
					case "PRI":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PRI;
						break;
					case "PROJNAME":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PROJNAME;
						break;
					case "PROPKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PROPKEY;
						break;
					case "PROPOCCUPKEY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PROPOCCUPKEY;
						break;
					case "PRPSTOPDT":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PRPSTOPDT;
						break;
					case "PRPSTRTDT":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.PRPSTRTDT;
						break;
					case "STAT":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.STAT;
						break;
					case "STATBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.STATBY;
						break;
					case "STATDTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.STATDTTM;
						break;
					case "STATREAS":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.STATREAS;
						break;
					case "SUBDIVCODE":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.SUBDIVCODE;
						break;
					case "SZDESC":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.SZDESC;
						break;
					case "TMPCOOBY":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.TMPCOOBY;
						break;
					case "TMPCOODTTM":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.TMPCOODTTM;
						break;
					// WORKTYPE is the last listed column; a new column needs its own case with the
					// same auto-load line, or its name falls through to the base lookup below.
					case "WORKTYPE":
						if (CanAutoLoad(name)){ this.LoadByKey(); }
						oRetValue = _planningApplicationBaseData.WORKTYPE;
						break;

					// Names not listed above are resolved by base.GetDataValue, with the original
					// spelling; what happens to a name nobody knows is decided there.
					default:
						oRetValue = base.GetDataValue(name);
						break;
				}

			return oRetValue;
		}
		#endregion

		/// <summary>
		/// Gets the FK Relationships.
		/// </summary>
		/// <param name="oFKRelationships">A pool containing PLANAPPL Relationships.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// oResult is never reassigned, so the method returns Result.Success on every path that
			// does not throw; the result does not tell the caller how many entries were added.
			Result oResult = Result.Success;
			// Each block checks and adds under the same pool key, which is the relation's Name
			// with "1" appended: key "FK_PLANAPPL_ADDRKEY1" holds the relation named
			// "FK_PLANAPPL_ADDRKEY". The two strings in a block must match, or a second call would
			// try to add the key again. An entry already in the pool under that key is kept and
			// not replaced. A null pool throws at this first ContainsKey.
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_ADDRKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_ADDRKEY";
				// Every block sets the source to "CDR.Planning.PLANAPPL"; only ToProdFamAndTable,
				// ToKey, FromKey and sometimes CommonID vary between blocks.
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "ADDRKEY";
				oRelation.ToProdFamAndTable = "Property.ADDRESS";
				oRelation.ToKey = "ADDRKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_ADDRKEY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_APKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_APKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "APKEY";
				oRelation.ToProdFamAndTable = "CDR.AP";
				oRelation.ToKey = "APKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_APKEY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_APBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_APBY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "APBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_APBY1", oRelation);
			}

			// APPLANDEFNKEY joins a column of the same name in PLANAPPLTYPE, as ADDRKEY, APKEY,
			// COMPKEY, GROUPKEY, PRCLKEY, APPLANPROCESSSTATEKEY and PROPKEY do in their own
			// targets.
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_APPLANDEFNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_APPLANDEFNKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "APPLANDEFNKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				oRelation.ToKey = "APPLANDEFNKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_APPLANDEFNKEY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_APRVBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_APRVBY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "APRVBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_APRVBY1", oRelation);
			}

			// AREAUM is the first code-table relationship; it and the later CAPACITY,
			// OCCUPANCYTYPE, PLANAPPLSTATUS, PRI, SUBDIVCODE and WORKTYPE relationships all join
			// on a target column named CODE.
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_AREAUM1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_AREAUM";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "AREAUM";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANUNITOFMEAS";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_AREAUM1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_COMPKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_COMPKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "COMPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_COMPKEY1", oRelation);
			}

			// This pool key is named FLOOR, not BLDGFLOOR, so building it from the column name
			// would miss it; the same holds for ROOM, GROUP, STATUS, PROCESSSTATEKEY, PROPERTY and
			// OCCUPANCY below.
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_FLOOR1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_FLOOR";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "BLDGFLOOR";
				oRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
				oRelation.ToKey = "BLDGDTLKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_FLOOR1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_ROOM1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_ROOM";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "BLDGROOM";
				oRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
				oRelation.ToKey = "BLDGDTLKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_ROOM1", oRelation);
			}

			// This and the STATUS block are the only ones whose CommonID is not
			// "PlanningApplications"; here it is "PlanGroupCapacity".
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_CAPACITY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_CAPACITY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "CAPACITY";
				oRelation.ToProdFamAndTable = "CDR.RelationCapacity";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanGroupCapacity";

				oFKRelationships.Add("FK_PLANAPPL_CAPACITY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_COOBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_COOBY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "COOBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_COOBY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_FINBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_FINBY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "FINBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_FINBY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_GROUP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_GROUP";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "GROUPKEY";
				oRelation.ToProdFamAndTable = "Property.PGROUP";
				oRelation.ToKey = "GROUPKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_GROUP1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_OCCUPANCYTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_OCCUPANCYTYPE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "OCCUPANCYTYPE";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANOCCUPANCYTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_OCCUPANCYTYPE1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_PRCLKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_PRCLKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "PRCLKEY";
				oRelation.ToProdFamAndTable = "Property.PARCEL";
				oRelation.ToKey = "PRCLKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_PRCLKEY1", oRelation);
			}

			// The second exception to the shared CommonID: this relation carries
			// "PlanApplicationStatus" and joins PLANAPPLSTATUS to CODE.
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_STATUS1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_STATUS";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "PLANAPPLSTATUS";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANNINGSTATUSCODE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanApplicationStatus";

				oFKRelationships.Add("FK_PLANAPPL_STATUS1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_PRI1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_PRI";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "PRI";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPRIORITY";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_PRI1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_PROCESSSTATEKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_PROCESSSTATEKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "APPLANPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				oRelation.ToKey = "APPLANPROCESSSTATEKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_PROCESSSTATEKEY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_PROPERTY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_PROPERTY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "PROPKEY";
				oRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				oRelation.ToKey = "PROPKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_PROPERTY1", oRelation);
			}

			// PROPOCCUPKEY joins POCCUPKEY, a target column whose name differs from the source
			// column, as the employee links to EMPID and the building links to BLDGDTLKEY also do.
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_OCCUPANCY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_OCCUPANCY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "PROPOCCUPKEY";
				oRelation.ToProdFamAndTable = "Property.POCCUP";
				oRelation.ToKey = "POCCUPKEY";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_OCCUPANCY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_STATBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_STATBY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "STATBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_STATBY1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_SUBDIVCODE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_SUBDIVCODE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "SUBDIVCODE";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANSUBDIV";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_SUBDIVCODE1", oRelation);
			}

			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_TMPCOOBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_TMPCOOBY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "TMPCOOBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_TMPCOOBY1", oRelation);
			}

			// The last block. A new relationship is added by copying a block with a fresh pool
			// key, Name, FromKey, target and CommonID, keeping the key equal to the Name plus "1",
			// and giving the column a case in GetDataValue if it should be readable there.
			if(! oFKRelationships.ContainsKey("FK_PLANAPPL_WORKTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANAPPL_WORKTYPE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.FromKey = "WORKTYPE";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANWORKTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanningApplications";

				oFKRelationships.Add("FK_PLANAPPL_WORKTYPE1", oRelation);
			}

			return oResult;
		}
	}
}
