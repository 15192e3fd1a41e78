using System;
using System.Xml.Serialization;
namespace Welririx.CDR.Planning
{
	using Welririx.Core;
	using Welririx.Core.Business;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class PlanningApplicationBase : Welririx.Core.Business.Component, IPlanningApplicationBase
	{
		#region Public Methods
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Result result = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ACTLVLTN":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "ADDBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "ADDDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "ADDRKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APNO":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APPLANDEFNKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APPLANKEY":
					break;
				case "APPLANPROCESSSTATEKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APRVBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "APRVDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "AREAUM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "BILLGRP":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "BLDGAREA":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "BLDGFLOOR":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "BLDGROOM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "CALCVLTN":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "CAPACITY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "COMMENTS":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "COMMENTS_SEARCH":
					break;
				case "COMPKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "COMPVAL":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "COOBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "COODTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "DECLVLTN":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "EXPDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "FINBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "FINDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "GROUPKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "LINEARFROMFT":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "LINEARFROMM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "LINEARTOFT":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "LINEARTOM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "LOC":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "LSTACTDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "LSTPRNDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "MODBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "MODDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "NOPAGES":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "NOPLANS":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "OCCUPANCYTYPE":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PHASENO":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PLANAPPLSTATUS":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PLANREV":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PRCLKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PRI":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PROJNAME":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PROPKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PROPOCCUPKEY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PRPSTOPDT":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "PRPSTRTDT":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "STAT":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "STATBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "STATDTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "STATREAS":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "SUBDIVCODE":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "SZDESC":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "TMPCOOBY":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "TMPCOODTTM":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
				case "WORKTYPE":
			        {
			            if (!this.CanAutoLoad(name))
			                break;

			            this.LoadByKey();
			            break;
			        }
			}

			switch (name.ToUpper())
			{
				case "ACTLVLTN":
			        {
			            if ((value is decimal))
			            {
			                if ((decimal)value != _planningApplicationBaseData.ACTLVLTN)
			                {
			                    _planningApplicationBaseData.SetDirty("ACTLVLTN");
			                    _planningApplicationBaseData.ACTLVLTN = Math.Round((decimal)value, 4);
								InternalOnPropertyChanged("ACTLVLTN", _planningApplicationBaseData.ACTLVLTN);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("ACTLVLTN");
			                else
			                    _planningApplicationBaseData.SetNotNull("ACTLVLTN");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));

			            break;
			        }
				case "ADDBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.ADDBY)
			                {
			                    _planningApplicationBaseData.SetDirty("ADDBY");
			                    _planningApplicationBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _planningApplicationBaseData.ADDBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("ADDBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("ADDBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "ADDDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.ADDDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("ADDDTTM");
			                    _planningApplicationBaseData.ADDDTTM = (DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _planningApplicationBaseData.ADDDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("ADDDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("ADDDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "ADDRKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.ADDRKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("ADDRKEY");
			                    _planningApplicationBaseData.ADDRKEY = (int)value;
								InternalOnPropertyChanged("ADDRKEY", _planningApplicationBaseData.ADDRKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("ADDRKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("ADDRKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "APBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.APBY)
			                {
			                    _planningApplicationBaseData.SetDirty("APBY");
			                    _planningApplicationBaseData.APBY = (string)value;
								InternalOnPropertyChanged("APBY", _planningApplicationBaseData.APBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("APBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "APDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.APDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("APDTTM");
			                    _planningApplicationBaseData.APDTTM = (DateTime)value;
								InternalOnPropertyChanged("APDTTM", _planningApplicationBaseData.APDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("APDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "APKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.APKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("APKEY");
			                    _planningApplicationBaseData.APKEY = (int)value;
								InternalOnPropertyChanged("APKEY", _planningApplicationBaseData.APKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("APKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "APNO":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.APNO)
			                {
								_planningApplicationBaseData.SetDirty("APNO");
			                    IsValid = false;
			                    _planningApplicationBaseData.APNO = (string)value;
								InternalOnPropertyChanged("APNO", _planningApplicationBaseData.APNO);

			                    if (Component.IsEmptyValue(value))
			                        SetDataValue("APPLANKEY", NullDefault.IntDefault);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APNO");
			                else
			                    _planningApplicationBaseData.SetNotNull("APNO");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "APPLANDEFNKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.APPLANDEFNKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("APPLANDEFNKEY");
			                    _planningApplicationBaseData.APPLANDEFNKEY = (int)value;
								InternalOnPropertyChanged("APPLANDEFNKEY", _planningApplicationBaseData.APPLANDEFNKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APPLANDEFNKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("APPLANDEFNKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "APPLANKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.APPLANKEY)
			                {
								_planningApplicationBaseData.SetDirty("APPLANKEY");
			                    IsValid = false;
			                    IsLoaded = false;
			                    _planningApplicationBaseData.APPLANKEY = (int)value;
			                    NotifyParent();
								InternalOnPropertyChanged("APPLANKEY", _planningApplicationBaseData.APPLANKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APPLANKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("APPLANKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "APPLANPROCESSSTATEKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.APPLANPROCESSSTATEKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("APPLANPROCESSSTATEKEY");
			                    _planningApplicationBaseData.APPLANPROCESSSTATEKEY = (int)value;
								InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningApplicationBaseData.APPLANPROCESSSTATEKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APPLANPROCESSSTATEKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "APRVBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.APRVBY)
			                {
			                    _planningApplicationBaseData.SetDirty("APRVBY");
			                    _planningApplicationBaseData.APRVBY = (string)value;
								InternalOnPropertyChanged("APRVBY", _planningApplicationBaseData.APRVBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APRVBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("APRVBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "APRVDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.APRVDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("APRVDTTM");
			                    _planningApplicationBaseData.APRVDTTM = (DateTime)value;
								InternalOnPropertyChanged("APRVDTTM", _planningApplicationBaseData.APRVDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("APRVDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("APRVDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "AREAUM":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.AREAUM)
			                {
			                    _planningApplicationBaseData.SetDirty("AREAUM");
			                    _planningApplicationBaseData.AREAUM = (string)value;
								InternalOnPropertyChanged("AREAUM", _planningApplicationBaseData.AREAUM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("AREAUM");
			                else
			                    _planningApplicationBaseData.SetNotNull("AREAUM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "BILLGRP":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.BILLGRP)
			                {
			                    _planningApplicationBaseData.SetDirty("BILLGRP");
			                    _planningApplicationBaseData.BILLGRP = (string)value;
								InternalOnPropertyChanged("BILLGRP", _planningApplicationBaseData.BILLGRP);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("BILLGRP");
			                else
			                    _planningApplicationBaseData.SetNotNull("BILLGRP");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "BLDGAREA":
			        {
			            if ((value is double))
			            {
			                if ((double)value != _planningApplicationBaseData.BLDGAREA)
			                {
			                    _planningApplicationBaseData.SetDirty("BLDGAREA");
			                    _planningApplicationBaseData.BLDGAREA = (double)value;
								InternalOnPropertyChanged("BLDGAREA", _planningApplicationBaseData.BLDGAREA);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("BLDGAREA");
			                else
			                    _planningApplicationBaseData.SetNotNull("BLDGAREA");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));

			            break;
			        }
				case "BLDGFLOOR":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.BLDGFLOOR)
			                {
			                    _planningApplicationBaseData.SetDirty("BLDGFLOOR");
			                    _planningApplicationBaseData.BLDGFLOOR = (int)value;
								InternalOnPropertyChanged("BLDGFLOOR", _planningApplicationBaseData.BLDGFLOOR);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("BLDGFLOOR");
			                else
			                    _planningApplicationBaseData.SetNotNull("BLDGFLOOR");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "BLDGROOM":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.BLDGROOM)
			                {
			                    _planningApplicationBaseData.SetDirty("BLDGROOM");
			                    _planningApplicationBaseData.BLDGROOM = (int)value;
								InternalOnPropertyChanged("BLDGROOM", _planningApplicationBaseData.BLDGROOM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("BLDGROOM");
			                else
			                    _planningApplicationBaseData.SetNotNull("BLDGROOM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "CALCVLTN":
			        {
			            if ((value is decimal))
			            {
			                if ((decimal)value != _planningApplicationBaseData.CALCVLTN)
			                {
			                    _planningApplicationBaseData.SetDirty("CALCVLTN");
			                    _planningApplicationBaseData.CALCVLTN = Math.Round((decimal)value, 4);
								InternalOnPropertyChanged("CALCVLTN", _planningApplicationBaseData.CALCVLTN);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("CALCVLTN");
			                else
			                    _planningApplicationBaseData.SetNotNull("CALCVLTN");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));

			            break;
			        }
				case "CAPACITY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.CAPACITY)
			                {
			                    _planningApplicationBaseData.SetDirty("CAPACITY");
			                    _planningApplicationBaseData.CAPACITY = (string)value;
								InternalOnPropertyChanged("CAPACITY", _planningApplicationBaseData.CAPACITY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("CAPACITY");
			                else
			                    _planningApplicationBaseData.SetNotNull("CAPACITY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "COMMENTS":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.COMMENTS)
			                {
			                    _planningApplicationBaseData.SetDirty("COMMENTS");
			                    _planningApplicationBaseData.COMMENTS = (string)value;
								InternalOnPropertyChanged("COMMENTS", _planningApplicationBaseData.COMMENTS);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("COMMENTS");
			                else
			                    _planningApplicationBaseData.SetNotNull("COMMENTS");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "COMMENTS_SEARCH":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.COMMENTS_SEARCH)
			                {
			                    _planningApplicationBaseData.SetDirty("COMMENTS_SEARCH");
			                    _planningApplicationBaseData.COMMENTS_SEARCH = (string)value;
								InternalOnPropertyChanged("COMMENTS", _planningApplicationBaseData.COMMENTS);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("COMMENTS_SEARCH");
			                else
			                    _planningApplicationBaseData.SetNotNull("COMMENTS_SEARCH");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "COMPKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.COMPKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("COMPKEY");
			                    _planningApplicationBaseData.COMPKEY = (int)value;
								InternalOnPropertyChanged("COMPKEY", _planningApplicationBaseData.COMPKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("COMPKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("COMPKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "COMPVAL":
			        {
			            if ((value is double))
			            {
			                if ((double)value != _planningApplicationBaseData.COMPVAL)
			                {
			                    _planningApplicationBaseData.SetDirty("COMPVAL");
			                    _planningApplicationBaseData.COMPVAL = (double)value;
								InternalOnPropertyChanged("COMPVAL", _planningApplicationBaseData.COMPVAL);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("COMPVAL");
			                else
			                    _planningApplicationBaseData.SetNotNull("COMPVAL");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));

			            break;
			        }
				case "COOBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.COOBY)
			                {
			                    _planningApplicationBaseData.SetDirty("COOBY");
			                    _planningApplicationBaseData.COOBY = (string)value;
								InternalOnPropertyChanged("COOBY", _planningApplicationBaseData.COOBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("COOBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("COOBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "COODTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.COODTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("COODTTM");
			                    _planningApplicationBaseData.COODTTM = (DateTime)value;
								InternalOnPropertyChanged("COODTTM", _planningApplicationBaseData.COODTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("COODTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("COODTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "DECLVLTN":
			        {
			            if ((value is decimal))
			            {
			                if ((decimal)value != _planningApplicationBaseData.DECLVLTN)
			                {
			                    _planningApplicationBaseData.SetDirty("DECLVLTN");
			                    _planningApplicationBaseData.DECLVLTN = Math.Round((decimal)value, 4);
								InternalOnPropertyChanged("DECLVLTN", _planningApplicationBaseData.DECLVLTN);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("DECLVLTN");
			                else
			                    _planningApplicationBaseData.SetNotNull("DECLVLTN");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));

			            break;
			        }
				case "EXPDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.EXPDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("EXPDTTM");
			                    _planningApplicationBaseData.EXPDTTM = (DateTime)value;
								InternalOnPropertyChanged("EXPDTTM", _planningApplicationBaseData.EXPDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("EXPDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("EXPDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "FINBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.FINBY)
			                {
			                    _planningApplicationBaseData.SetDirty("FINBY");
			                    _planningApplicationBaseData.FINBY = (string)value;
								InternalOnPropertyChanged("FINBY", _planningApplicationBaseData.FINBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("FINBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("FINBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "FINDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.FINDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("FINDTTM");
			                    _planningApplicationBaseData.FINDTTM = (DateTime)value;
								InternalOnPropertyChanged("FINDTTM", _planningApplicationBaseData.FINDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("FINDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("FINDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "GROUPKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.GROUPKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("GROUPKEY");
			                    _planningApplicationBaseData.GROUPKEY = (int)value;
								InternalOnPropertyChanged("GROUPKEY", _planningApplicationBaseData.GROUPKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("GROUPKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("GROUPKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "LINEARFROMFT":
			        {
			            if ((value is double))
			            {
			                if ((double)value != _planningApplicationBaseData.LINEARFROMFT)
			                {
			                    _planningApplicationBaseData.SetDirty("LINEARFROMFT");
			                    _planningApplicationBaseData.LINEARFROMFT = (double)value;
								InternalOnPropertyChanged("LINEARFROMFT", _planningApplicationBaseData.LINEARFROMFT);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("LINEARFROMFT");
			                else
			                    _planningApplicationBaseData.SetNotNull("LINEARFROMFT");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));

			            break;
			        }
				case "LINEARFROMM":
			        {
			            if ((value is double))
			            {
			                if ((double)value != _planningApplicationBaseData.LINEARFROMM)
			                {
			                    _planningApplicationBaseData.SetDirty("LINEARFROMM");
			                    _planningApplicationBaseData.LINEARFROMM = (double)value;
								InternalOnPropertyChanged("LINEARFROMM", _planningApplicationBaseData.LINEARFROMM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("LINEARFROMM");
			                else
			                    _planningApplicationBaseData.SetNotNull("LINEARFROMM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));

			            break;
			        }
				case "LINEARTOFT":
			        {
			            if ((value is double))
			            {
			                if ((double)value != _planningApplicationBaseData.LINEARTOFT)
			                {
			                    _planningApplicationBaseData.SetDirty("LINEARTOFT");
			                    _planningApplicationBaseData.LINEARTOFT = (double)value;
								InternalOnPropertyChanged("LINEARTOFT", _planningApplicationBaseData.LINEARTOFT);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("LINEARTOFT");
			                else
			                    _planningApplicationBaseData.SetNotNull("LINEARTOFT");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));

			            break;
			        }
				case "LINEARTOM":
			        {
			            if ((value is double))
			            {
			                if ((double)value != _planningApplicationBaseData.LINEARTOM)
			                {
			                    _planningApplicationBaseData.SetDirty("LINEARTOM");
			                    _planningApplicationBaseData.LINEARTOM = (double)value;
								InternalOnPropertyChanged("LINEARTOM", _planningApplicationBaseData.LINEARTOM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("LINEARTOM");
			                else
			                    _planningApplicationBaseData.SetNotNull("LINEARTOM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));

			            break;
			        }
				case "LOC":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.LOC)
			                {
			                    _planningApplicationBaseData.SetDirty("LOC");
			                    _planningApplicationBaseData.LOC = (string)value;
								InternalOnPropertyChanged("LOC", _planningApplicationBaseData.LOC);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("LOC");
			                else
			                    _planningApplicationBaseData.SetNotNull("LOC");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "LSTACTDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.LSTACTDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("LSTACTDTTM");
			                    _planningApplicationBaseData.LSTACTDTTM = (DateTime)value;
								InternalOnPropertyChanged("LSTACTDTTM", _planningApplicationBaseData.LSTACTDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("LSTACTDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("LSTACTDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "LSTPRNDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.LSTPRNDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("LSTPRNDTTM");
			                    _planningApplicationBaseData.LSTPRNDTTM = (DateTime)value;
								InternalOnPropertyChanged("LSTPRNDTTM", _planningApplicationBaseData.LSTPRNDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("LSTPRNDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("LSTPRNDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "MODBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.MODBY)
			                {
			                    _planningApplicationBaseData.SetDirty("MODBY");
			                    _planningApplicationBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _planningApplicationBaseData.MODBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("MODBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("MODBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "MODDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.MODDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("MODDTTM");
			                    _planningApplicationBaseData.MODDTTM = (DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _planningApplicationBaseData.MODDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("MODDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("MODDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "NOPAGES":
			        {
			            if ((value is short))
			            {
			                if ((short)value != _planningApplicationBaseData.NOPAGES)
			                {
			                    _planningApplicationBaseData.SetDirty("NOPAGES");
			                    _planningApplicationBaseData.NOPAGES = (short)value;
								InternalOnPropertyChanged("NOPAGES", _planningApplicationBaseData.NOPAGES);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("NOPAGES");
			                else
			                    _planningApplicationBaseData.SetNotNull("NOPAGES");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));

			            break;
			        }
				case "NOPLANS":
			        {
			            if ((value is short))
			            {
			                if ((short)value != _planningApplicationBaseData.NOPLANS)
			                {
			                    _planningApplicationBaseData.SetDirty("NOPLANS");
			                    _planningApplicationBaseData.NOPLANS = (short)value;
								InternalOnPropertyChanged("NOPLANS", _planningApplicationBaseData.NOPLANS);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("NOPLANS");
			                else
			                    _planningApplicationBaseData.SetNotNull("NOPLANS");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));

			            break;
			        }
				case "OCCUPANCYTYPE":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.OCCUPANCYTYPE)
			                {
			                    _planningApplicationBaseData.SetDirty("OCCUPANCYTYPE");
			                    _planningApplicationBaseData.OCCUPANCYTYPE = (string)value;
								InternalOnPropertyChanged("OCCUPANCYTYPE", _planningApplicationBaseData.OCCUPANCYTYPE);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("OCCUPANCYTYPE");
			                else
			                    _planningApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "PHASENO":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.PHASENO)
			                {
			                    _planningApplicationBaseData.SetDirty("PHASENO");
			                    _planningApplicationBaseData.PHASENO = (string)value;
								InternalOnPropertyChanged("PHASENO", _planningApplicationBaseData.PHASENO);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PHASENO");
			                else
			                    _planningApplicationBaseData.SetNotNull("PHASENO");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "PLANAPPLSTATUS":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.PLANAPPLSTATUS)
			                {
			                    _planningApplicationBaseData.SetDirty("PLANAPPLSTATUS");
			                    _planningApplicationBaseData.PLANAPPLSTATUS = (string)value;
								InternalOnPropertyChanged("PLANAPPLSTATUS", _planningApplicationBaseData.PLANAPPLSTATUS);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PLANAPPLSTATUS");
			                else
			                    _planningApplicationBaseData.SetNotNull("PLANAPPLSTATUS");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "PLANREV":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.PLANREV)
			                {
			                    _planningApplicationBaseData.SetDirty("PLANREV");
			                    _planningApplicationBaseData.PLANREV = (string)value;
								InternalOnPropertyChanged("PLANREV", _planningApplicationBaseData.PLANREV);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PLANREV");
			                else
			                    _planningApplicationBaseData.SetNotNull("PLANREV");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "PRCLKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.PRCLKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("PRCLKEY");
			                    _planningApplicationBaseData.PRCLKEY = (int)value;
								InternalOnPropertyChanged("PRCLKEY", _planningApplicationBaseData.PRCLKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PRCLKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("PRCLKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "PRI":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.PRI)
			                {
			                    _planningApplicationBaseData.SetDirty("PRI");
			                    _planningApplicationBaseData.PRI = (string)value;
								InternalOnPropertyChanged("PRI", _planningApplicationBaseData.PRI);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PRI");
			                else
			                    _planningApplicationBaseData.SetNotNull("PRI");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "PROJNAME":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.PROJNAME)
			                {
			                    _planningApplicationBaseData.SetDirty("PROJNAME");
			                    _planningApplicationBaseData.PROJNAME = (string)value;
								InternalOnPropertyChanged("PROJNAME", _planningApplicationBaseData.PROJNAME);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PROJNAME");
			                else
			                    _planningApplicationBaseData.SetNotNull("PROJNAME");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "PROPKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.PROPKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("PROPKEY");
			                    _planningApplicationBaseData.PROPKEY = (int)value;
								InternalOnPropertyChanged("PROPKEY", _planningApplicationBaseData.PROPKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PROPKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("PROPKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "PROPOCCUPKEY":
			        {
			            if ((value is int))
			            {
			                if ((int)value != _planningApplicationBaseData.PROPOCCUPKEY)
			                {
			                    _planningApplicationBaseData.SetDirty("PROPOCCUPKEY");
			                    _planningApplicationBaseData.PROPOCCUPKEY = (int)value;
								InternalOnPropertyChanged("PROPOCCUPKEY", _planningApplicationBaseData.PROPOCCUPKEY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PROPOCCUPKEY");
			                else
			                    _planningApplicationBaseData.SetNotNull("PROPOCCUPKEY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			            break;
			        }
				case "PRPSTOPDT":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.PRPSTOPDT)
			                {
			                    _planningApplicationBaseData.SetDirty("PRPSTOPDT");
			                    _planningApplicationBaseData.PRPSTOPDT = (DateTime)value;
								InternalOnPropertyChanged("PRPSTOPDT", _planningApplicationBaseData.PRPSTOPDT);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PRPSTOPDT");
			                else
			                    _planningApplicationBaseData.SetNotNull("PRPSTOPDT");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "PRPSTRTDT":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.PRPSTRTDT)
			                {
			                    _planningApplicationBaseData.SetDirty("PRPSTRTDT");
			                    _planningApplicationBaseData.PRPSTRTDT = (DateTime)value;
								InternalOnPropertyChanged("PRPSTRTDT", _planningApplicationBaseData.PRPSTRTDT);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("PRPSTRTDT");
			                else
			                    _planningApplicationBaseData.SetNotNull("PRPSTRTDT");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "STAT":
			        {
			            if ((value is ApplicationStatus))
			            {
			                SetProperty("ApplicationStatus", value);
			            }
			            else
			            {
			                if ((value is string))
			                {
			                    if ((string)value != _planningApplicationBaseData.STAT)
			                    {
			                        _planningApplicationBaseData.SetDirty("STAT");
			                        _planningApplicationBaseData.STAT = (string)value;
									InternalOnPropertyChanged("STAT", _planningApplicationBaseData.STAT);
			                    }

			                    if (Component.IsEmptyValue(value))
			                        _planningApplicationBaseData.SetNull("STAT");
			                    else
			                        _planningApplicationBaseData.SetNotNull("STAT");
			                }
			                else
			                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			            }

			            break;
			        }
				case "STATBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.STATBY)
			                {
			                    _planningApplicationBaseData.SetDirty("STATBY");
			                    _planningApplicationBaseData.STATBY = (string)value;
								InternalOnPropertyChanged("STATBY", _planningApplicationBaseData.STATBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("STATBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("STATBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "STATDTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.STATDTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("STATDTTM");
			                    _planningApplicationBaseData.STATDTTM = (DateTime)value;
								InternalOnPropertyChanged("STATDTTM", _planningApplicationBaseData.STATDTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("STATDTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("STATDTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "STATREAS":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.STATREAS)
			                {
			                    _planningApplicationBaseData.SetDirty("STATREAS");
			                    _planningApplicationBaseData.STATREAS = (string)value;
								InternalOnPropertyChanged("STATREAS", _planningApplicationBaseData.STATREAS);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("STATREAS");
			                else
			                    _planningApplicationBaseData.SetNotNull("STATREAS");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "SUBDIVCODE":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.SUBDIVCODE)
			                {
			                    _planningApplicationBaseData.SetDirty("SUBDIVCODE");
			                    _planningApplicationBaseData.SUBDIVCODE = (string)value;
								InternalOnPropertyChanged("SUBDIVCODE", _planningApplicationBaseData.SUBDIVCODE);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("SUBDIVCODE");
			                else
			                    _planningApplicationBaseData.SetNotNull("SUBDIVCODE");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "SZDESC":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.SZDESC)
			                {
			                    _planningApplicationBaseData.SetDirty("SZDESC");
			                    _planningApplicationBaseData.SZDESC = (string)value;
								InternalOnPropertyChanged("SZDESC", _planningApplicationBaseData.SZDESC);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("SZDESC");
			                else
			                    _planningApplicationBaseData.SetNotNull("SZDESC");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "TMPCOOBY":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.TMPCOOBY)
			                {
			                    _planningApplicationBaseData.SetDirty("TMPCOOBY");
			                    _planningApplicationBaseData.TMPCOOBY = (string)value;
								InternalOnPropertyChanged("TMPCOOBY", _planningApplicationBaseData.TMPCOOBY);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("TMPCOOBY");
			                else
			                    _planningApplicationBaseData.SetNotNull("TMPCOOBY");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				case "TMPCOODTTM":
			        {
			            if ((value is DateTime))
			            {
			                if ((DateTime)value != _planningApplicationBaseData.TMPCOODTTM)
			                {
			                    _planningApplicationBaseData.SetDirty("TMPCOODTTM");
			                    _planningApplicationBaseData.TMPCOODTTM = (DateTime)value;
								InternalOnPropertyChanged("TMPCOODTTM", _planningApplicationBaseData.TMPCOODTTM);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("TMPCOODTTM");
			                else
			                    _planningApplicationBaseData.SetNotNull("TMPCOODTTM");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

			            break;
			        }
				case "WORKTYPE":
			        {
			            if ((value is string))
			            {
			                if ((string)value != _planningApplicationBaseData.WORKTYPE)
			                {
			                    _planningApplicationBaseData.SetDirty("WORKTYPE");
			                    _planningApplicationBaseData.WORKTYPE = (string)value;
								InternalOnPropertyChanged("WORKTYPE", _planningApplicationBaseData.WORKTYPE);
			                }

			                if (Component.IsEmptyValue(value))
			                    _planningApplicationBaseData.SetNull("WORKTYPE");
			                else
			                    _planningApplicationBaseData.SetNotNull("WORKTYPE");
			            }
			            else
			                result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			            break;
			        }
				default:
				    result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion
	}
}
