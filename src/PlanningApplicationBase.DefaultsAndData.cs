using System;
using System.Xml.Serialization;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class represents a business object.
	/// 
	/// This class was not designed for extensibility.  Any changes made to this class would be lost upon regeneration.
	/// This class encapsulates common operations that all business objects are subject to.
	/// </summary>
	public abstract partial class PlanningApplicationBase : Component, IPlanningApplicationBase
	{
#region "NullDefaults"
		/// <summary>
		/// Sets this object to default values.  This method should be called by the appropriate constructors.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
			_planningApplicationBaseData.ADDBY = NullDefault.StringDefault;
			_planningApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APBY = NullDefault.StringDefault;
			_planningApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.APKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APNO = NullDefault.StringDefault;
			_planningApplicationBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APPLANKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APRVBY = NullDefault.StringDefault;
			_planningApplicationBaseData.APRVDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.AREAUM = NullDefault.StringDefault;
			_planningApplicationBaseData.BILLGRP = NullDefault.StringDefault;
			_planningApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_planningApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
			_planningApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
			_planningApplicationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_planningApplicationBaseData.CAPACITY = NullDefault.StringDefault;
			_planningApplicationBaseData.COMMENTS = NullDefault.StringDefault;
			_planningApplicationBaseData.COMPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.COMPVAL = NullDefault.DoubleDefault;
			_planningApplicationBaseData.COOBY = NullDefault.StringDefault;
			_planningApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
			_planningApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.FINBY = NullDefault.StringDefault;
			_planningApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.GROUPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.LINEARFROMFT = (double)0;
			_planningApplicationBaseData.LINEARFROMM = (double)0;
			_planningApplicationBaseData.LINEARTOFT = (double)0;
			_planningApplicationBaseData.LINEARTOM = (double)0;
			_planningApplicationBaseData.LOC = NullDefault.StringDefault;
			_planningApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.LSTPRNDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.MODBY = NullDefault.StringDefault;
			_planningApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
			_planningApplicationBaseData.NOPLANS = NullDefault.ShortDefault;
			_planningApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
			_planningApplicationBaseData.PHASENO = NullDefault.StringDefault;
			_planningApplicationBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;
			_planningApplicationBaseData.PLANREV = NullDefault.StringDefault;
			_planningApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.PRI = NullDefault.StringDefault;
			_planningApplicationBaseData.PROJNAME = NullDefault.StringDefault;
			_planningApplicationBaseData.PROPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.PRPSTOPDT = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.PRPSTRTDT = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.STAT = "O";
			_planningApplicationBaseData.STATBY = NullDefault.StringDefault;
			_planningApplicationBaseData.STATDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.STATREAS = NullDefault.StringDefault;
			_planningApplicationBaseData.SUBDIVCODE = NullDefault.StringDefault;
			_planningApplicationBaseData.SZDESC = NullDefault.StringDefault;
			_planningApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
			_planningApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.WORKTYPE = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
#endregion
#region "Schema Table Availability"
		static object m_SchemaTableSync = new object();
#endregion
		#region Business Object Specific Data
		/// <summary>
		/// Data storage for this type of object.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Toolworks Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningApplicationBaseData : ComponentData<PlanningApplicationBaseData>
		{

			#region Fields Data Structure
			/// <summary>
			/// Represents the data associated with the properties of this instance.
			/// 
			/// This data is loaded when LoadByKey is called and saved when
			/// Save is called.
			/// </summary>
			public decimal ACTLVLTN;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ADDRKEY;
			public string APBY;
			public DateTime APDTTM;
			public int APKEY;
			public string APNO;
			public int APPLANDEFNKEY;
			public int APPLANKEY;
			public int APPLANPROCESSSTATEKEY;
			public string APRVBY;
			public DateTime APRVDTTM;
			public string AREAUM;
			public string BILLGRP;
			public double BLDGAREA;
			public int BLDGFLOOR;
			public int BLDGROOM;
			public decimal CALCVLTN;
			public string CAPACITY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public int COMPKEY;
			public double COMPVAL;
			public string COOBY;
			public DateTime COODTTM;
			public decimal DECLVLTN;
			public DateTime EXPDTTM;
			public string FINBY;
			public DateTime FINDTTM;
			public int GROUPKEY;
			public double LINEARFROMFT;
			public double LINEARFROMM;
			public double LINEARTOFT;
			public double LINEARTOM;
			public string LOC;
			public DateTime LSTACTDTTM;
			public DateTime LSTPRNDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public short NOPAGES;
			public short NOPLANS;
			public string OCCUPANCYTYPE;
			public string PHASENO;
			public string PLANAPPLSTATUS;
			public string PLANREV;
			public int PRCLKEY;
			public string PRI;
			public string PROJNAME;
			public int PROPKEY;
			public int PROPOCCUPKEY;
			public DateTime PRPSTOPDT;
			public DateTime PRPSTRTDT;
			public string STAT;
			public string STATBY;
			public DateTime STATDTTM;
			public string STATREAS;
			public string SUBDIVCODE;
			public string SZDESC;
			public string TMPCOOBY;
			public DateTime TMPCOODTTM;
			public string WORKTYPE;
			#endregion

			public PlanningApplicationBaseData():base(62) {}

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;
				switch (name.ToUpper())
				{
					case "ACTLVLTN":
						retVal = 0;
						break;
					case "ADDBY":
						retVal = 1;
						break;
					case "ADDDTTM":
						retVal = 2;
						break;
					case "ADDRKEY":
						retVal = 3;
						break;
					case "APBY":
						retVal = 4;
						break;
					case "APDTTM":
						retVal = 5;
						break;
					case "APKEY":
						retVal = 6;
						break;
					case "APNO":
						retVal = 7;
						break;
					case "APPLANDEFNKEY":
						retVal = 8;
						break;
					case "APPLANKEY":
						retVal = 9;
						break;
					case "APPLANPROCESSSTATEKEY":
						retVal = 10;
						break;
					case "APRVBY":
						retVal = 11;
						break;
					case "APRVDTTM":
						retVal = 12;
						break;
					case "AREAUM":
						retVal = 13;
						break;
					case "BILLGRP":
						retVal = 14;
						break;
					case "BLDGAREA":
						retVal = 15;
						break;
					case "BLDGFLOOR":
						retVal = 16;
						break;
					case "BLDGROOM":
						retVal = 17;
						break;
					case "CALCVLTN":
						retVal = 18;
						break;
					case "CAPACITY":
						retVal = 19;
						break;
					case "COMMENTS":
						retVal = 20;
						break;
					case "COMMENTS_SEARCH":
						retVal = 21;
						break;
					case "COMPKEY":
						retVal = 22;
						break;
					case "COMPVAL":
						retVal = 23;
						break;
					case "COOBY":
						retVal = 24;
						break;
					case "COODTTM":
						retVal = 25;
						break;
					case "DECLVLTN":
						retVal = 26;
						break;
					case "EXPDTTM":
						retVal = 27;
						break;
					case "FINBY":
						retVal = 28;
						break;
					case "FINDTTM":
						retVal = 29;
						break;
					case "GROUPKEY":
						retVal = 30;
						break;
					case "LINEARFROMFT":
						retVal = 31;
						break;
					case "LINEARFROMM":
						retVal = 32;
						break;
					case "LINEARTOFT":
						retVal = 33;
						break;
					case "LINEARTOM":
						retVal = 34;
						break;
					case "LOC":
						retVal = 35;
						break;
					case "LSTACTDTTM":
						retVal = 36;
						break;
					case "LSTPRNDTTM":
						retVal = 37;
						break;
					case "MODBY":
						retVal = 38;
						break;
					case "MODDTTM":
						retVal = 39;
						break;
					case "NOPAGES":
						retVal = 40;
						break;
					case "NOPLANS":
						retVal = 41;
						break;
					case "OCCUPANCYTYPE":
						retVal = 42;
						break;
					case "PHASENO":
						retVal = 43;
						break;
					case "PLANAPPLSTATUS":
						retVal = 44;
						break;
					case "PLANREV":
						retVal = 45;
						break;
					case "PRCLKEY":
						retVal = 46;
						break;
					case "PRI":
						retVal = 47;
						break;
					case "PROJNAME":
						retVal = 48;
						break;
					case "PROPKEY":
						retVal = 49;
						break;
					case "PROPOCCUPKEY":
						retVal = 50;
						break;
					case "PRPSTOPDT":
						retVal = 51;
						break;
					case "PRPSTRTDT":
						retVal = 52;
						break;
					case "STAT":
						retVal = 53;
						break;
					case "STATBY":
						retVal = 54;
						break;
					case "STATDTTM":
						retVal = 55;
						break;
					case "STATREAS":
						retVal = 56;
						break;
					case "SUBDIVCODE":
						retVal = 57;
						break;
					case "SZDESC":
						retVal = 58;
						break;
					case "TMPCOOBY":
						retVal = 59;
						break;
					case "TMPCOODTTM":
						retVal = 60;
						break;
					case "WORKTYPE":
						retVal = 61;
						break;
				}
				return retVal;
			}

			protected override void Copy(PlanningApplicationBaseData from, PlanningApplicationBaseData to)
			{
				to.ACTLVLTN = from.ACTLVLTN;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRKEY = from.ADDRKEY;
				to.APBY = from.APBY;
				to.APDTTM = from.APDTTM;
				to.APKEY = from.APKEY;
				to.APNO = from.APNO;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.APPLANKEY = from.APPLANKEY;
				to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
				to.APRVBY = from.APRVBY;
				to.APRVDTTM = from.APRVDTTM;
				to.AREAUM = from.AREAUM;
				to.BILLGRP = from.BILLGRP;
				to.BLDGAREA = from.BLDGAREA;
				to.BLDGFLOOR = from.BLDGFLOOR;
				to.BLDGROOM = from.BLDGROOM;
				to.CALCVLTN = from.CALCVLTN;
				to.CAPACITY = from.CAPACITY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.COMPVAL = from.COMPVAL;
				to.COOBY = from.COOBY;
				to.COODTTM = from.COODTTM;
				to.DECLVLTN = from.DECLVLTN;
				to.EXPDTTM = from.EXPDTTM;
				to.FINBY = from.FINBY;
				to.FINDTTM = from.FINDTTM;
				to.GROUPKEY = from.GROUPKEY;
				to.LINEARFROMFT = from.LINEARFROMFT;
				to.LINEARFROMM = from.LINEARFROMM;
				to.LINEARTOFT = from.LINEARTOFT;
				to.LINEARTOM = from.LINEARTOM;
				to.LOC = from.LOC;
				to.LSTACTDTTM = from.LSTACTDTTM;
				to.LSTPRNDTTM = from.LSTPRNDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NOPAGES = from.NOPAGES;
				to.NOPLANS = from.NOPLANS;
				to.OCCUPANCYTYPE = from.OCCUPANCYTYPE;
				to.PHASENO = from.PHASENO;
				to.PLANAPPLSTATUS = from.PLANAPPLSTATUS;
				to.PLANREV = from.PLANREV;
				to.PRCLKEY = from.PRCLKEY;
				to.PRI = from.PRI;
				to.PROJNAME = from.PROJNAME;
				to.PROPKEY = from.PROPKEY;
				to.PROPOCCUPKEY = from.PROPOCCUPKEY;
				to.PRPSTOPDT = from.PRPSTOPDT;
				to.PRPSTRTDT = from.PRPSTRTDT;
				to.STAT = from.STAT;
				to.STATBY = from.STATBY;
				to.STATDTTM = from.STATDTTM;
				to.STATREAS = from.STATREAS;
				to.SUBDIVCODE = from.SUBDIVCODE;
				to.SZDESC = from.SZDESC;
				to.TMPCOOBY = from.TMPCOOBY;
				to.TMPCOODTTM = from.TMPCOODTTM;
				to.WORKTYPE = from.WORKTYPE;
			}
		}
		#endregion
	}

}
