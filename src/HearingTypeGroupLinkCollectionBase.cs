namespace Welririx.CDR.Planning
{
	using System;
	using System.Xml.Schema;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>The base class from which to inherit for a collection of <see cref="Welririx.CDR.Planning.HearingTypeGroupLink" /> objects.</summary>
	[GeneratedCode("Sample Vendor Ltd - Civic Suite Rev 8.4.0.0", "8.4.0.0")]
	public class HearingTypeGroupLinkCollectionBase : LinkComponentCollection, IHearingTypeGroupLinkCollectionBase
	{
		#region Declarations
		private HearingTypeGroupLinkBase.HearingTypeGroupLinkBaseData _hearingTypeGroupLinkBaseData = new HearingTypeGroupLinkBase.HearingTypeGroupLinkBaseData();
		#endregion

		#region Constructors
		/// <summary>No-args constructor that also sets up default dbkeys and defaults</summary>
		public HearingTypeGroupLinkCollectionBase()
		{
			m_sTableName = "PLANHEARTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName,"FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName,"HEARTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP","PLANFILTERGRPKEY","PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("HEARTYPE","HEARINGTYPEKEY","PLANHEARINGTYPE"));
			SetDefaultValues();
		}

		/// <summary>Standard constructor to make sure that defaults are set</summary>
		public HearingTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANHEARTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName,"FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName,"HEARTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP","PLANFILTERGRPKEY","PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("HEARTYPE","HEARINGTYPEKEY","PLANHEARINGTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>The monikor of the linked component 'children' in this collection</summary>
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.HearingTypeGroupLink"; } }

		/// <summary>Property for FilterGroup which corresponds to the database column PLANHEARTYPEGRPLINK.FILTERGRP </summary>
		public virtual int FilterGroup
		{
			get { return _hearingTypeGroupLinkBaseData.FILTERGRP; }
			set
			{
				bool firePropertyChanged = false;
				bool notifyParent = false;
				if (_hearingTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_hearingTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					firePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_hearingTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_hearingTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_hearingTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_hearingTypeGroupLinkBaseData.FILTERGRP = value;
				}
				if (notifyParent)
					NotifyParent();
				if (firePropertyChanged)
					InternalOnPropertyChanged("FILTERGRP", _hearingTypeGroupLinkBaseData.FILTERGRP);
			}
		}

		/// <summary>Property for HearingType which corresponds to the database column PLANHEARTYPEGRPLINK.HEARTYPE </summary>
		public virtual int HearingType
		{
			get { return _hearingTypeGroupLinkBaseData.HEARTYPE; }
			set
			{
				bool firePropertyChanged = false;
				bool notifyParent = false;
				if (_hearingTypeGroupLinkBaseData.HEARTYPE != value)
				{
					_hearingTypeGroupLinkBaseData.SetDirty("HEARTYPE");
					firePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_hearingTypeGroupLinkBaseData.SetNull("HEARTYPE");
					_hearingTypeGroupLinkBaseData.HEARTYPE = NullDefault.IntDefault;
				}
				else
				{
					_hearingTypeGroupLinkBaseData.SetNotNull("HEARTYPE");
					_hearingTypeGroupLinkBaseData.HEARTYPE = value;
				}
				if (notifyParent)
					NotifyParent();
				if (firePropertyChanged)
					InternalOnPropertyChanged("HEARTYPE", _hearingTypeGroupLinkBaseData.HEARTYPE);
			}
		}

		/// <summary>System which the componet is created</summary>
		public override string SystemLicense { get { return "CDR Planning"; } }

		/// <summary>Exposes the object that holds the data values for the fields (columns) marked as single for this table.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.CallingClient)]
		public override IComponentData UnderlyingDataStore { get { return _hearingTypeGroupLinkBaseData as IComponentData; } }

		/// <summary>Get a property's value by the property's name.</summary>
		/// <param name="name">Name of the Property</param>
		/// <returns>Value of the Property</returns>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "FILTERGRP":
					result = _hearingTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "HEARTYPE":
					result = _hearingTypeGroupLinkBaseData.HEARTYPE;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		#endregion

		#region Methods
		/// <summary>Returns the static SchemaTable.</summary>
		/// <param name="oTable">Returns the SchemaTable, but in a static context.</param>
		/// <returns>Result of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return HearingTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>Returns the SchemaTable. Called by ComponentLoadSchema.</summary>
		/// <param name="oTable">Returns the SchemaTable.</param>
		/// <returns>Result of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}


		/// <summary>Sets a property by its name.</summary>
		/// <param name="name">Name of the Property</param>
		/// <param name="value">Value of the Property</param>
		/// <returns>Result of Validity Check</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "FILTERGRP":
					if (value is int)
					{
						if ((int)value != _hearingTypeGroupLinkBaseData.FILTERGRP)
						{
							_hearingTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_hearingTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _hearingTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
							_hearingTypeGroupLinkBaseData.SetNull("FILTERGRP");
						else
							_hearingTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
					else
						result = new Result(28011, ResultSeverity.Serious, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "HEARTYPE":
					if (value is int)
					{
						if ((int)value != _hearingTypeGroupLinkBaseData.HEARTYPE)
						{
							_hearingTypeGroupLinkBaseData.SetDirty("HEARTYPE");
							IsValid = false;
							IsLoaded = false;
							_hearingTypeGroupLinkBaseData.HEARTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("HEARTYPE", _hearingTypeGroupLinkBaseData.HEARTYPE);
						}
						if (Component.IsEmptyValue(value))
							_hearingTypeGroupLinkBaseData.SetNull("HEARTYPE");
						else
							_hearingTypeGroupLinkBaseData.SetNotNull("HEARTYPE");
					}
					else
						result = new Result(28011, ResultSeverity.Serious, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>Sets the properties to their default values.</summary>
		/// <returns>None</returns>
		public override void SetDefaultValues()
		{
			_hearingTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_hearingTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_hearingTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_hearingTypeGroupLinkBaseData.HEARTYPE = NullDefault.IntDefault;
			_hearingTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_hearingTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
