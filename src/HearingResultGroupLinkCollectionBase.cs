using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;


////////////////////////////////////////////////////////////////////////////////////////////////
// NOTICE:  This file is controlled by a tool; do not make changes to it.                     //
//          Instead, either make changes to the database or the templates the tool uses.      //
//                                                                                            //
//          If you find it necessary to hand edit this file, be very sure not to regenerate   //
//          it accidentally; doing so will destroy any changes you made by editing the code   //
//          directly.                                                                         //
//                                                                                            //
////////////////////////////////////////////////////////////////////////////////////////////////

namespace Welririx.CDR.Planning
{
    using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
    using Welririx.Core.Data;


	///<summary>
	///This file contains the componentcollection code needed to manipulate the data within PLANHEARRESGRPLINK.
	///</summary>
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class HearingResultGroupLinkCollectionBase : LinkComponentCollection, IHearingResultGroupLinkCollectionBase
	{
		#region private variable declarations		
		private HearingResultGroupLinkBase.HearingResultGroupLinkBaseData _hearingResultGroupLinkBaseData = new HearingResultGroupLinkBase.HearingResultGroupLinkBaseData();
		#endregion

		#region Constructors
		
		///<summary>
		/// This constructor creates a new HearingResultGroupLinkCollectionBase.
		///</summary>
		public HearingResultGroupLinkCollectionBase() : base()
		{
			m_sTableName = "PLANHEARRESGRPLINK";

			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "HEARRES"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("HEARRES", "CODE", "PLANHEARRESULT"));

			SetDefaultValues();
		} // HearingResultGroupLinkCollectionBase	

		///<summary>
		/// This constructor accepts serialization manager parameters for binary serialization.
		///</summary>
		public HearingResultGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANHEARRESGRPLINK";

			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "HEARRES"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("HEARRES", "CODE", "PLANHEARRESULT"));

			SetDefaultValues();	
		} // HearingResultGroupLinkCollectionBase

		#endregion

		#region non-default property implementations

		/////////////////////////
		// child moniker override	
		/////////////////////////
		///<summary>
		/// This accesses the moniker for child component. For example, if a
		/// collection is derived from the ChildBase, the ChildMoniker must be overridden for each specific
		/// collection that is not abstract. This particular instance corresponds to the HearingResultGroupLink collection.
		///</summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.HearingResultGroupLink"; }
		} // ChildMoniker		

				
		
		public virtual int FilterGroup
		{
			get
			{
				return this._hearingResultGroupLinkBaseData.FILTERGRP;
			} // get
			set
			{
				bool shouldNotify = false;
				bool propertyChanged = false;
				if (_hearingResultGroupLinkBaseData.FILTERGRP != value)
				{
					_hearingResultGroupLinkBaseData.SetDirty("FILTERGRP");
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					shouldNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_hearingResultGroupLinkBaseData.SetNull("FILTERGRP");
					_hearingResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_hearingResultGroupLinkBaseData.SetNotNull("FILTERGRP");
					_hearingResultGroupLinkBaseData.FILTERGRP = value;
				}
				if (shouldNotify)
				{
					NotifyParent();
				}
				if (propertyChanged)
				{
					this.InternalOnPropertyChanged("FILTERGRP", _hearingResultGroupLinkBaseData.FILTERGRP);
				}
			}
		}		
		
		public virtual string HearingResult
		{
			get
			{
				return this._hearingResultGroupLinkBaseData.HEARRES;
			} // get
			set
			{
				bool shouldNotify = false;
				bool propertyChanged = false;
				if (_hearingResultGroupLinkBaseData.HEARRES != value)
				{
					_hearingResultGroupLinkBaseData.SetDirty("HEARRES");
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					shouldNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_hearingResultGroupLinkBaseData.SetNull("HEARRES");
					_hearingResultGroupLinkBaseData.HEARRES = NullDefault.StringDefault;
				}
				else
				{
					_hearingResultGroupLinkBaseData.SetNotNull("HEARRES");
					_hearingResultGroupLinkBaseData.HEARRES = value;
				}
				if (shouldNotify)
				{
					NotifyParent();
				}
				if (propertyChanged)
				{
					this.InternalOnPropertyChanged("HEARRES", _hearingResultGroupLinkBaseData.HEARRES);
				}
			}
		}		

		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		///<summary>
		/// This property is used to gain access to the state data being managed.
		/// Access to madificiations to the IComponentData is for advanced
		/// developers only.
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _hearingResultGroupLinkBaseData as IComponentData;
			}
		}

		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "FILTERGRP":
					oReturn = _hearingResultGroupLinkBaseData.FILTERGRP;
					break;
				case "HEARRES":
					oReturn = _hearingResultGroupLinkBaseData.HEARRES;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}

			return oReturn;
		}
		
		/// <summary>
		/// Populates the passed in SchemaTable with schema for HearingResultGroupLink.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return HearingResultGroupLinkBase.GetSchemaTable(out oTable);			
		} // GetSchemaTable

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;	
			return HearingResultGroupLinkBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "FILTERGRP":
					if (value is int)
					{
						if ((int)value != _hearingResultGroupLinkBaseData.FILTERGRP)
						{
							_hearingResultGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_hearingResultGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("FILTERGRP", _hearingResultGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_hearingResultGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_hearingResultGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "HEARRES":
					if (value is string)
					{
						if ((string)value != _hearingResultGroupLinkBaseData.HEARRES)
						{
							_hearingResultGroupLinkBaseData.SetDirty("HEARRES");
							IsValid = false;
							IsLoaded = false;
							_hearingResultGroupLinkBaseData.HEARRES = (string)value;
							NotifyParent();
							this.InternalOnPropertyChanged("HEARRES", _hearingResultGroupLinkBaseData.HEARRES);
						}
						if (IsEmptyValue(value))
						{
							_hearingResultGroupLinkBaseData.SetNull("HEARRES");
						}
						else
						{
							_hearingResultGroupLinkBaseData.SetNotNull("HEARRES");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
                    break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_hearingResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_hearingResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_hearingResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_hearingResultGroupLinkBaseData.HEARRES = NullDefault.StringDefault;
			_hearingResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_hearingResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		
		#endregion		
		
	} // HearingResultGroupLinkCollectionBase

} // Welririx.CDR.Planning
