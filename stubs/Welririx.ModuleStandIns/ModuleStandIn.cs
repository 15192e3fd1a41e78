// Stand-in support for the other product modules (Resources, Property, Billing, CDR.Building, CDR.Project,
// AssetManagement, CodeEnforcement): the small shared pieces their generated-style components use, i.e. schema
// building, field copy, and the property/child accessor bodies that the generated code writes out per column, with
// generic bases that hold a component's or collection's data store and table for it.
using System;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ModuleStandIns
{
	/// <summary>Builds SchemaTable/SchemaColumn objects the way the generated GetSchemaTable methods do.</summary>
	public static class ModuleSchema
	{
		public static SchemaTable Table(string name, string owner, string commonID, string productFamily, string moniker, bool hasNullRec)
		{
			SchemaTable t = new SchemaTable();
			t.Name = name;
			t.Owner = owner;
			t.CommonID = commonID;
			t.ProductFamily = productFamily;
			t.HasNullRec = hasNullRec;
			t.Moniker = moniker;
			t.TableType = TableType.Standard;
			return t;
		}

		/// <summary>Adds a column. DataType: I int, F double, C decimal, V varchar, T datetime.</summary>
		public static SchemaColumn Col(SchemaTable t, string name, string commonID, string dataType, bool primaryKey = false,
			string fKey = null, string fKeyColName = null, string fKeyAsCommonID = null)
		{
			SchemaColumn c = new SchemaColumn();
			c.Name = name;
			c.CommonID = commonID;
			c.DataType = dataType;
			c.ParentObject = t;
			c.Length = dataType == "V" ? 100 : 0;
			c.DefaultValue = "";
			if (fKey != null)
			{
				c.FKey = fKey;
				c.FKeyColName = fKeyColName;
				c.FKeyAsCommonID = fKeyAsCommonID;
			}
			if (primaryKey)
			{
				c.Key = "PRIMARY";
				t.PrimaryKeyColl.Add(name);
			}
			t.Columns.Add(name, c);
			return c;
		}

		/// <summary>The column fields of a data class: its public instance fields, those of a shared data base included
		/// (ComponentData itself has none).</summary>
		private const BindingFlags ColumnFields = BindingFlags.Public | BindingFlags.Instance;

		/// <summary>Position of a column in the data class (the generated GetColumnIndex switch).</summary>
		public static int IndexOf(Type dataType, string name)
		{
			FieldInfo[] fields = dataType.GetFields(ColumnFields);
			for (int i = 0; i < fields.Length; i++)
			{
				if (string.Equals(fields[i].Name, name, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}

		public static int FieldCount(Type dataType)
		{
			return dataType.GetFields(ColumnFields).Length;
		}

		/// <summary>Copies every public column field (the generated Copy method).</summary>
		public static void CopyFields(object from, object to)
		{
			foreach (FieldInfo f in from.GetType().GetFields(ColumnFields))
				f.SetValue(to, f.GetValue(from));
		}

		/// <summary>EFFDATE on or before today and EXPDATE unset or on/after today.</summary>
		public static bool IsInEffect(DateTime effective, DateTime expire)
		{
			DateTime today = ServerApplication.GetDateToday();
			bool started = effective == NullDefault.DateTimeDefault || effective == DateTime.MinValue || effective.Date <= today;
			bool notEnded = expire == NullDefault.DateTimeDefault || expire == DateTime.MinValue || expire.Date >= today;
			return started && notEnded;
		}
	}

	/// <summary>Component base holding the table set-up and the accessor bodies of the generated code (lazy load,
	/// dirty/null flags, children).</summary>
	[Serializable]
	public abstract class ModuleComponent : Component
	{
		protected ModuleComponent() : base() { }

		/// <summary>The table and its key columns, then the default values.</summary>
		protected void Init(string table, params string[] keyColumns)
		{
			m_sTableName = table;
			foreach (string key in keyColumns)
				KeyColumns.Add(new DBRef(m_sTableName, key));
			SetDefaultValues();
		}

		/// <summary>The table, its key column and its ID (natural key) columns, then the default values.</summary>
		protected void InitWithID(string table, string keyColumn, params string[] idColumns)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(m_sTableName, keyColumn));
			foreach (string id in idColumns)
				IDColumns.Add(new DBRef(m_sTableName, id));
			SetDefaultValues();
		}

		/// <summary>The table, its key column and the linkage to its parent (column of both, parent table), then the
		/// default values.</summary>
		protected void InitWithParent(string table, string keyColumn, string parentColumn, string parentTable)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(m_sTableName, keyColumn));
			ParentLinkages.Add(new DBParentLinkage(parentColumn, parentColumn, parentTable));
			SetDefaultValues();
		}

		/// <summary>Reads a non-key column, loading the record first when it can.</summary>
		protected T Read<T>(string column, ref T field)
		{
			if (CanAutoLoad(column))
				LoadByKey();
			return field;
		}

		/// <summary>Writes a column; a key change invalidates the loaded state and tells the parent.</summary>
		protected void Write<T>(string column, ref T field, T value, bool isKey = false)
		{
			if (!isKey && CanAutoLoad(column))
				LoadByKey();
			if (!object.Equals(field, value))
			{
				UnderlyingDataStore.SetDirty(column);
				if (isKey)
				{
					IsValid = false;
					IsLoaded = false;
				}
				field = value;
				if (isKey)
					NotifyParent();
				InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value))
				UnderlyingDataStore.SetNull(column);
			else
				UnderlyingDataStore.SetNotNull(column);
		}

		/// <summary>Child component reached through a foreign key column (null record key when unset).</summary>
		protected TChild Child<TChild, TKey>(string moniker, string property, string column, bool isKey, ref TKey fk, TKey nullKey,
			Func<TChild, TKey> getKey, Action<TChild, TKey> setKey) where TChild : class
		{
			if (!isKey && CanAutoLoad(column))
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
				if (!object.Equals(childKey, fk))
				{
					fk = childKey;
					UnderlyingDataStore.SetDirty(column);
					InternalOnPropertyChanged(column, fk);
				}
			}
			return typed;
		}

		/// <summary>
		/// Child whose type belongs to the planning module (which is built after the stand-ins): the same accessor as
		/// Child, with the child's key property reached by name.
		/// </summary>
		protected object DynChild<TKey>(string moniker, string property, string column, ref TKey fk, TKey nullKey, string keyProperty)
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
			if (child == null)
				return null;
			PropertyInfo key = child.GetType().GetProperty(keyProperty);
			if (key == null)
				return child;
			if (result[0].Code == 30)
			{
				key.SetValue(child, fk);
			}
			else
			{
				TKey childKey = (TKey)key.GetValue(child);
				if (!object.Equals(childKey, fk))
				{
					fk = childKey;
					UnderlyingDataStore.SetDirty(column);
					InternalOnPropertyChanged(column, fk);
				}
			}
			return child;
		}

		/// <summary>
		/// Child collection filtered on this record (the generated collection accessor): its filter property (getParent /
		/// setParent) is set to parentKey when the collection was just created or filters on another key.
		/// </summary>
		protected TColl ChildCollection<TColl>(string moniker, string property, Func<int> parentKey,
			Func<TColl, int> getParent, Action<TColl, int> setParent) where TColl : class
		{
			IComponent child = null;
			Result result = GetChild(moniker, property, ref child, true);
			TColl coll = child as TColl;
			if (coll != null && (result[0].Code == 30 || getParent(coll) != parentKey()))
				setParent(coll, parentKey());
			return coll;
		}

		/// <summary>Reads every child accessor so that keys set on the children reach the foreign key columns.</summary>
		protected virtual void SyncChildKeys()
		{
		}

		protected override Result AddInternal()
		{
			SyncChildKeys();
			return base.AddInternal();
		}

		protected override Result UpdateInternal()
		{
			SyncChildKeys();
			return base.UpdateInternal();
		}

		protected void SetChildKey<TChild, TKey>(string moniker, string property, string column, bool isKey, ref TKey fk, TKey nullKey,
			TChild value, Func<TChild, TKey> getKey) where TChild : class
		{
			TKey newKey = nullKey;
			if (value == null || Component.IsEmptyValue(getKey(value)) || object.Equals(getKey(value), 0) || object.Equals(getKey(value), ""))
			{
				RemoveChild(moniker, property);
			}
			else
			{
				SetChild(moniker, property, (IComponent)value);
				newKey = getKey(value);
			}
			Write(column, ref fk, newKey, isKey);
		}
	}

	/// <summary>Collection base: the table set-up; filter columns are set on the collection's own data store before
	/// Load().</summary>
	[Serializable]
	public abstract class ModuleCollection : ComponentCollection
	{
		protected ModuleCollection() : base() { }

		/// <summary>The table and its key columns, then the default values.</summary>
		protected void Init(string table, params string[] keyColumns)
		{
			m_sTableName = table;
			foreach (string key in keyColumns)
				KeyColumns.Add(new DBRef(m_sTableName, key));
			SetDefaultValues();
		}

		/// <summary>The table, its key column and the linkage to its parent (column of both, parent table), then the
		/// default values.</summary>
		protected void InitWithParent(string table, string keyColumn, string parentColumn, string parentTable)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(m_sTableName, keyColumn));
			ParentLinkages.Add(new DBParentLinkage(parentColumn, parentColumn, parentTable));
			SetDefaultValues();
		}

		protected void Filter<T>(string column, ref T field, T value)
		{
			if (!object.Equals(field, value))
			{
				UnderlyingDataStore.SetDirty(column);
				IsValid = false;
				IsLoaded = false;
			}
			field = value;
			if (Component.IsEmptyValue(value))
				UnderlyingDataStore.SetNull(column);
			else
				UnderlyingDataStore.SetNotNull(column);
		}
	}

	/// <summary>Data class base: the generated constructor, GetColumnIndex and Copy over the public column fields.</summary>
	[Serializable]
	public abstract class ModuleData<TData> : ComponentData<TData> where TData : ModuleData<TData>
	{
		protected ModuleData() : base(ModuleSchema.FieldCount(typeof(TData))) { }
		public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
		protected override void Copy(TData from, TData to) { ModuleSchema.CopyFields(from, to); }
	}

	/// <summary>Component base that holds its data store (_data).</summary>
	[Serializable]
	public abstract class ModuleComponent<TData> : ModuleComponent where TData : ComponentDataBase, new()
	{
		protected readonly TData _data = new TData();

		protected ModuleComponent() : base() { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
	}

	/// <summary>Collection base that holds its filter data store (_data).</summary>
	[Serializable]
	public abstract class ModuleCollection<TData> : ModuleCollection where TData : ComponentDataBase, new()
	{
		protected readonly TData _data = new TData();

		protected ModuleCollection() : base() { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
	}
}
