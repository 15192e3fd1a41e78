using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Collection class for PlanningConditionMilestoneRule Business Class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionMilestoneRuleCollectionBase : Welririx.Core.Business.ComponentCollection, IPlanningConditionMilestoneRuleCollectionBase
	{
		private PlanningConditionMilestoneRuleBase.PlanningConditionMilestoneRuleBaseData _planningConditionMilestoneRuleBaseData = new PlanningConditionMilestoneRuleBase.PlanningConditionMilestoneRuleBaseData();

		/// <summary>
		/// Default Constructor, creates an empty Collection
		/// </summary>
		public PlanningConditionMilestoneRuleCollectionBase() : 
				base()
		{
			this.m_sTableName = "PLANPLCONDMILESTONERULE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "PLANCONDMILESTONERULEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "MILESTONETITLE"));
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// Serialization constructor
		/// </summary>
		public PlanningConditionMilestoneRuleCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			this.m_sTableName = "PLANPLCONDMILESTONERULE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "PLANCONDMILESTONERULEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "MILESTONETITLE"));
			this.SetDefaultValues();
		}
	
		/// <summary>
		/// Class name of domain object
		/// </summary>
		protected override String ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanningConditionMilestoneRule";
			}
		}

		public virtual int BuildingCountFormula
		{
			get
			{
				if (this.CanAutoLoad("BLDGCOUNTFRMLAKEY")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY;
			}
			set
			{
				if (this.CanAutoLoad("BLDGCOUNTFRMLAKEY")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("BLDGCOUNTFRMLAKEY");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("BLDGCOUNTFRMLAKEY");
									_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGCOUNTFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("BLDGCOUNTFRMLAKEY", (object) _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY);
				}
			}
		}

		public virtual int BuildingMilestoneRuleFormula
		{
			get
			{
				if (this.CanAutoLoad("BLDGMILESTONEFRMLAKEY")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY;
			}
			set
			{
				if (this.CanAutoLoad("BLDGMILESTONEFRMLAKEY")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("BLDGMILESTONEFRMLAKEY");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("BLDGMILESTONEFRMLAKEY");
									_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGMILESTONEFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("BLDGMILESTONEFRMLAKEY", (object) _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY);
				}
			}
		}

		public virtual int CountFormula
		{
			get
			{
				if (this.CanAutoLoad("COUNTFRMLA")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.COUNTFRMLA;
			}
			set
			{
				if (this.CanAutoLoad("COUNTFRMLA")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.COUNTFRMLA != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("COUNTFRMLA");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("COUNTFRMLA");
									_planningConditionMilestoneRuleBaseData.COUNTFRMLA = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("COUNTFRMLA");
						_planningConditionMilestoneRuleBaseData.COUNTFRMLA = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("COUNTFRMLA", (object) _planningConditionMilestoneRuleBaseData.COUNTFRMLA);
				}
			}
		}

		public virtual int MilestoneRuleFormula
		{
			get
			{
				if (this.CanAutoLoad("MILESTONEFRMLA")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA;
			}
			set
			{
				if (this.CanAutoLoad("MILESTONEFRMLA")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONEFRMLA");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("MILESTONEFRMLA");
									_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONEFRMLA");
						_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("MILESTONEFRMLA", (object) _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA);
				}
			}
		}

		public virtual int PlanningConditionMilestoneRuleKey
		{
			get
			{
				return _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
			}
			set
			{
				bool noParentKeyDiff = false;
				bool changed  = false;
				
				if (_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PLANCONDMILESTONERULEKEY");
					changed = true;
					base.IsValid = false;
					base.IsLoaded = false;
					noParentKeyDiff = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionMilestoneRuleBaseData.SetNull("PLANCONDMILESTONERULEKEY");
					_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCONDMILESTONERULEKEY");
					_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = value;
				}
				if (noParentKeyDiff)
				{
					this.NotifyParent();
				}
				if (changed)
				{
					this.InternalOnPropertyChanged("PLANCONDMILESTONERULEKEY", (object) _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY);
				}
			}
		}

		public virtual int PlanningCountFormula
		{
			get
			{
				if (this.CanAutoLoad("PLANCOUNTFRMLAKEY")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY;
			}
			set
			{
				if (this.CanAutoLoad("PLANCOUNTFRMLAKEY")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PLANCOUNTFRMLAKEY");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("PLANCOUNTFRMLAKEY");
									_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCOUNTFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("PLANCOUNTFRMLAKEY", (object) _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY);
				}
			}
		}

		public virtual int PlanningMilestoneRuleFormula
		{
			get
			{
				if (this.CanAutoLoad("PLANMILESTONEFRMLAKEY")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY;
			}
			set
			{
				if (this.CanAutoLoad("PLANMILESTONEFRMLAKEY")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PLANMILESTONEFRMLAKEY");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("PLANMILESTONEFRMLAKEY");
									_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("PLANMILESTONEFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("PLANMILESTONEFRMLAKEY", (object) _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY);
				}
			}
		}

		public virtual int ProjectCountFormula
		{
			get
			{
				if (this.CanAutoLoad("PROJCOUNTFRMLAKEY")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY;
			}
			set
			{
				if (this.CanAutoLoad("PROJCOUNTFRMLAKEY")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PROJCOUNTFRMLAKEY");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("PROJCOUNTFRMLAKEY");
									_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("PROJCOUNTFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("PROJCOUNTFRMLAKEY", (object) _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY);
				}
			}
		}

		public virtual int ProjectMilestoneRuleFormula
		{
			get
			{
				if (this.CanAutoLoad("PROJMILESTONEFRMLAKEY")) { this.LoadByKey(); }
				return _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY;
			}
			set
			{
				if (this.CanAutoLoad("PROJMILESTONEFRMLAKEY")) { this.LoadByKey(); }
				bool changed = false;
				if (_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PROJMILESTONEFRMLAKEY");
					changed = true;
				}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
						_planningConditionMilestoneRuleBaseData.SetNull("PROJMILESTONEFRMLAKEY");
									_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = NullDefault.IntDefault;
								}
								else
					{
						_planningConditionMilestoneRuleBaseData.SetNotNull("PROJMILESTONEFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = value;
					}
				if (changed)
				{
					this.InternalOnPropertyChanged("PROJMILESTONEFRMLAKEY", (object) _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY);
				}
			}
		}

		/// <summary>
		/// System License Id
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>
		/// Object to store the data for this business class
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PromotLocal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionMilestoneRuleBaseData;
			}
		}

		/// <summary>
		/// Called from Get DataValue
		/// </summary>
		public override Object GetDataValue(string name)
		{
			Object val = null;
			switch (name.ToUpper())
			{
							case ("BLDGCOUNTFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY;
					break;
							case ("BLDGMILESTONEFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY;
					break;
							case ("COUNTFRMLA"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.COUNTFRMLA;
					break;
							case ("MILESTONEFRMLA"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA;
					break;
							case ("PLANCONDMILESTONERULEKEY"):
					val = _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
					break;
							case ("PLANCOUNTFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY;
					break;
							case ("PLANMILESTONEFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY;
					break;
							case ("PROJCOUNTFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY;
					break;
							case ("PROJMILESTONEFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					val = _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		/// <summary>
		/// Returns schema information for the columns currently visible for the current user.
		/// </summary>
		/// <returns>Returns the schema table as an out parameter.</returns>
		new public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionMilestoneRuleBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema information for the columns currently visible for the current user.
		/// In cases where includeall is false, include any implicit columns on the primary fields.
		/// </summary>
		/// <returns>Returns the schema table as an out parameter.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			// Invoke the code-generated function to get the schema
			return (PlanningConditionMilestoneRuleBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Called from SetDatavalue
		/// </summary>
        public override Result SetDataValue(string name, object value)
		{
			Result myResult = Result.Success;
			
			switch (name.ToUpper())
			{
				case("BLDGCOUNTFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("BLDGCOUNTFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = (int) value;
						this.InternalOnPropertyChanged("BLDGCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("BLDGCOUNTFRMLAKEY");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGCOUNTFRMLAKEY");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("BLDGMILESTONEFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("BLDGMILESTONEFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = (int) value;
						this.InternalOnPropertyChanged("BLDGMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("BLDGMILESTONEFRMLAKEY");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGMILESTONEFRMLAKEY");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("COUNTFRMLA"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != _planningConditionMilestoneRuleBaseData.COUNTFRMLA))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("COUNTFRMLA");
						_planningConditionMilestoneRuleBaseData.COUNTFRMLA = (int) value;
						this.InternalOnPropertyChanged("COUNTFRMLA",_planningConditionMilestoneRuleBaseData.COUNTFRMLA);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("COUNTFRMLA");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("COUNTFRMLA");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("MILESTONEFRMLA"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != (int) _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONEFRMLA");
						_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = (int) value;
						this.InternalOnPropertyChanged("MILESTONEFRMLA",_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("MILESTONEFRMLA");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONEFRMLA");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("PLANCONDMILESTONERULEKEY"):
					if (value is int)
					{
						if (((int) value != (int) _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY))
							{
									_planningConditionMilestoneRuleBaseData.SetDirty("PLANCONDMILESTONERULEKEY");
									base.IsValid = false;
									base.IsLoaded = false;
									_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = ((int) value);
									this.NotifyParent();
									this.InternalOnPropertyChanged("PLANCONDMILESTONERULEKEY",_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("PLANCONDMILESTONERULEKEY");
									_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = NullDefault.IntDefault;
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCONDMILESTONERULEKEY");
								}
					}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("PLANCOUNTFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("PLANCOUNTFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = (int) value;
						this.InternalOnPropertyChanged("PLANCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("PLANCOUNTFRMLAKEY");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCOUNTFRMLAKEY");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("PLANMILESTONEFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("PLANMILESTONEFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = (int) value;
						this.InternalOnPropertyChanged("PLANMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("PLANMILESTONEFRMLAKEY");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("PLANMILESTONEFRMLAKEY");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("PROJCOUNTFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("PROJCOUNTFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = (int) value;
						this.InternalOnPropertyChanged("PROJCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("PROJCOUNTFRMLAKEY");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("PROJCOUNTFRMLAKEY");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				case("PROJMILESTONEFRMLAKEY"):
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is int)
						{
							if (((int) value != _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY))
						{
						_planningConditionMilestoneRuleBaseData.SetDirty("PROJMILESTONEFRMLAKEY");
						_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = (int) value;
						this.InternalOnPropertyChanged("PROJMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
								{
								_planningConditionMilestoneRuleBaseData.SetNull("PROJMILESTONEFRMLAKEY");
								}
								else
{
								_planningConditionMilestoneRuleBaseData.SetNotNull("PROJMILESTONEFRMLAKEY");
								}
						}
					else
						myResult = new Result(28011, ResultSeverity.Fatal,
						this.LoadLocalString( "Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)} ));
					break;
				default:
                    myResult = base.SetDataValue(name, value);
					break;
			}

			return myResult;
		}

		/// <summary>
		///SetDefaultValues 
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionMilestoneRuleBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionMilestoneRuleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionMilestoneRuleBaseData.APAPTYPE = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.COUNTFRMLA = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE = 1;
			_planningConditionMilestoneRuleBaseData.MILESTONETITLE = NullDefault.StringDefault;
			_planningConditionMilestoneRuleBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionMilestoneRuleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
