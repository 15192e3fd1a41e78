// Stand-in support for the shared CDR module (Welririx.CDR): the pieces its generated-style components share —
// schema building for the CDR tables (Owner "CDR", ProductFamily "CDR") and the CDR variants of the property/child
// accessor bodies the generated code writes out per column; field copy (ModuleData) and Read/Write/Filter come from
// the shared stand-in bases (Welririx.ModuleStandIns/ModuleStandIn.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR
{
	/// <summary>Builds SchemaTable/SchemaColumn objects the way the generated GetSchemaTable methods do.</summary>
	internal static class CDRSchema
	{
		/// <summary>A CDR transaction table (ModuleSchema.Table with owner and product family "CDR").</summary>
		public static SchemaTable Table(string name, string commonID, string moniker, bool hasNullRec)
		{
			SchemaTable t = ModuleSchema.Table(name, "CDR", commonID, "CDR", moniker, hasNullRec);
			t.TableType = TableType.Transaction;
			return t;
		}

		/// <summary>Adds a column (ModuleSchema.Col). DataType: I int, F double, C decimal, V varchar, T datetime.
		/// fKey = "CDR.AP" style; here a varchar has length 255, an FK column defaults to 1 (the null record) and a key
		/// column names its key sequence table.</summary>
		public static SchemaColumn Col(SchemaTable t, string name, string commonID, string dataType, bool primaryKey = false,
			string fKey = null, string fKeyColName = null, string fKeyAsCommonID = null)
		{
			SchemaColumn c = ModuleSchema.Col(t, name, commonID, dataType, primaryKey, fKey, fKeyColName, fKeyAsCommonID);
			c.Length = dataType == "V" ? 255 : 0;
			c.DefaultValue = fKey != null ? "1" : "";
			if (primaryKey)
				c.RefTable = "ZEQ_" + t.Name;
			return c;
		}

		/// <summary>The ADDBY/ADDDTTM/MODBY/MODDTTM audit columns every generated table has.</summary>
		public static void Audit(SchemaTable t)
		{
			Col(t, "ADDBY", "AddedBy", "V");
			Col(t, "ADDDTTM", "AddedDateTime", "T").DefaultValue = "GETDATE()";
			Col(t, "MODBY", "LastModifiedBy", "V");
			Col(t, "MODDTTM", "LastModifiedDateTime", "T");
		}

		/// <summary>Sets every public column field of a data object to its NullDefault (SetDefaultValues).</summary>
		public static void ResetFields(object data)
		{
			foreach (FieldInfo f in data.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				f.SetValue(data, NullDefault.For(f.FieldType));
		}

		/// <summary>Rows of a CDR table whose columns equal the given values.</summary>
		public static DataTable Select(CDBProvider provider, string table, params object[] columnValuePairs)
		{
			SchemaTable t = SchemaRegistry.ForTable(table);
			Dictionary<string, object> equals = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i + 1 < columnValuePairs.Length; i += 2)
				equals[(string)columnValuePairs[i]] = columnValuePairs[i + 1];
			return Rows.Select(provider, t, equals);
		}

		public static decimal Dec(object v)
		{
			if (v == null || v is DBNull)
				return 0m;
			return Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static int Int(object v)
		{
			if (v == null || v is DBNull)
				return 0;
			return Convert.ToInt32(v, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>EFFDATE on or before now and EXPDATE unset or on/after now.</summary>
		public static bool IsInEffect(DateTime effective, DateTime expire)
		{
			DateTime today = ServerApplication.GetDateToday();
			bool started = effective == NullDefault.DateTimeDefault || effective.Date <= today;
			bool notEnded = expire == NullDefault.DateTimeDefault || expire.Date >= today;
			return started && notEnded;
		}
	}

	/// <summary>
	/// Component base holding the accessor bodies of the generated code: Read/Write (lazy load, dirty/null flags) come
	/// from ModuleComponent; the CDR variants of the numeric/flag reads and of the child accessors are here.
	/// </summary>
	[Serializable]
	public abstract class CDRComponent : ModuleComponent
	{
		protected CDRComponent() : base() { }

		/// <summary>Reads a numeric column; an unset value reads as 0.</summary>
		protected decimal ReadAmount(string column, ref decimal field)
		{
			decimal v = Read(column, ref field);
			return v == NullDefault.DecimalDefault ? 0m : v;
		}

		protected double ReadNumber(string column, ref double field)
		{
			double v = Read(column, ref field);
			return v == NullDefault.DoubleDefault ? 0.0 : v;
		}

		protected int ReadInt(string column, ref int field)
		{
			int v = Read(column, ref field);
			return v == NullDefault.IntDefault ? 0 : v;
		}

		/// <summary>"Y"/"N" flag columns.</summary>
		protected bool ReadFlag(string column, ref string field)
		{
			return Read(column, ref field) == "Y";
		}

		protected void WriteFlag(string column, ref string field, bool value)
		{
			Write(column, ref field, value ? "Y" : "N");
		}

		/// <summary>Child component reached through a foreign key column (null record key when unset): a new child
		/// (code 30) takes this record's key; an existing child is the source of truth for the key.</summary>
		protected TChild Child<TChild, TKey>(string moniker, string property, string column, ref TKey fk, TKey nullKey,
			Func<TChild, TKey> getKey, Action<TChild, TKey> setKey) where TChild : class
		{
			if (CanAutoLoad(column))
				LoadByKey();
			if (Component.IsEmptyValue(fk))
			{
				fk = nullKey;
				UnderlyingDataStore.SetNotNull(column);
			}
			IComponent child = null;
			Result result = GetChild(moniker, property, ref child, true);
			TChild typed = child as TChild;
			if (result[0].Code == 30)
			{
				if (typed != null)
					setKey(typed, fk);
			}
			else if (typed != null)
			{
				TKey childKey = getKey(typed);
				if (!Component.IsEmptyValue(childKey) && !object.Equals(childKey, fk))
				{
					fk = childKey;
					UnderlyingDataStore.SetDirty(column);
					UnderlyingDataStore.SetNotNull(column);
					InternalOnPropertyChanged(column, fk);
				}
			}
			return typed;
		}

		protected void SetChildKey<TChild, TKey>(string moniker, string property, string column, ref TKey fk, TKey nullKey,
			TChild value, Func<TChild, TKey> getKey) where TChild : class
		{
			TKey newKey = nullKey;
			if (value == null || Component.IsEmptyValue(getKey(value)) || object.Equals(getKey(value), 0))
			{
				RemoveChild(moniker, property);
			}
			else
			{
				SetChild(moniker, property, (IComponent)value);
				newKey = getKey(value);
			}
			Write(column, ref fk, newKey);
		}

		/// <summary>A cached budget-number child given by code gets its key into the column (new codes are added).</summary>
		protected void ResolveBudget(string property, string column, ref int field)
		{
			IComponent child = null;
			GetChild("Welririx.CDR.BudgetNumber", property, ref child, false);
			IBudgetNumber budget = child as IBudgetNumber;
			if (budget != null)
				Write(column, ref field, BudgetNumber.KeyOf(budget));
		}
	}

	/// <summary>Collection base: filter columns are set on the collection's own data store before Load() (Filter, from
	/// ModuleCollection).</summary>
	[Serializable]
	public abstract class CDRCollection : ModuleCollection
	{
		protected CDRCollection() : base() { }

		/// <summary>The element whose key equals <paramref name="key"/> (null when none).</summary>
		public Result FindByKey(int key, ref IComponent item)
		{
			item = null;
			foreach (IComponent c in this)
			{
				if (c.PrimaryKey is int && (int)c.PrimaryKey == key)
				{
					item = c;
					return Result.Success;
				}
			}
			return Result.NoDataFound;
		}
	}

	/// <summary>CDR component base that holds its data store (_data).</summary>
	[Serializable]
	public abstract class CDRComponent<TData> : CDRComponent where TData : ComponentDataBase, new()
	{
		protected readonly TData _data = new TData();

		protected CDRComponent() : base() { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
	}

	/// <summary>CDR collection base that holds its filter data store (_data).</summary>
	[Serializable]
	public abstract class CDRCollection<TData> : CDRCollection where TData : ComponentDataBase, new()
	{
		protected readonly TData _data = new TData();

		protected CDRCollection() : base() { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
	}
}
