/*
 * Binds a collection of filter groups to the PLANFILTERGRP table, with PLANFILTERGRPKEY as the key
 * column and NAME as the identifying column. One data object holds the column values. The
 * FilterGroupKey property and the by-name GetDataValue and SetDataValue handle only the key column
 * themselves and pass every other name to the base collection. Schema requests go to
 * FilterGroupBase, so the collection and a single filter group share one schema.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FilterGroupCollectionBase : ComponentCollection, IFilterGroupCollectionBase, global::Welririx.Core.Business.IComponentCollection, global::Welririx.Core.Business.IComponent, global::Welririx.Core.Business.INonValidateComponent, global::Welririx.Core.Business.IReadOnlyComponent, global::System.IDisposable, global::System.Xml.Serialization.IXmlSerializable, global::Welririx.Core.Business.ITransactable, global::Welririx.Core.Business.IStateManager, global::Welririx.Core.Data.Paging.IPager, global::System.Collections.ICollection, global::System.Collections.IEnumerable, global::System.ComponentModel.IListSource
	{
		/// <summary>
		/// FilterGroupKey, the by-name accessors and SetDefaultValues all work on this object, and
		/// UnderlyingDataStore returns this same instance, so writes made through that property
		/// change it too.
		/// </summary>
		private FilterGroupBase.FilterGroupBaseData _filterGroupBaseData = new FilterGroupBase.FilterGroupBaseData();
        #region Constructors

		public FilterGroupCollectionBase()
		{
			m_sTableName = "PLANFILTERGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANFILTERGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
		}

		public FilterGroupCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The setup is repeated here because chaining to base(info, context) does not run the
			// parameterless constructor; the columns are registered before SetDefaultValues runs.
			m_sTableName = "PLANFILTERGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANFILTERGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
		}

        #endregion
		/// <summary>
		/// Spells out FilterGroup's full type name as a string, so renaming or moving that class
		/// leaves this value stale.
		/// </summary>
		protected override string ChildMoniker
		{
			 get { return "Welririx.CDR.Planning.FilterGroup"; }
		}

		public virtual int FilterGroupKey
		{
			get { return _filterGroupBaseData.PLANFILTERGRPKEY; }
			set
			{
				// The change check compares against the old stored value before anything is
				// written, and the notifications wait until after the store, so listeners read the
				// new value.
				bool parentNotify = false;
				bool onPropertyChanged = false;
				if (_filterGroupBaseData.PLANFILTERGRPKEY != value)
				{
					_filterGroupBaseData.SetDirty("PLANFILTERGRPKEY");
					onPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentNotify = true;
				}
				// An empty value is stored as NullDefault.IntDefault with the null flag set. This
				// step runs even when the value is unchanged, so setting the same value again
				// still refreshes the null flag.
				if (Component.IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("PLANFILTERGRPKEY");
					_filterGroupBaseData.PLANFILTERGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("PLANFILTERGRPKEY");
					_filterGroupBaseData.PLANFILTERGRPKEY = value;
				}
				if(parentNotify)
				{
					NotifyParent();
				}
				if (onPropertyChanged)
				{
					InternalOnPropertyChanged("PLANFILTERGRPKEY", _filterGroupBaseData.PLANFILTERGRPKEY);
				}

			}
		}


        public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

        /// <summary>
		/// This Property exposes the DataStore which is tightly bound to the Component.
		/// It is not recommended to maniuplate properties of the DataStore Data Object
		/// directly unless you have a very good reason for doing so.
		/// </summary>
		[global::Welririx.Core.Attributes.ClientVisibilityAttribute(global::Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._filterGroupBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object oDataValue = null;
			// Upper-casing makes the match case-insensitive: "planfiltergrpkey" hits this case,
			// while other names reach the base with their original casing.
			string sName = name.ToUpper();
			switch (sName)
			{
				case "PLANFILTERGRPKEY":
					oDataValue = _filterGroupBaseData.PLANFILTERGRPKEY;
					break;
				default:
					oDataValue = base.GetDataValue(name);
					break;
			}
			return oDataValue;
		}
		/// <summary>
		/// FilterGroup schema as SchemaTable 
		/// </summary>
		/// <param name="oTable"></param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FilterGroupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// FilterGroup schema as SchemaTable. Overrides the virtual method in the base class.
		/// </summary>
		/// <param name="oTable"></param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FilterGroupBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;
			string sPropertyName = name.ToUpper();
			switch (sPropertyName)
			{
				case "PLANFILTERGRPKEY":
					// Only a boxed int is accepted. A boxed long 5 fails this test and yields
					// error 28011 with a localized message, and the base is not consulted.
					if (value is Int32)
					{
						// Unlike the property setter, this path stores a changed value before
						// deciding the null flag, and it keeps an empty value as given instead of
						// replacing it with NullDefault.IntDefault.
						if ((int)value != _filterGroupBaseData.PLANFILTERGRPKEY)
						{
							_filterGroupBaseData.SetDirty("PLANFILTERGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_filterGroupBaseData.PLANFILTERGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANFILTERGRPKEY", _filterGroupBaseData.PLANFILTERGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("PLANFILTERGRPKEY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("PLANFILTERGRPKEY");
						}
					}
					else
					{
						returnResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					returnResult = base.SetDataValue(name, value);
					break;
			}
			return returnResult;
		}

		public override void SetDefaultValues()
		{
			_filterGroupBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			// GRPTYPE is the one field reset to a literal 0 instead of a NullDefault value; the
			// base defaults run last.
			_filterGroupBaseData.GRPTYPE = 0;
			_filterGroupBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.NAME = NullDefault.StringDefault;
			_filterGroupBaseData.PLANFILTERGRPKEY = NullDefault.IntDefault;
			_filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;


			base.SetDefaultValues();
		}

	}
}
