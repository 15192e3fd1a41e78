/*
 * Builds the in-memory description of the PLANAPPL table on first use and returns that same object
 * from every later call of GetSchemaTable. The static m_SchemaTable holds the finished table, and
 * m_SchemaTableSync guards its creation with a check, a lock and a second check, so at most one
 * build is stored. During the build a local SchemaTable gets its table-level settings and then one
 * SchemaColumn per column, each given a name, common name, type code, length, default and check
 * flag, plus FKey, FKeyAsCommonID and FKeyColName when the column links to another table.
 * APPLANKEY is registered in PrimaryKeyColl and ApplicationNumber in UniqueConstraintColl. Only
 * after every column has been added is the local stored in m_SchemaTable and copied to the out
 * parameter.
 */
using System.Data.Common;
using System.CodeDom.Compiler;

using Welririx.Core;        
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public abstract partial class PlanningApplicationBase : Component, IPlanningApplicationBase
	{
		/// <summary>
		/// Returns the single shared layout of the PLANAPPL table. The first call builds it and
		/// later calls hand back the same instance, so a caller that changes the returned table
		/// changes it for every other caller too. The result is Success on every path shown here.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
				// No step below changes oResult. An exception thrown by a SchemaColumn setter or
				// by Columns.Add therefore leaves the method as an exception rather than as a
				// failed Result. The assignment to m_SchemaTable is never reached in that case, so
				// the field stays null and the next call starts the whole build again from an
				// empty table.
				Result oResult = Result.Success;

				// This first check skips the lock once the table exists, so most calls never wait
				// on m_SchemaTableSync.
				if (m_SchemaTable == null)
				{
				// Because the lock is held for the whole build, a second thread that reaches this
				// point waits until the first has either stored m_SchemaTable or failed. It then
				// re-checks the field inside. The lock statement releases m_SchemaTableSync in a
				// finally block, so an exception during the build does not leave later callers
				// blocked.
				lock (m_SchemaTableSync)
				{
					// This second check is needed because two threads can both pass the outer
					// check while the table is still null. Without it, the thread that enters the
					// lock second would build a second table and replace the first one.
					if (m_SchemaTable == null)
					{
						// The table is filled in through this local and is stored in m_SchemaTable
						// only after every column has been added. Until then the outer check still
						// sees null and sends callers to the lock.
						oTable = new SchemaTable();
						// The physical name PLANAPPL and the common name PlanningApplication are
						// the same kind of pair as FKey and FKeyAsCommonID on the link columns
						// below. Renaming the table means changing both of these, the Moniker, and
						// the RefTable text on the primary key column, which embeds PLANAPPL.
						oTable.Name						= "PLANAPPL";
						// Owner uses an underscore, CDR_Planning, while ProductFamily uses a dot,
						// CDR.Planning. They are two different strings and are set independently,
						// so a change to one does not carry over to the other.
						oTable.Owner					= "CDR_Planning";
						oTable.CommonID					= "PlanningApplication";
						// Every code-table link below that targets this same family has an FKey
						// starting with this prefix, for example CDR.Planning.PLANAPPLTYPE and
						// CDR.Planning.PLANWORKTYPE. APKEY and CAPACITY point into the wider CDR
						// family instead.
						oTable.ProductFamily			= "CDR.Planning";
						oTable.HasNullRec				= true;
						// The Moniker is the namespace of this class, Welririx.CDR.Planning,
						// followed by the table's CommonID, PlanningApplication. It is a literal,
						// so moving the class to another namespace or changing CommonID leaves
						// this text unchanged unless it is edited by hand.
						oTable.Moniker					= "Welririx.CDR.Planning.PlanningApplication";
						// The table type is set from a raw numeric value cast to TableType, not
						// from a named member. Keep the number as it is unless the enum it maps to
						// is known.
						oTable.TableType = ( TableType )0x54;


						//ACTLVLTN
						SchemaColumn oSchema_ACTLVLTN;
						// Every column below is built in the same steps: a new SchemaColumn, its
						// settings, ParentObject set to oTable, then Columns.Add. The blocks are
						// ordered by CommonID alphabetically without regard to case, so Comments
						// comes before COOIssuedBy. The one exception is COMMENTS_SEARCH, whose
						// CommonID is empty and which follows COMMENTS directly.
						oSchema_ACTLVLTN				= new SchemaColumn();
						oSchema_ACTLVLTN.Name			= "ACTLVLTN";
						oSchema_ACTLVLTN.CommonID		= "ActualValuation";
						// Type C is used only by the three valuation columns, ACTLVLTN, CALCVLTN
						// and DECLVLTN. All three have an empty default, a Length of zero and no
						// check constraint.
						oSchema_ACTLVLTN.DataType		= "C";
						// ParentObject points at the local oTable, not at m_SchemaTable, which is
						// still null at this point. Each column therefore refers to the same
						// object that is later stored in the shared field.
						oSchema_ACTLVLTN.ParentObject	= oTable;
						// A length of zero appears on the non-string types (C, T, I, F, S, L) in
						// this table. Only the V columns carry a real length.
						oSchema_ACTLVLTN.Length			= 0x0000;
						// UseSearchOrder and ShowSearchOrder stay 0 on every column in this table.
						// A non-zero value on any one column would set it apart from all the
						// others.
						oSchema_ACTLVLTN.UseSearchOrder	= 0;
						oSchema_ACTLVLTN.ShowSearchOrder= 0;
						oSchema_ACTLVLTN.DefaultValue	= "";
						oSchema_ACTLVLTN.HasCheckConstraint = false;
						
						// The key passed to Columns.Add is always the same text as the column's
						// Name. A rename has to change both, or lookups by name will miss the
						// column.
						oTable.Columns.Add("ACTLVLTN", oSchema_ACTLVLTN);
						
						
						//ADDBY
						SchemaColumn oSchema_ADDBY;
						oSchema_ADDBY				= new SchemaColumn();
						// ADDBY and MODBY are the only two ...BY columns without an FKey. The
						// other six (APBY, APRVBY, COOBY, FINBY, STATBY and TMPCOOBY) are declared
						// as links to the employee table on EMPID. Those six are 12 characters
						// wide, while these two are 30.
						oSchema_ADDBY.Name			= "ADDBY";
						oSchema_ADDBY.CommonID		= "AddedBy";
						oSchema_ADDBY.DataType		= "V";
						oSchema_ADDBY.ParentObject	= oTable;
						// 0x001E is 30 characters. MODBY, PROJNAME, SZDESC and STATREAS use the
						// same width.
						oSchema_ADDBY.Length		= 0x001E;
						oSchema_ADDBY.UseSearchOrder	= 0;
						oSchema_ADDBY.ShowSearchOrder	= 0;
						oSchema_ADDBY.DefaultValue	= "";
						
						
						oSchema_ADDBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oSchema_ADDBY);
						
						
						//ADDDTTM
						SchemaColumn oSchema_ADDDTTM;
						oSchema_ADDDTTM				= new SchemaColumn();
						oSchema_ADDDTTM.Name			= "ADDDTTM";
						oSchema_ADDDTTM.CommonID		= "AddedDateTime";
						oSchema_ADDDTTM.DataType		= "T";
						oSchema_ADDDTTM.ParentObject	= oTable;
						oSchema_ADDDTTM.Length			= 0x0000;
						oSchema_ADDDTTM.UseSearchOrder	= 0;
						oSchema_ADDDTTM.ShowSearchOrder = 0;
						// The default here is a SQL function call held as text, so the database
						// fills in the time of insert. The other date-time columns default to the
						// empty string instead.
						oSchema_ADDDTTM.DefaultValue	= "GETDATE()";
						oSchema_ADDDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oSchema_ADDDTTM);
						
						//+ ADDRKEY
						SchemaColumn oSchema_ADDRKEY;
						oSchema_ADDRKEY				= new SchemaColumn();
						oSchema_ADDRKEY.Name		= "ADDRKEY";
						oSchema_ADDRKEY.CommonID	= "Address";
						// Twelve columns use type I: ADDRKEY, APKEY, APPLANDEFNKEY, COMPKEY,
						// BLDGFLOOR, BLDGROOM, GROUPKEY, PRCLKEY, APPLANKEY,
						// APPLANPROCESSSTATEKEY, PROPKEY and PROPOCCUPKEY. All of them except
						// APPLANKEY carry an FKey.
						oSchema_ADDRKEY.DataType	= "I";
						oSchema_ADDRKEY.ParentObject	= oTable;
						oSchema_ADDRKEY.Length			= 0x0000;
						oSchema_ADDRKEY.UseSearchOrder	= 0;
						oSchema_ADDRKEY.ShowSearchOrder	= 0;
						// Integer link columns in this table default to "1" rather than to empty.
						// HasNullRec is set to true on the table above.
						oSchema_ADDRKEY.DefaultValue	= "1";						
						oSchema_ADDRKEY.HasCheckConstraint = false;
						// FKey names the linked table by its physical name, and FKeyAsCommonID
						// names the same link by its common name. Both must point at the same
						// record type.
						oSchema_ADDRKEY.FKey = "Property.ADDRESS";
						oSchema_ADDRKEY.FKeyAsCommonID = "Property.Address";
						// FKeyColName repeats the column's own name here, and the same holds for
						// APKEY, APPLANDEFNKEY, COMPKEY, GROUPKEY, PRCLKEY, PROPKEY and
						// APPLANPROCESSSTATEKEY. It does not hold for BLDGFLOOR, BLDGROOM or
						// PROPOCCUPKEY, so those three cannot be filled in by copying Name.
						oSchema_ADDRKEY.FKeyColName = "ADDRKEY";
						oTable.Columns.Add("ADDRKEY", oSchema_ADDRKEY);
						
						
						//APKEY
						SchemaColumn oSchema_APKEY;
						oSchema_APKEY				= new SchemaColumn();
						oSchema_APKEY.Name			= "APKEY";
						oSchema_APKEY.CommonID		= "Application";
						oSchema_APKEY.DataType		= "I";
						oSchema_APKEY.ParentObject	= oTable;
						oSchema_APKEY.Length		= 0x0000;
						oSchema_APKEY.UseSearchOrder	= 0;
						oSchema_APKEY.ShowSearchOrder	= 0;
						oSchema_APKEY.DefaultValue	= "1";
						oSchema_APKEY.HasCheckConstraint = false;
						// This target is in the CDR family, not CDR.Planning, so its FKey has no
						// .Planning segment. Its physical and common names also differ, AP against
						// Application, so each must be copied exactly as written.
						oSchema_APKEY.FKey = "CDR.AP";
						oSchema_APKEY.FKeyAsCommonID = "CDR.Application";
						oSchema_APKEY.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", oSchema_APKEY);
						
						//APBY
						SchemaColumn oSchema_APBY;
						oSchema_APBY				= new SchemaColumn();
						oSchema_APBY.Name			= "APBY";
						// APBY's common name is ApplicationAddedBy, which is kept distinct from
						// ADDBY's AddedBy. Lookups by CommonID can therefore tell the two apart
						// even though both record who added something.
						oSchema_APBY.CommonID		= "ApplicationAddedBy";
						oSchema_APBY.DataType		= "V";
						oSchema_APBY.ParentObject	= oTable;
						// 0x000C is 12 characters. It matches the other employee links (APRVBY,
						// COOBY, FINBY, STATBY, TMPCOOBY), which all join on EMPID.
						oSchema_APBY.Length			= 0x000C;
						oSchema_APBY.UseSearchOrder	= 0;
						oSchema_APBY.ShowSearchOrder	= 0;
						// String link columns default to a single space, not to the empty string.
						// Keep that value consistent with the other code-table and employee links.
						oSchema_APBY.DefaultValue	= " ";
						oSchema_APBY.HasCheckConstraint = false;
						oSchema_APBY.FKey = "Resources.EMPLOYEE";
						oSchema_APBY.FKeyAsCommonID = "Resources.Employee";
						// The joined column in the employee table is EMPID, not APBY, so
						// FKeyColName must not be copied from Name here.
						oSchema_APBY.FKeyColName = "EMPID";
						oTable.Columns.Add("APBY", oSchema_APBY);
						
						
						//APDTTM
						SchemaColumn oSchema_APDTTM;
						oSchema_APDTTM				= new SchemaColumn();
						oSchema_APDTTM.Name			= "APDTTM";
						oSchema_APDTTM.CommonID		= "ApplicationDateTime";
						oSchema_APDTTM.DataType		= "T";
						oSchema_APDTTM.ParentObject	= oTable;
						oSchema_APDTTM.Length		= 0x0000;
						oSchema_APDTTM.UseSearchOrder	= 0;
						oSchema_APDTTM.ShowSearchOrder	= 0;
						oSchema_APDTTM.DefaultValue	= "";
						oSchema_APDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("APDTTM", oSchema_APDTTM);
						
						
						//APNO
						SchemaColumn oSchema_APNO;
						oSchema_APNO				= new SchemaColumn();
						oSchema_APNO.Name			= "APNO";
						oSchema_APNO.CommonID		= "ApplicationNumber";
						oSchema_APNO.DataType		= "V";
						oSchema_APNO.ParentObject	= oTable;
						// 0x0019 is 25 characters.
						oSchema_APNO.Length			= 0x0019;
						oSchema_APNO.UseSearchOrder	= 0;
						oSchema_APNO.ShowSearchOrder	= 0;
						oSchema_APNO.DefaultValue	= "";
						
						
						
						oSchema_APNO.HasCheckConstraint = false;
						// The application number is the only column marked UNIQUE in this table.
						oSchema_APNO.Key = "UNIQUE";
						// The unique constraint list is given the CommonID ("ApplicationNumber"),
						// while PrimaryKeyColl below is given the column name. Renaming either
						// form of the name has to update this list as well.
						oTable.UniqueConstraintColl.Add("ApplicationNumber");
                        // The application number appears in three places: Key on the SchemaColumn,
                        // its CommonID in UniqueConstraintColl, and its name as the Columns key.
                        // Dropping or renaming this column means editing all three.
                        oTable.Columns.Add("APNO",oSchema_APNO);
						
						//STAT
						SchemaColumn oSchema_STAT;
						oSchema_STAT				= new SchemaColumn();
						oSchema_STAT.Name			= "STAT";
						// STAT and PLANAPPLSTATUS are separate status columns. STAT is a
						// one-character value flagged with a check constraint, while
						// PLANAPPLSTATUS is a 10-character code declared as a link to
						// PLANNINGSTATUSCODE on CODE.
						oSchema_STAT.CommonID		= "ApplicationStatus";
						oSchema_STAT.DataType		= "V";
						oSchema_STAT.ParentObject	= oTable;
						// This is a one-character status with a default of "O". It is one of only
						// two columns here (with PLANREV) that have HasCheckConstraint set.
						oSchema_STAT.Length			= 0x0001;
						oSchema_STAT.UseSearchOrder	= 0;
						oSchema_STAT.ShowSearchOrder	= 0;
						oSchema_STAT.DefaultValue	= "O";
						oSchema_STAT.HasCheckConstraint = true;
						oTable.Columns.Add("STAT", oSchema_STAT);
						
						//+ APPLANDEFNKEY
						SchemaColumn oSchema_APPLANDEFNKEY;
						oSchema_APPLANDEFNKEY				= new SchemaColumn();
						oSchema_APPLANDEFNKEY.Name			= "APPLANDEFNKEY";
						// The common name ApplicationType does not follow the physical name
						// APPLANDEFNKEY. Code that finds columns by CommonID must use
						// ApplicationType, and code that finds them by Name must use
						// APPLANDEFNKEY.
						oSchema_APPLANDEFNKEY.CommonID		= "ApplicationType";
						oSchema_APPLANDEFNKEY.DataType		= "I";
						oSchema_APPLANDEFNKEY.ParentObject	= oTable;
						oSchema_APPLANDEFNKEY.Length		= 0x0000;
						oSchema_APPLANDEFNKEY.UseSearchOrder	= 0;
						oSchema_APPLANDEFNKEY.ShowSearchOrder	= 0;
						oSchema_APPLANDEFNKEY.DefaultValue	= "1";
						oSchema_APPLANDEFNKEY.HasCheckConstraint = false;
						// The link goes to the application-type table on a key column that has the
						// same name, APPLANDEFNKEY.
						oSchema_APPLANDEFNKEY.FKey = "CDR.Planning.PLANAPPLTYPE";
						oSchema_APPLANDEFNKEY.FKeyAsCommonID = "CDR.Planning.ApplicationType";
						oSchema_APPLANDEFNKEY.FKeyColName = "APPLANDEFNKEY";
						oTable.Columns.Add("APPLANDEFNKEY", oSchema_APPLANDEFNKEY);
						
						//APRVBY
						SchemaColumn oSchema_APRVBY;
						oSchema_APRVBY				= new SchemaColumn();
						oSchema_APRVBY.Name			= "APRVBY";
						oSchema_APRVBY.CommonID		= "ApprovedBy";
						oSchema_APRVBY.DataType		= "V";
						oSchema_APRVBY.ParentObject	= oTable;
						oSchema_APRVBY.Length		= 0x000C;
						oSchema_APRVBY.UseSearchOrder	= 0;
						oSchema_APRVBY.ShowSearchOrder	= 0;
						oSchema_APRVBY.DefaultValue	= " ";
						oSchema_APRVBY.HasCheckConstraint = false;
						oSchema_APRVBY.FKey = "Resources.EMPLOYEE";
						oSchema_APRVBY.FKeyAsCommonID = "Resources.Employee";
						oSchema_APRVBY.FKeyColName = "EMPID";
						oTable.Columns.Add("APRVBY", oSchema_APRVBY);
						
						
						//APRVDTTM
						SchemaColumn oSchema_APRVDTTM;
						oSchema_APRVDTTM				= new SchemaColumn();
						oSchema_APRVDTTM.Name			= "APRVDTTM";
						oSchema_APRVDTTM.CommonID		= "ApprovedDateTime";
						oSchema_APRVDTTM.DataType		= "T";
						oSchema_APRVDTTM.ParentObject	= oTable;
						oSchema_APRVDTTM.Length			= 0x0000;
						oSchema_APRVDTTM.UseSearchOrder	= 0;
						oSchema_APRVDTTM.ShowSearchOrder = 0;
						oSchema_APRVDTTM.DefaultValue	= "";
						oSchema_APRVDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("APRVDTTM", oSchema_APRVDTTM);
						
						//AREAUM
						SchemaColumn oSchema_AREAUM;
						oSchema_AREAUM				= new SchemaColumn();
						oSchema_AREAUM.Name			= "AREAUM";
						oSchema_AREAUM.CommonID		= "AreaSizeUnitOfMeasure";
						oSchema_AREAUM.DataType		= "V";
						oSchema_AREAUM.ParentObject	= oTable;
						// 0x000A is 10 characters. This width is used by every CODE-joined lookup
						// column in this table: AREAUM, CAPACITY, OCCUPANCYTYPE, PLANAPPLSTATUS,
						// PRI, SUBDIVCODE and WORKTYPE.
						oSchema_AREAUM.Length		= 0x000A;
						oSchema_AREAUM.UseSearchOrder	= 0;
						oSchema_AREAUM.ShowSearchOrder	= 0;
						oSchema_AREAUM.DefaultValue	= " ";
						oSchema_AREAUM.HasCheckConstraint = false;
						oSchema_AREAUM.FKey = "CDR.Planning.PLANUNITOFMEAS";
						oSchema_AREAUM.FKeyAsCommonID = "CDR.Planning.UnitOfMeasure";
						oSchema_AREAUM.FKeyColName = "CODE";
						oTable.Columns.Add("AREAUM", oSchema_AREAUM);
						
						//+ COMPKEY
						SchemaColumn oSchema_COMPKEY;
						oSchema_COMPKEY				= new SchemaColumn();
						oSchema_COMPKEY.Name			= "COMPKEY";
						oSchema_COMPKEY.CommonID		= "Asset";
						oSchema_COMPKEY.DataType		= "I";
						oSchema_COMPKEY.ParentObject	= oTable;
						oSchema_COMPKEY.Length			= 0x0000;
						oSchema_COMPKEY.UseSearchOrder	= 0;
						oSchema_COMPKEY.ShowSearchOrder	= 0;
						oSchema_COMPKEY.DefaultValue	= "1";
						oSchema_COMPKEY.HasCheckConstraint = false;
						// Besides the two building links, which sit one level deeper under
						// AssetManagement.Building, this is the only link into the AssetManagement
						// family. The column name COMPKEY matches the target's physical name COMP,
						// not its common name Asset.
						oSchema_COMPKEY.FKey = "AssetManagement.COMP";
						oSchema_COMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						oSchema_COMPKEY.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", oSchema_COMPKEY);

                        //PLANREV
                        SchemaColumn oSchema_AUTOADDPLANREV;
                        // The local variable here is named after the CommonID, not the column
                        // name, unlike the other blocks. Only Name and the key passed to
                        // Columns.Add decide the column's name, so the local's name has no effect
                        // on the result.
                        oSchema_AUTOADDPLANREV = new SchemaColumn();
                        oSchema_AUTOADDPLANREV.Name = "PLANREV";
                        oSchema_AUTOADDPLANREV.CommonID = "AutoAddReviews";
                        oSchema_AUTOADDPLANREV.DataType = "V";
                        oSchema_AUTOADDPLANREV.ParentObject = oTable;
                        // A single character guarded by a check constraint. Its default is empty,
                        // unlike STAT, which defaults to "O".
                        oSchema_AUTOADDPLANREV.Length = 0x0001;
                        oSchema_AUTOADDPLANREV.UseSearchOrder = 0;
                        oSchema_AUTOADDPLANREV.ShowSearchOrder = 0;
                        oSchema_AUTOADDPLANREV.DefaultValue = "";
                        oSchema_AUTOADDPLANREV.HasCheckConstraint = true;
                        oTable.Columns.Add("PLANREV", oSchema_AUTOADDPLANREV);

						//BILLGRP
						SchemaColumn oSchema_BILLGRP;
						oSchema_BILLGRP				= new SchemaColumn();
						oSchema_BILLGRP.Name		= "BILLGRP";
						oSchema_BILLGRP.CommonID	= "BillGroup";
						oSchema_BILLGRP.DataType	= "V";
						oSchema_BILLGRP.ParentObject	= oTable;
						// BILLGRP has the 10-character width of the code-table links but no FKey.
						// Its default is empty rather than a single space, which is the same
						// pattern PHASENO follows.
						oSchema_BILLGRP.Length			= 0x000A;
						oSchema_BILLGRP.UseSearchOrder	= 0;
						oSchema_BILLGRP.ShowSearchOrder	= 0;
						oSchema_BILLGRP.DefaultValue	= "";
						oSchema_BILLGRP.HasCheckConstraint = false;
						oTable.Columns.Add("BILLGRP", oSchema_BILLGRP);
						
						//BLDGAREA
						SchemaColumn oSchema_BLDGAREA;
						oSchema_BLDGAREA				= new SchemaColumn();
						oSchema_BLDGAREA.Name			= "BLDGAREA";
						oSchema_BLDGAREA.CommonID		= "BuildingArea";
						// F marks a floating-point column. This one has an empty default, while
						// the four LINEAR columns below default to "0".
						oSchema_BLDGAREA.DataType		= "F";
						oSchema_BLDGAREA.ParentObject	= oTable;
						oSchema_BLDGAREA.Length			= 0x0000;
						oSchema_BLDGAREA.UseSearchOrder	= 0;
						oSchema_BLDGAREA.ShowSearchOrder	= 0;
						oSchema_BLDGAREA.DefaultValue	= "";
						oSchema_BLDGAREA.HasCheckConstraint = false;
						oTable.Columns.Add("BLDGAREA", oSchema_BLDGAREA);
						
						
						//+ BLDGFLOOR
						SchemaColumn oSchema_BLDGFLOOR;
						oSchema_BLDGFLOOR				= new SchemaColumn();
						oSchema_BLDGFLOOR.Name			= "BLDGFLOOR";
						oSchema_BLDGFLOOR.CommonID		= "BuildingFloor";
						oSchema_BLDGFLOOR.DataType		= "I";
						oSchema_BLDGFLOOR.ParentObject	= oTable;
						oSchema_BLDGFLOOR.Length			= 0x0000;
						oSchema_BLDGFLOOR.UseSearchOrder	= 0;
						oSchema_BLDGFLOOR.ShowSearchOrder	= 0;
						oSchema_BLDGFLOOR.DefaultValue	= "1";
						oSchema_BLDGFLOOR.HasCheckConstraint = false;
						// Both the floor and room links join on BLDGDTLKEY in their target tables,
						// not on a column named like the source.
						oSchema_BLDGFLOOR.FKey = "AssetManagement.Building.BLDGFLOR";
						oSchema_BLDGFLOOR.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
						oSchema_BLDGFLOOR.FKeyColName = "BLDGDTLKEY";
						oTable.Columns.Add("BLDGFLOOR", oSchema_BLDGFLOOR);
						
						//+ BLDGROOM
						SchemaColumn oSchema_BLDGROOM;
						oSchema_BLDGROOM				= new SchemaColumn();
						oSchema_BLDGROOM.Name			= "BLDGROOM";
						oSchema_BLDGROOM.CommonID		= "BuildingRoom";
						oSchema_BLDGROOM.DataType		= "I";
						oSchema_BLDGROOM.ParentObject	= oTable;
						oSchema_BLDGROOM.Length			= 0x0000;
						oSchema_BLDGROOM.UseSearchOrder	= 0;
						oSchema_BLDGROOM.ShowSearchOrder	= 0;
						oSchema_BLDGROOM.DefaultValue	= "1";
						oSchema_BLDGROOM.HasCheckConstraint = false;
						oSchema_BLDGROOM.FKey = "AssetManagement.Building.BLDGROOM";
						oSchema_BLDGROOM.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
						oSchema_BLDGROOM.FKeyColName = "BLDGDTLKEY";
						oTable.Columns.Add("BLDGROOM", oSchema_BLDGROOM);
						
						
						//CALCVLTN
						SchemaColumn oSchema_CALCVLTN;
						oSchema_CALCVLTN				= new SchemaColumn();
						oSchema_CALCVLTN.Name			= "CALCVLTN";
						oSchema_CALCVLTN.CommonID		= "CalculatedValuation";
						oSchema_CALCVLTN.DataType		= "C";
						oSchema_CALCVLTN.ParentObject	= oTable;
						oSchema_CALCVLTN.Length			= 0x0000;
						oSchema_CALCVLTN.UseSearchOrder	= 0;
						oSchema_CALCVLTN.ShowSearchOrder	= 0;
						oSchema_CALCVLTN.DefaultValue	= "";
						oSchema_CALCVLTN.HasCheckConstraint = false;
						oTable.Columns.Add("CALCVLTN", oSchema_CALCVLTN);
						
						//+ CAPACITY
						SchemaColumn oSchema_CAPACITY;
						oSchema_CAPACITY				= new SchemaColumn();
						oSchema_CAPACITY.Name			= "CAPACITY";
						oSchema_CAPACITY.CommonID		= "Capacity";
						oSchema_CAPACITY.DataType		= "V";
						oSchema_CAPACITY.ParentObject	= oTable;
						oSchema_CAPACITY.Length			= 0x000A;
						oSchema_CAPACITY.UseSearchOrder	= 0;
						oSchema_CAPACITY.ShowSearchOrder	= 0;
						oSchema_CAPACITY.DefaultValue	= " ";
						oSchema_CAPACITY.HasCheckConstraint = false;
						// FKey and FKeyAsCommonID carry the same text here, unlike the other links
						// in this table.
						oSchema_CAPACITY.FKey = "CDR.RelationCapacity";
						oSchema_CAPACITY.FKeyAsCommonID = "CDR.RelationCapacity";
						// Like APKEY, this link targets the CDR family rather than CDR.Planning.
						// It still joins on CODE and uses the 10-character width and single-space
						// default of the planning code-table links.
						oSchema_CAPACITY.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", oSchema_CAPACITY);
						
						//COMMENTS
						SchemaColumn oSchema_COMMENTS;
						oSchema_COMMENTS				= new SchemaColumn();
						oSchema_COMMENTS.Name			= "COMMENTS";
						oSchema_COMMENTS.CommonID		= "Comments";
						// COMMENTS is type L and has no length. COMMENTS_SEARCH below holds a
						// bounded V copy of it for searching.
						oSchema_COMMENTS.DataType		= "L";
						oSchema_COMMENTS.ParentObject	= oTable;
						oSchema_COMMENTS.Length			= 0x0000;
						oSchema_COMMENTS.UseSearchOrder	= 0;
						oSchema_COMMENTS.ShowSearchOrder	= 0;
						oSchema_COMMENTS.DefaultValue	= "";
						oSchema_COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oSchema_COMMENTS);
						
						//COMMENTS_SEARCH
						SchemaColumn oSchema_COMMENTS_SEARCH;
						oSchema_COMMENTS_SEARCH				= new SchemaColumn();
						oSchema_COMMENTS_SEARCH.Name		= "COMMENTS_SEARCH";
						// This column has an empty CommonID, which makes it the only column in the
						// table without a common name.
						oSchema_COMMENTS_SEARCH.CommonID	= "";
						// Columns.Add below still uses the physical name COMMENTS_SEARCH as the
						// key, so lookups by Name reach this column. A lookup by CommonID has no
						// non-empty name to use for it.
						oSchema_COMMENTS_SEARCH.DataType	= "V";
						oSchema_COMMENTS_SEARCH.ParentObject	= oTable;
						// 0x07d0 is 2000 characters.
						oSchema_COMMENTS_SEARCH.Length			= 0x07d0;
						oSchema_COMMENTS_SEARCH.UseSearchOrder	= 0;
						oSchema_COMMENTS_SEARCH.ShowSearchOrder	= 0;
						oSchema_COMMENTS_SEARCH.DefaultValue	= "";
						oSchema_COMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oSchema_COMMENTS_SEARCH);
						
						//COOBY
						SchemaColumn oSchema_COOBY;
						// COOBY with COODTTM and TMPCOOBY with TMPCOODTTM follow the same pairing
						// as APRVBY/APRVDTTM, FINBY/FINDTTM and STATBY/STATDTTM. Each pair is a
						// 12-character employee link defaulting to a space and a T column
						// defaulting to empty.
						oSchema_COOBY				= new SchemaColumn();
						oSchema_COOBY.Name			= "COOBY";
						oSchema_COOBY.CommonID		= "COOIssuedBy";
						oSchema_COOBY.DataType		= "V";
						oSchema_COOBY.ParentObject	= oTable;
						oSchema_COOBY.Length		= 0x000C;
						oSchema_COOBY.UseSearchOrder	= 0;
						oSchema_COOBY.ShowSearchOrder	= 0;
						oSchema_COOBY.DefaultValue	= " ";
						oSchema_COOBY.HasCheckConstraint = false;
						oSchema_COOBY.FKey = "Resources.EMPLOYEE";
						oSchema_COOBY.FKeyAsCommonID = "Resources.Employee";
						oSchema_COOBY.FKeyColName = "EMPID";
						oTable.Columns.Add("COOBY", oSchema_COOBY);
						
						//COODTTM
						SchemaColumn oSchema_COODTTM;
						oSchema_COODTTM				= new SchemaColumn();
						oSchema_COODTTM.Name		= "COODTTM";
						oSchema_COODTTM.CommonID	= "COOIssuedDateTime";
						oSchema_COODTTM.DataType	= "T";
						oSchema_COODTTM.ParentObject	= oTable;
						oSchema_COODTTM.Length			= 0x0000;
						oSchema_COODTTM.UseSearchOrder	= 0;
						oSchema_COODTTM.ShowSearchOrder	= 0;
						oSchema_COODTTM.DefaultValue	= "";
						oSchema_COODTTM.HasCheckConstraint = false;
						oTable.Columns.Add("COODTTM", oSchema_COODTTM);
						
						//DECLVLTN
						SchemaColumn oSchema_DECLVLTN;
						oSchema_DECLVLTN				= new SchemaColumn();
						oSchema_DECLVLTN.Name			= "DECLVLTN";
						oSchema_DECLVLTN.CommonID		= "DeclaredValuation";
						oSchema_DECLVLTN.DataType		= "C";
						oSchema_DECLVLTN.ParentObject	= oTable;
						oSchema_DECLVLTN.Length			= 0x0000;
						oSchema_DECLVLTN.UseSearchOrder	= 0;
						oSchema_DECLVLTN.ShowSearchOrder	= 0;
						oSchema_DECLVLTN.DefaultValue	= "";
						oSchema_DECLVLTN.HasCheckConstraint = false;
						oTable.Columns.Add("DECLVLTN", oSchema_DECLVLTN);
						
						//EXPDTTM
						SchemaColumn oSchema_EXPDTTM;
						oSchema_EXPDTTM				= new SchemaColumn();
						oSchema_EXPDTTM.Name		= "EXPDTTM";
						// EXPDTTM, LSTACTDTTM, LSTPRNDTTM, PRPSTRTDT and PRPSTOPDT are the T
						// columns with no matching ...BY column. Only the date is described for
						// them, not who set it.
						oSchema_EXPDTTM.CommonID	= "ExpireDateTime";
						oSchema_EXPDTTM.DataType	= "T";
						oSchema_EXPDTTM.ParentObject	= oTable;
						oSchema_EXPDTTM.Length			= 0x0000;
						oSchema_EXPDTTM.UseSearchOrder	= 0;
						oSchema_EXPDTTM.ShowSearchOrder	= 0;
						oSchema_EXPDTTM.DefaultValue	= "";
						oSchema_EXPDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDTTM", oSchema_EXPDTTM);
						
						//FINBY
						SchemaColumn oSchema_FINBY;
						oSchema_FINBY				= new SchemaColumn();
						oSchema_FINBY.Name			= "FINBY";
						oSchema_FINBY.CommonID		= "FinalizedBy";
						oSchema_FINBY.DataType		= "V";
						oSchema_FINBY.ParentObject	= oTable;
						oSchema_FINBY.Length		= 0x000C;
						oSchema_FINBY.UseSearchOrder	= 0;
						oSchema_FINBY.ShowSearchOrder	= 0;
						oSchema_FINBY.DefaultValue	= " ";
						oSchema_FINBY.HasCheckConstraint = false;
						oSchema_FINBY.FKey = "Resources.EMPLOYEE";
						oSchema_FINBY.FKeyAsCommonID = "Resources.Employee";
						oSchema_FINBY.FKeyColName = "EMPID";
						oTable.Columns.Add("FINBY", oSchema_FINBY);
						
						//FINDTTM
						SchemaColumn oSchema_FINDTTM;
						oSchema_FINDTTM				= new SchemaColumn();
						oSchema_FINDTTM.Name		= "FINDTTM";
						oSchema_FINDTTM.CommonID	= "FinalizedDateTime";
						oSchema_FINDTTM.DataType	= "T";
						oSchema_FINDTTM.ParentObject	= oTable;
						oSchema_FINDTTM.Length			= 0x0000;
						oSchema_FINDTTM.UseSearchOrder	= 0;
						oSchema_FINDTTM.ShowSearchOrder	= 0;
						oSchema_FINDTTM.DefaultValue	= "";
						oSchema_FINDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("FINDTTM", oSchema_FINDTTM);
						
						//+ GROUPKEY
						SchemaColumn oSchema_GROUPKEY;
						oSchema_GROUPKEY				= new SchemaColumn();
						oSchema_GROUPKEY.Name			= "GROUPKEY";
						// GroupKey keeps the word Key in its CommonID, as PropertyOccupancyKey and
						// PlanningApplicationKey do. The other link columns drop it (Address,
						// Parcel, Property, Asset), so the CommonID cannot be derived from the
						// physical name by a single rule.
						oSchema_GROUPKEY.CommonID		= "GroupKey";
						oSchema_GROUPKEY.DataType		= "I";
						oSchema_GROUPKEY.ParentObject	= oTable;
						oSchema_GROUPKEY.Length			= 0x0000;
						oSchema_GROUPKEY.UseSearchOrder	= 0;
						oSchema_GROUPKEY.ShowSearchOrder	= 0;
						oSchema_GROUPKEY.DefaultValue	= "1";
						oSchema_GROUPKEY.HasCheckConstraint = false;
						oSchema_GROUPKEY.FKey = "Property.PGROUP";
						oSchema_GROUPKEY.FKeyAsCommonID = "Property.PropertyGroup";
						oSchema_GROUPKEY.FKeyColName = "GROUPKEY";
						oTable.Columns.Add("GROUPKEY", oSchema_GROUPKEY);
						
						//LSTACTDTTM
						SchemaColumn oSchema_LSTACTDTTM;
						oSchema_LSTACTDTTM				= new SchemaColumn();
						oSchema_LSTACTDTTM.Name			= "LSTACTDTTM";
						oSchema_LSTACTDTTM.CommonID		= "LastActivityDateTime";
						oSchema_LSTACTDTTM.DataType		= "T";
						oSchema_LSTACTDTTM.ParentObject	= oTable;
						oSchema_LSTACTDTTM.Length		= 0x0000;
						oSchema_LSTACTDTTM.UseSearchOrder	= 0;
						oSchema_LSTACTDTTM.ShowSearchOrder	= 0;
						oSchema_LSTACTDTTM.DefaultValue	= "";
						oSchema_LSTACTDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("LSTACTDTTM", oSchema_LSTACTDTTM);
						
						
						//MODBY
						SchemaColumn oSchema_MODBY;
						oSchema_MODBY				= new SchemaColumn();
						oSchema_MODBY.Name			= "MODBY";
						oSchema_MODBY.CommonID		= "LastModifiedBy";
						oSchema_MODBY.DataType		= "V";
						oSchema_MODBY.ParentObject	= oTable;
						oSchema_MODBY.Length		= 0x001E;
						oSchema_MODBY.UseSearchOrder	= 0;
						oSchema_MODBY.ShowSearchOrder	= 0;
						// The empty default matches ADDBY, the other ...BY column without an FKey.
						// The six employee links use a single space instead.
						oSchema_MODBY.DefaultValue	= "";
						oSchema_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchema_MODBY);
						
						
						//MODDTTM
						SchemaColumn oSchema_MODDTTM;
						oSchema_MODDTTM				= new SchemaColumn();
						oSchema_MODDTTM.Name		= "MODDTTM";
						oSchema_MODDTTM.CommonID	= "LastModifiedDateTime";
						oSchema_MODDTTM.DataType	= "T";
						oSchema_MODDTTM.ParentObject	= oTable;
						oSchema_MODDTTM.Length			= 0x0000;
						oSchema_MODDTTM.UseSearchOrder	= 0;
						oSchema_MODDTTM.ShowSearchOrder	= 0;
						oSchema_MODDTTM.DefaultValue	= "";
						oSchema_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchema_MODDTTM);
						
						//LSTPRNDTTM
						SchemaColumn oSchema_LSTPRNDTTM;
						oSchema_LSTPRNDTTM				= new SchemaColumn();
						oSchema_LSTPRNDTTM.Name			= "LSTPRNDTTM";
						oSchema_LSTPRNDTTM.CommonID		= "LastPrintDateTime";
						oSchema_LSTPRNDTTM.DataType		= "T";
						oSchema_LSTPRNDTTM.ParentObject	= oTable;
						oSchema_LSTPRNDTTM.Length		= 0x0000;
						oSchema_LSTPRNDTTM.UseSearchOrder	= 0;
						oSchema_LSTPRNDTTM.ShowSearchOrder	= 0;
						oSchema_LSTPRNDTTM.DefaultValue	= "";
						oSchema_LSTPRNDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("LSTPRNDTTM", oSchema_LSTPRNDTTM);
						
						//LINEARFROMFT
						SchemaColumn oSchema_LINEARFROMFT;
						oSchema_LINEARFROMFT				= new SchemaColumn();
						oSchema_LINEARFROMFT.Name			= "LINEARFROMFT";
						oSchema_LINEARFROMFT.CommonID		= "LinearFromFeet";
						// Each linear measure is stored twice, in feet and in meters, as separate
						// F columns. Nothing in this schema ties a feet value to its meters
						// partner, and neither column has a check constraint.
						oSchema_LINEARFROMFT.DataType		= "F";
						oSchema_LINEARFROMFT.ParentObject	= oTable;
						oSchema_LINEARFROMFT.Length			= 0x0000;
						oSchema_LINEARFROMFT.UseSearchOrder	= 0;
						oSchema_LINEARFROMFT.ShowSearchOrder	= 0;
						// All four linear measures, in both feet and meters, default to "0", so a
						// new row starts with zero length in each unit.
						oSchema_LINEARFROMFT.DefaultValue	= "0";
						oSchema_LINEARFROMFT.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARFROMFT", oSchema_LINEARFROMFT);
						
						//LINEARFROMM
						SchemaColumn oSchema_LINEARFROMM;
						oSchema_LINEARFROMM				= new SchemaColumn();
						oSchema_LINEARFROMM.Name		= "LINEARFROMM";
						oSchema_LINEARFROMM.CommonID	= "LinearFromMeters";
						oSchema_LINEARFROMM.DataType	= "F";
						oSchema_LINEARFROMM.ParentObject	= oTable;
						oSchema_LINEARFROMM.Length			= 0x0000;
						oSchema_LINEARFROMM.UseSearchOrder	= 0;
						oSchema_LINEARFROMM.ShowSearchOrder	= 0;
						oSchema_LINEARFROMM.DefaultValue	= "0";
						oSchema_LINEARFROMM.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARFROMM", oSchema_LINEARFROMM);
						
						//LINEARTOFT
						SchemaColumn oSchema_LINEARTOFT;
						oSchema_LINEARTOFT				= new SchemaColumn();
						oSchema_LINEARTOFT.Name			= "LINEARTOFT";
						oSchema_LINEARTOFT.CommonID		= "LinearToFeet";
						oSchema_LINEARTOFT.DataType		= "F";
						oSchema_LINEARTOFT.ParentObject	= oTable;
						oSchema_LINEARTOFT.Length		= 0x0000;
						oSchema_LINEARTOFT.UseSearchOrder	= 0;
						oSchema_LINEARTOFT.ShowSearchOrder	= 0;
						oSchema_LINEARTOFT.DefaultValue	= "0";
						oSchema_LINEARTOFT.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARTOFT", oSchema_LINEARTOFT);
						
						//LINEARTOM
						SchemaColumn oSchema_LINEARTOM;
						oSchema_LINEARTOM				= new SchemaColumn();
						oSchema_LINEARTOM.Name			= "LINEARTOM";
						oSchema_LINEARTOM.CommonID		= "LinearToMeters";
						oSchema_LINEARTOM.DataType		= "F";
						oSchema_LINEARTOM.ParentObject	= oTable;
						oSchema_LINEARTOM.Length		= 0x0000;
						oSchema_LINEARTOM.UseSearchOrder	= 0;
						oSchema_LINEARTOM.ShowSearchOrder	= 0;
						oSchema_LINEARTOM.DefaultValue	= "0";
						oSchema_LINEARTOM.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARTOM", oSchema_LINEARTOM);
						
						//LOC
						SchemaColumn oSchema_LOC;
						oSchema_LOC				= new SchemaColumn();
						oSchema_LOC.Name		= "LOC";
						oSchema_LOC.CommonID	= "Location";
						oSchema_LOC.DataType	= "V";
						oSchema_LOC.ParentObject	= oTable;
						// 0x012C is 300 characters, the widest V column here apart from
						// COMMENTS_SEARCH.
						oSchema_LOC.Length			= 0x012C;
						oSchema_LOC.UseSearchOrder	= 0;
						oSchema_LOC.ShowSearchOrder	= 0;
						oSchema_LOC.DefaultValue	= "";
						oSchema_LOC.HasCheckConstraint = false;
						oTable.Columns.Add("LOC", oSchema_LOC);
						
						//NOPAGES
						SchemaColumn oSchema_NOPAGES;
						oSchema_NOPAGES				= new SchemaColumn();
						oSchema_NOPAGES.Name		= "NOPAGES";
						oSchema_NOPAGES.CommonID	= "NumberOfPages";
						// S is used only for the two page and plan counts, and neither count has a
						// default.
						oSchema_NOPAGES.DataType	= "S";
						oSchema_NOPAGES.ParentObject	= oTable;
						oSchema_NOPAGES.Length			= 0x0000;
						oSchema_NOPAGES.UseSearchOrder	= 0;
						oSchema_NOPAGES.ShowSearchOrder	= 0;
						oSchema_NOPAGES.DefaultValue	= "";
						oSchema_NOPAGES.HasCheckConstraint = false;
						oTable.Columns.Add("NOPAGES", oSchema_NOPAGES);
						
						//NOPLANS
						SchemaColumn oSchema_NOPLANS;
						oSchema_NOPLANS				= new SchemaColumn();
						oSchema_NOPLANS.Name		= "NOPLANS";
						oSchema_NOPLANS.CommonID	= "NumberOfPlans";
						oSchema_NOPLANS.DataType	= "S";
						oSchema_NOPLANS.ParentObject	= oTable;
						oSchema_NOPLANS.Length			= 0x0000;
						oSchema_NOPLANS.UseSearchOrder	= 0;
						oSchema_NOPLANS.ShowSearchOrder	= 0;
						oSchema_NOPLANS.DefaultValue	= "";
						oSchema_NOPLANS.HasCheckConstraint = false;
						oTable.Columns.Add("NOPLANS", oSchema_NOPLANS);
						
						//OCCUPANCYTYPE
						SchemaColumn oSchema_OCCUPANCYTYPE;
						oSchema_OCCUPANCYTYPE				= new SchemaColumn();
						oSchema_OCCUPANCYTYPE.Name			= "OCCUPANCYTYPE";
						oSchema_OCCUPANCYTYPE.CommonID		= "OccupancyType";
						oSchema_OCCUPANCYTYPE.DataType		= "V";
						oSchema_OCCUPANCYTYPE.ParentObject	= oTable;
						oSchema_OCCUPANCYTYPE.Length		= 0x000A;
						oSchema_OCCUPANCYTYPE.UseSearchOrder	= 0;
						oSchema_OCCUPANCYTYPE.ShowSearchOrder	= 0;
						oSchema_OCCUPANCYTYPE.DefaultValue	= " ";
						oSchema_OCCUPANCYTYPE.HasCheckConstraint = false;
						// OCCUPANCYTYPE links to a planning code table on CODE. PROPOCCUPKEY,
						// further down, links to the Property family's POCCUP table on POCCUPKEY.
						// They are separate columns with different types and widths.
						oSchema_OCCUPANCYTYPE.FKey = "CDR.Planning.PLANOCCUPANCYTYPE";
						oSchema_OCCUPANCYTYPE.FKeyAsCommonID = "CDR.Planning.OccupancyType";
						oSchema_OCCUPANCYTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("OCCUPANCYTYPE", oSchema_OCCUPANCYTYPE);

						
						//+ PRCLKEY
						SchemaColumn oSchema_PRCLKEY;
						oSchema_PRCLKEY				= new SchemaColumn();
						oSchema_PRCLKEY.Name		= "PRCLKEY";
						oSchema_PRCLKEY.CommonID	= "Parcel";
						oSchema_PRCLKEY.DataType	= "I";
						oSchema_PRCLKEY.ParentObject	= oTable;
						oSchema_PRCLKEY.Length			= 0x0000;
						oSchema_PRCLKEY.UseSearchOrder	= 0;
						oSchema_PRCLKEY.ShowSearchOrder	= 0;
						oSchema_PRCLKEY.DefaultValue	= "1";
						oSchema_PRCLKEY.HasCheckConstraint = false;
						oSchema_PRCLKEY.FKey = "Property.PARCEL";
						oSchema_PRCLKEY.FKeyAsCommonID = "Property.Parcel";
						oSchema_PRCLKEY.FKeyColName = "PRCLKEY";
						oTable.Columns.Add("PRCLKEY", oSchema_PRCLKEY);
						
						
						//COMPVAL
						SchemaColumn oSchema_COMPVAL;
						oSchema_COMPVAL				= new SchemaColumn();
						oSchema_COMPVAL.Name		= "COMPVAL";
						// The name COMPVAL and the common name PercentCompleted have no shared
						// form. The column is F with an empty default, and HasCheckConstraint is
						// false, so this schema sets no range on it.
						oSchema_COMPVAL.CommonID	= "PercentCompleted";
						oSchema_COMPVAL.DataType	= "F";
						oSchema_COMPVAL.ParentObject	= oTable;
						oSchema_COMPVAL.Length			= 0x0000;
						oSchema_COMPVAL.UseSearchOrder	= 0;
						oSchema_COMPVAL.ShowSearchOrder	= 0;
						oSchema_COMPVAL.DefaultValue	= "";
						oSchema_COMPVAL.HasCheckConstraint = false;
						oTable.Columns.Add("COMPVAL", oSchema_COMPVAL);
						
						
						//PHASENO
						SchemaColumn oSchema_PHASENO;
						oSchema_PHASENO				= new SchemaColumn();
						oSchema_PHASENO.Name		= "PHASENO";
						oSchema_PHASENO.CommonID	= "PhaseNumber";
						oSchema_PHASENO.DataType	= "V";
						oSchema_PHASENO.ParentObject	= oTable;
						// PHASENO is a 10-character V column with no link. In this schema a phase
						// number is held as text, not as a numeric value.
						oSchema_PHASENO.Length		= 0x000A;
						oSchema_PHASENO.UseSearchOrder	= 0;
						oSchema_PHASENO.ShowSearchOrder	= 0;
						oSchema_PHASENO.DefaultValue	= "";
						oSchema_PHASENO.HasCheckConstraint = false;
						oTable.Columns.Add("PHASENO", oSchema_PHASENO);
						
						//PLANAPPLSTATUS
						SchemaColumn oSchema_PLANAPPLSTATUS;
						oSchema_PLANAPPLSTATUS				= new SchemaColumn();
						oSchema_PLANAPPLSTATUS.Name			= "PLANAPPLSTATUS";
						oSchema_PLANAPPLSTATUS.CommonID		= "PlanApplicationStatus";
						oSchema_PLANAPPLSTATUS.DataType		= "V";
						oSchema_PLANAPPLSTATUS.ParentObject	= oTable;
						oSchema_PLANAPPLSTATUS.Length		= 0x000A;
						oSchema_PLANAPPLSTATUS.UseSearchOrder	= 0;
						oSchema_PLANAPPLSTATUS.ShowSearchOrder	= 0;
						oSchema_PLANAPPLSTATUS.DefaultValue	= " ";
						oSchema_PLANAPPLSTATUS.HasCheckConstraint = false;
						oSchema_PLANAPPLSTATUS.FKey = "CDR.Planning.PLANNINGSTATUSCODE";
						oSchema_PLANAPPLSTATUS.FKeyAsCommonID = "CDR.Planning.StatusCode";
						oSchema_PLANAPPLSTATUS.FKeyColName = "CODE";
						oTable.Columns.Add("PLANAPPLSTATUS", oSchema_PLANAPPLSTATUS);
					
						
						//+ APPLANKEY
						SchemaColumn oSchema_APPLANKEY;
						oSchema_APPLANKEY				= new SchemaColumn();
						oSchema_APPLANKEY.Name			= "APPLANKEY";
						oSchema_APPLANKEY.CommonID		= "PlanningApplicationKey";
						oSchema_APPLANKEY.DataType		= "I";
						oSchema_APPLANKEY.ParentObject	= oTable;
						oSchema_APPLANKEY.Length		= 0x0000;
						oSchema_APPLANKEY.UseSearchOrder	= 0;
						oSchema_APPLANKEY.ShowSearchOrder	= 0;
						oSchema_APPLANKEY.DefaultValue	= "";
						oSchema_APPLANKEY.HasCheckConstraint = false;
						// APPLANKEY is the only primary key column. It is also the only column in
						// this table that sets RefTable, and its default is empty rather than "1".
						oSchema_APPLANKEY.Key = "PRIMARY";
						oSchema_APPLANKEY.RefTable = "ZEQ_PLANAPPL";
						// PrimaryKeyColl receives the column name, while the unique list above
						// receives a CommonID.
						oTable.PrimaryKeyColl.Add("APPLANKEY");
						// APPLANKEY goes into PrimaryKeyColl in the same way APNO's CommonID goes
						// into UniqueConstraintColl. Both lists are given plain strings, not the
						// SchemaColumn objects, so they must be kept in step with the column by
						// hand.
						oTable.Columns.Add("APPLANKEY", oSchema_APPLANKEY);
						
						
						//PRI
						SchemaColumn oSchema_PRI;
						oSchema_PRI				= new SchemaColumn();
						oSchema_PRI.Name		= "PRI";
						oSchema_PRI.CommonID	= "Priority";
						oSchema_PRI.DataType	= "V";
						oSchema_PRI.ParentObject	= oTable;
						oSchema_PRI.Length			= 0x000A;
						oSchema_PRI.UseSearchOrder	= 0;
						oSchema_PRI.ShowSearchOrder	= 0;
						oSchema_PRI.DefaultValue	= " ";
						oSchema_PRI.HasCheckConstraint = false;
						oSchema_PRI.FKey = "CDR.Planning.PLANPRIORITY";
						oSchema_PRI.FKeyAsCommonID = "CDR.Planning.Priority";
						oSchema_PRI.FKeyColName = "CODE";
						oTable.Columns.Add("PRI", oSchema_PRI);
						
						
						//+ APPLANPROCESSSTATEKEY
						SchemaColumn oSchema_APPLANPROCESSSTATEKEY;
						oSchema_APPLANPROCESSSTATEKEY				= new SchemaColumn();
						oSchema_APPLANPROCESSSTATEKEY.Name			= "APPLANPROCESSSTATEKEY";
						oSchema_APPLANPROCESSSTATEKEY.CommonID		= "ProcessState";
						oSchema_APPLANPROCESSSTATEKEY.DataType		= "I";
						oSchema_APPLANPROCESSSTATEKEY.ParentObject	= oTable;
						oSchema_APPLANPROCESSSTATEKEY.Length		= 0x0000;
						oSchema_APPLANPROCESSSTATEKEY.UseSearchOrder	= 0;
						oSchema_APPLANPROCESSSTATEKEY.ShowSearchOrder	= 0;
						oSchema_APPLANPROCESSSTATEKEY.DefaultValue	= "1";
						oSchema_APPLANPROCESSSTATEKEY.HasCheckConstraint = false;
						// The process-state link joins on APPLANPROCESSSTATEKEY in the target
						// table.
						oSchema_APPLANPROCESSSTATEKEY.FKey = "CDR.Planning.PLANPROCESSSTATE";
						oSchema_APPLANPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
						oSchema_APPLANPROCESSSTATEKEY.FKeyColName = "APPLANPROCESSSTATEKEY";
						oTable.Columns.Add("APPLANPROCESSSTATEKEY", oSchema_APPLANPROCESSSTATEKEY);
						
						
						//PROJNAME
						SchemaColumn oSchema_PROJNAME;
						// The common name is ProjectPhaseName, although the physical name is
						// PROJNAME. The phase number itself is held separately in PHASENO.
						oSchema_PROJNAME				= new SchemaColumn();
						oSchema_PROJNAME.Name			= "PROJNAME";
						oSchema_PROJNAME.CommonID		= "ProjectPhaseName";
						oSchema_PROJNAME.DataType		= "V";
						oSchema_PROJNAME.ParentObject	= oTable;
						oSchema_PROJNAME.Length			= 0x001E;
						oSchema_PROJNAME.UseSearchOrder	= 0;
						oSchema_PROJNAME.ShowSearchOrder	= 0;
						oSchema_PROJNAME.DefaultValue	= "";
						oSchema_PROJNAME.HasCheckConstraint = false;
						oTable.Columns.Add("PROJNAME", oSchema_PROJNAME);
						
						//SZDESC
						SchemaColumn oSchema_SZDESC;
						oSchema_SZDESC				= new SchemaColumn();
						oSchema_SZDESC.Name			= "SZDESC";
						oSchema_SZDESC.CommonID		= "ProjectSizeDescription";
						oSchema_SZDESC.DataType		= "V";
						oSchema_SZDESC.ParentObject	= oTable;
						oSchema_SZDESC.Length		= 0x001E;
						oSchema_SZDESC.UseSearchOrder	= 0;
						oSchema_SZDESC.ShowSearchOrder	= 0;
						oSchema_SZDESC.DefaultValue	= "";
						oSchema_SZDESC.HasCheckConstraint = false;
						oTable.Columns.Add("SZDESC", oSchema_SZDESC);
						
						
						//PROPKEY
						SchemaColumn oSchema_PROPKEY;
						// PROPKEY and PROPOCCUPKEY link to two different Property tables,
						// PROPERTYINFORMATION and POCCUP. Each is declared independently, so a row
						// can carry either link without the other.
						oSchema_PROPKEY				= new SchemaColumn();
						oSchema_PROPKEY.Name			= "PROPKEY";
						oSchema_PROPKEY.CommonID		= "Property";
						oSchema_PROPKEY.DataType		= "I";
						oSchema_PROPKEY.ParentObject	= oTable;
						oSchema_PROPKEY.Length			= 0x0000;
						oSchema_PROPKEY.UseSearchOrder	= 0;
						oSchema_PROPKEY.ShowSearchOrder	= 0;
						oSchema_PROPKEY.DefaultValue	= "1";
						oSchema_PROPKEY.HasCheckConstraint = false;
						oSchema_PROPKEY.FKey = "Property.PROPERTYINFORMATION";
						oSchema_PROPKEY.FKeyAsCommonID = "Property.PropertyInformation";
						oSchema_PROPKEY.FKeyColName = "PROPKEY";
						oTable.Columns.Add("PROPKEY", oSchema_PROPKEY);
						
						//PROPOCCUPKEY
						SchemaColumn oSchema_PROPOCCUPKEY;
						oSchema_PROPOCCUPKEY				= new SchemaColumn();
						oSchema_PROPOCCUPKEY.Name			= "PROPOCCUPKEY";
						oSchema_PROPOCCUPKEY.CommonID		= "PropertyOccupancyKey";
						oSchema_PROPOCCUPKEY.DataType		= "I";
						oSchema_PROPOCCUPKEY.ParentObject	= oTable;
						oSchema_PROPOCCUPKEY.Length			= 0x0000;
						oSchema_PROPOCCUPKEY.UseSearchOrder	= 0;
						oSchema_PROPOCCUPKEY.ShowSearchOrder	= 0;
						oSchema_PROPOCCUPKEY.DefaultValue	= "1";
						oSchema_PROPOCCUPKEY.HasCheckConstraint = false;
						oSchema_PROPOCCUPKEY.FKey = "Property.POCCUP";
						oSchema_PROPOCCUPKEY.FKeyAsCommonID = "Property.PropertyOccupancy";
						// The target column is POCCUPKEY, which differs from this column's name,
						// PROPOCCUPKEY.
						oSchema_PROPOCCUPKEY.FKeyColName = "POCCUPKEY";
						oTable.Columns.Add("PROPOCCUPKEY", oSchema_PROPOCCUPKEY);
						
						
						//PRPSTRTDT
						SchemaColumn oSchema_PRPSTRTDT;
						// PRPSTRTDT and PRPSTOPDT form a start and stop pair. Neither has a check
						// constraint, so this schema does not require the stop date to fall after
						// the start date.
						oSchema_PRPSTRTDT				= new SchemaColumn();
						oSchema_PRPSTRTDT.Name			= "PRPSTRTDT";
						oSchema_PRPSTRTDT.CommonID		= "ProposedStartDate";
						oSchema_PRPSTRTDT.DataType		= "T";
						oSchema_PRPSTRTDT.ParentObject	= oTable;
						oSchema_PRPSTRTDT.Length		= 0x0000;
						oSchema_PRPSTRTDT.UseSearchOrder	= 0;
						oSchema_PRPSTRTDT.ShowSearchOrder	= 0;
						oSchema_PRPSTRTDT.DefaultValue	= "";
						oSchema_PRPSTRTDT.HasCheckConstraint = false;
						oTable.Columns.Add("PRPSTRTDT", oSchema_PRPSTRTDT);
						
						
						//PRPSTOPDT
						SchemaColumn oSchema_PRPSTOPDT;
						oSchema_PRPSTOPDT				= new SchemaColumn();
						oSchema_PRPSTOPDT.Name			= "PRPSTOPDT";
						oSchema_PRPSTOPDT.CommonID		= "ProposedStopDate";
						oSchema_PRPSTOPDT.DataType		= "T";
						oSchema_PRPSTOPDT.ParentObject	= oTable;
						oSchema_PRPSTOPDT.Length		= 0x0000;
						oSchema_PRPSTOPDT.UseSearchOrder	= 0;
						oSchema_PRPSTOPDT.ShowSearchOrder	= 0;
						oSchema_PRPSTOPDT.DefaultValue	= "";
						oSchema_PRPSTOPDT.HasCheckConstraint = false;
						oTable.Columns.Add("PRPSTOPDT", oSchema_PRPSTOPDT);
						
						
						//STATBY
						SchemaColumn oSchema_STATBY;
						// STATBY, STATDTTM and STATREAS sit alongside STAT in the status group of
						// names. Of the four, only STAT has a check constraint or a default
						// letter.
						oSchema_STATBY				= new SchemaColumn();
						oSchema_STATBY.Name			= "STATBY";
						oSchema_STATBY.CommonID		= "StatusBy";
						oSchema_STATBY.DataType		= "V";
						oSchema_STATBY.ParentObject	= oTable;
						oSchema_STATBY.Length		= 0x000C;
						oSchema_STATBY.UseSearchOrder	= 0;
						oSchema_STATBY.ShowSearchOrder	= 0;
						oSchema_STATBY.DefaultValue	= " ";
						oSchema_STATBY.HasCheckConstraint = false;
						oSchema_STATBY.FKey = "Resources.EMPLOYEE";
						oSchema_STATBY.FKeyAsCommonID = "Resources.Employee";
						oSchema_STATBY.FKeyColName = "EMPID";
						oTable.Columns.Add("STATBY", oSchema_STATBY);
						
						
						//STATDTTM
						SchemaColumn oSchema_STATDTTM;
						oSchema_STATDTTM				= new SchemaColumn();
						oSchema_STATDTTM.Name			= "STATDTTM";
						oSchema_STATDTTM.CommonID		= "StatusDateTime";
						oSchema_STATDTTM.DataType		= "T";
						oSchema_STATDTTM.ParentObject	= oTable;
						oSchema_STATDTTM.Length			= 0x0000;
						oSchema_STATDTTM.UseSearchOrder	= 0;
						oSchema_STATDTTM.ShowSearchOrder	= 0;
						oSchema_STATDTTM.DefaultValue	= "";
						oSchema_STATDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("STATDTTM", oSchema_STATDTTM);
						
						
						//STATREAS
						SchemaColumn oSchema_STATREAS;
						oSchema_STATREAS				= new SchemaColumn();
						oSchema_STATREAS.Name			= "STATREAS";
						oSchema_STATREAS.CommonID		= "StatusReason";
						oSchema_STATREAS.DataType		= "V";
						oSchema_STATREAS.ParentObject	= oTable;
						oSchema_STATREAS.Length			= 0x001E;
						oSchema_STATREAS.UseSearchOrder	= 0;
						oSchema_STATREAS.ShowSearchOrder	= 0;
						oSchema_STATREAS.DefaultValue	= "";
						oSchema_STATREAS.HasCheckConstraint = false;
						oTable.Columns.Add("STATREAS", oSchema_STATREAS);
						
						//SUBDIVCODE
						SchemaColumn oSchema_SUBDIVCODE;
						oSchema_SUBDIVCODE				= new SchemaColumn();
						oSchema_SUBDIVCODE.Name			= "SUBDIVCODE";
						oSchema_SUBDIVCODE.CommonID		= "SubDivision";
						oSchema_SUBDIVCODE.DataType		= "V";
						oSchema_SUBDIVCODE.ParentObject	= oTable;
						oSchema_SUBDIVCODE.Length		= 0x000A;
						oSchema_SUBDIVCODE.UseSearchOrder	= 0;
						oSchema_SUBDIVCODE.ShowSearchOrder	= 0;
						oSchema_SUBDIVCODE.DefaultValue	= " ";
						oSchema_SUBDIVCODE.HasCheckConstraint = false;
						oSchema_SUBDIVCODE.FKey = "CDR.Planning.PLANSUBDIV";
						oSchema_SUBDIVCODE.FKeyAsCommonID = "CDR.Planning.SubDivision";
						oSchema_SUBDIVCODE.FKeyColName = "CODE";
						oTable.Columns.Add("SUBDIVCODE", oSchema_SUBDIVCODE);
						
						//TMPCOOBY
						SchemaColumn oSchema_TMPCOOBY;
						oSchema_TMPCOOBY				= new SchemaColumn();
						oSchema_TMPCOOBY.Name			= "TMPCOOBY";
						oSchema_TMPCOOBY.CommonID		= "TemporaryCOOIssuedBy";
						oSchema_TMPCOOBY.DataType		= "V";
						oSchema_TMPCOOBY.ParentObject	= oTable;
						oSchema_TMPCOOBY.Length			= 0x000C;
						oSchema_TMPCOOBY.UseSearchOrder	= 0;
						oSchema_TMPCOOBY.ShowSearchOrder	= 0;
						oSchema_TMPCOOBY.DefaultValue	= " ";
						oSchema_TMPCOOBY.HasCheckConstraint = false;
						oSchema_TMPCOOBY.FKey = "Resources.EMPLOYEE";
						oSchema_TMPCOOBY.FKeyAsCommonID = "Resources.Employee";
						oSchema_TMPCOOBY.FKeyColName = "EMPID";
						oTable.Columns.Add("TMPCOOBY", oSchema_TMPCOOBY);
						
						//TMPCOODTTM
						SchemaColumn oSchema_TMPCOODTTM;
						oSchema_TMPCOODTTM				= new SchemaColumn();
						oSchema_TMPCOODTTM.Name			= "TMPCOODTTM";
						oSchema_TMPCOODTTM.CommonID		= "TemporaryCOOIssuedDateTime";
						oSchema_TMPCOODTTM.DataType		= "T";
						oSchema_TMPCOODTTM.ParentObject	= oTable;
						oSchema_TMPCOODTTM.Length		= 0x0000;
						oSchema_TMPCOODTTM.UseSearchOrder	= 0;
						oSchema_TMPCOODTTM.ShowSearchOrder	= 0;
						oSchema_TMPCOODTTM.DefaultValue	= "";
						oSchema_TMPCOODTTM.HasCheckConstraint = false;
						oTable.Columns.Add("TMPCOODTTM", oSchema_TMPCOODTTM);
						
						//+ WORKTYPE
						SchemaColumn oSchema_WORKTYPE;
						// WORKTYPE is the last column added. Any new column block has to go before
						// the assignment below so that it is part of the table before other
						// threads can see m_SchemaTable.
						oSchema_WORKTYPE				= new SchemaColumn();
						oSchema_WORKTYPE.Name			= "WORKTYPE";
						oSchema_WORKTYPE.CommonID		= "WorkType";
						oSchema_WORKTYPE.DataType		= "V";
						oSchema_WORKTYPE.ParentObject	= oTable;
						oSchema_WORKTYPE.Length			= 0x000A;
						oSchema_WORKTYPE.UseSearchOrder	= 0;
						oSchema_WORKTYPE.ShowSearchOrder	= 0;
						oSchema_WORKTYPE.DefaultValue	= " ";
						oSchema_WORKTYPE.HasCheckConstraint = false;
						oSchema_WORKTYPE.FKey = "CDR.Planning.PLANWORKTYPE";
						oSchema_WORKTYPE.FKeyAsCommonID = "CDR.Planning.WorkType";
						oSchema_WORKTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("WORKTYPE", oSchema_WORKTYPE);
						

						// This is assigned only after all columns are in place, which is what
						// makes the outer null check mean the table is complete.
						m_SchemaTable = oTable;
					}
				}
				}
				// The out parameter is set from the shared field on every path, including calls
				// that skipped the build because the table already existed.
				oTable = m_SchemaTable;
				// The Result carries no table data. Callers get the table only through oTable,
				// which is the same shared instance on every call.
				return oResult;
		}
	}
}
