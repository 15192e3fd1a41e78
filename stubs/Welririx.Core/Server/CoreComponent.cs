// Stand-in support for the small Welririx.Core components (EventHandler, AccessControl.AccessItem/AccessUser,
// Attachments.Attachment, BatchProcessing.TaskLog) (framework replacement): schema building and the column
// accessor bodies that generated code writes out per column (lazy load, dirty/null flags, key notifications).
using System;
using System.Reflection;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	internal static class CoreSchema
	{
		public static SchemaTable Table(string name, string productFamily, string commonID, string moniker, bool hasNullRec)
		{
			SchemaTable t = new SchemaTable();
			t.Name = name;
			t.Owner = "Core";
			t.CommonID = commonID;
			t.ProductFamily = productFamily;
			t.HasNullRec = hasNullRec;
			t.Moniker = moniker;
			t.TableType = TableType.Standard;
			return t;
		}

		/// <summary>Adds a column. DataType: I int, V varchar, T datetime, L long text.</summary>
		public static void Col(SchemaTable t, string name, string commonID, string dataType, int length = 0, bool primaryKey = false,
			string fKey = null, string fKeyColName = null, string fKeyAsCommonID = null)
		{
			SchemaColumn c = new SchemaColumn();
			c.Name = name;
			c.CommonID = commonID;
			c.DataType = dataType;
			c.ParentObject = t;
			c.Length = length;
			c.DefaultValue = "";
			c.FKey = fKey;
			c.FKeyColName = fKeyColName;
			c.FKeyAsCommonID = fKeyAsCommonID;
			if (primaryKey)
			{
				c.Key = "PRIMARY";
				c.RefTable = "ZEQ_" + t.Name;
				t.PrimaryKeyColl.Add(name);
			}
			t.Columns.Add(name, c);
		}

		public static FieldInfo[] Fields(Type dataType)
		{
			return dataType.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		}

		public static int IndexOf(Type dataType, string name)
		{
			FieldInfo[] fields = Fields(dataType);
			for (int i = 0; i < fields.Length; i++)
			{
				if (string.Equals(fields[i].Name, name, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}

		public static void CopyFields(object from, object to)
		{
			foreach (FieldInfo f in Fields(from.GetType()))
				f.SetValue(to, f.GetValue(from));
		}
	}

	/// <summary>Base of the core components: column reads and writes as the generated accessors do them.</summary>
	[Serializable]
	public abstract class CoreComponent : Component
	{
		protected CoreComponent()
		{
		}

		protected T Read<T>(string column, ref T field)
		{
			if (CanAutoLoad(column))
				LoadByKey();
			return field;
		}

		protected void Write<T>(string column, ref T field, T value, bool isKey = false)
		{
			if (!isKey && CanAutoLoad(column))
				LoadByKey();
			bool changed = !object.Equals(field, value);
			if (changed)
			{
				UnderlyingDataStore.SetDirty(column);
				IsValid = false;
				if (isKey)
					IsLoaded = false;
			}
			if (IsEmptyValue(value))
			{
				UnderlyingDataStore.SetNull(column);
				field = NullOf<T>();
			}
			else
			{
				UnderlyingDataStore.SetNotNull(column);
				field = value;
			}
			if (changed && isKey)
				NotifyParent();
			if (changed)
				InternalOnPropertyChanged(column, field);
		}

		private static T NullOf<T>()
		{
			object value = null;
			if (typeof(T) == typeof(int)) value = NullDefault.IntDefault;
			else if (typeof(T) == typeof(string)) value = NullDefault.StringDefault;
			else if (typeof(T) == typeof(DateTime)) value = NullDefault.DateTimeDefault;
			return value == null ? default(T) : (T)value;
		}
	}
}
