// Stand-in for Welririx.Core.Business.ComponentData<T> (framework replacement): the data store of a component.
// The generated XBaseData classes keep one public field per column; this base keeps the dirty and null flags
// per column and reads/writes the fields by name (ComponentDataBase), converting database values to the field type.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract class ComponentDataBase : IComponentData
	{
		/// <summary>Text form of DateTime values in the database.</summary>
		public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

		private static readonly ConcurrentDictionary<Type, Dictionary<string, FieldInfo>> s_fields =
			new ConcurrentDictionary<Type, Dictionary<string, FieldInfo>>();

		private readonly HashSet<string> m_dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> m_null = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		protected ComponentDataBase(int columnCount)
		{
		}

		/// <summary>Raised by OnComponentStateChanged.</summary>
		public event Action<ComponentState> ComponentStateChanged;

		public abstract int GetColumnIndex(string name);

		private Dictionary<string, FieldInfo> Fields
		{
			get
			{
				return s_fields.GetOrAdd(GetType(), t =>
				{
					Dictionary<string, FieldInfo> d = new Dictionary<string, FieldInfo>(StringComparer.OrdinalIgnoreCase);
					foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
						d[f.Name] = f;
					return d;
				});
			}
		}

		/// <summary>The columns: public instance fields of the concrete data class.</summary>
		public IEnumerable<string> ColumnNames
		{
			get { return Fields.Keys; }
		}

		public bool HasColumn(string column)
		{
			return column != null && Fields.ContainsKey(column);
		}

		public Type GetFieldType(string column)
		{
			FieldInfo f;
			return column != null && Fields.TryGetValue(column, out f) ? f.FieldType : null;
		}

		public object GetField(string column)
		{
			FieldInfo f;
			if (column == null || !Fields.TryGetValue(column, out f))
				return null;
			return f.GetValue(this);
		}

		/// <summary>Writes a field; the value is converted to the field's type (DBNull/null become its NullDefault).</summary>
		public void SetField(string column, object value)
		{
			FieldInfo f;
			if (column == null || !Fields.TryGetValue(column, out f))
				return;
			f.SetValue(this, ConvertValue(value, f.FieldType));
		}

		public bool IsDirtyColumn(string column)
		{
			return column != null && m_dirty.Contains(column);
		}

		public bool IsNullColumn(string column)
		{
			return column != null && m_null.Contains(column);
		}

		public void ClearDirty()
		{
			m_dirty.Clear();
		}

		public virtual void SetDirty(string column)
		{
			if (column == null)
				return;
			m_dirty.Add(column);
		}

		public virtual void SetNull(string column)
		{
			if (column != null)
				m_null.Add(column);
		}

		public virtual void SetNotNull(string column)
		{
			if (column != null)
				m_null.Remove(column);
		}

		public virtual void OnComponentStateChanged(ComponentState state)
		{
			Action<ComponentState> handler = ComponentStateChanged;
			if (handler != null)
				handler(state);
		}

		/// <summary>Copies the fields and flags of another data store of the same type.</summary>
		public void CopyFrom(ComponentDataBase other)
		{
			foreach (string column in other.ColumnNames)
			{
				SetField(column, other.GetField(column));
				if (other.IsNullColumn(column)) SetNull(column); else SetNotNull(column);
			}
		}

		/// <summary>Converts a CLR or database value (long, double, string, DBNull…) to <paramref name="type"/>.</summary>
		public static object ConvertValue(object value, Type type)
		{
			if (type == null)
				return value;
			Type underlying = Nullable.GetUnderlyingType(type);
			if (underlying != null)
			{
				if (value == null || value is DBNull)
					return null;
				type = underlying;
			}
			if (value == null || value is DBNull)
				return NullDefault.For(type);
			if (type.IsInstanceOfType(value))
				return value;
			CultureInfo inv = CultureInfo.InvariantCulture;
			if (type == typeof(string))
			{
				if (value is DateTime)
					return ((DateTime)value).ToString(DateFormat, inv);
				if (value is bool)
					return (bool)value ? "Y" : "N";
				return Convert.ToString(value, inv);
			}
			if (type == typeof(DateTime))
			{
				string s = value as string;
				if (s != null)
				{
					if (s.Trim().Length == 0)
						return NullDefault.DateTimeDefault;
					DateTime d;
					if (DateTime.TryParseExact(s, DateFormat, inv, DateTimeStyles.None, out d))
						return d;
					return DateTime.Parse(s, inv);
				}
				if (value is long)
					return new DateTime((long)value);
				return Convert.ToDateTime(value, inv);
			}
			if (type == typeof(bool))
			{
				string s = value as string;
				if (s != null)
					return s == "Y" || s == "y" || s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
				return Convert.ToInt64(value, inv) != 0;
			}
			if (type.IsEnum)
			{
				string s = value as string;
				if (s != null)
				{
					long n;
					if (long.TryParse(s, NumberStyles.Integer, inv, out n))
						return Enum.ToObject(type, n);
					return Enum.Parse(type, s, true);
				}
				return Enum.ToObject(type, Convert.ToInt64(value, inv));
			}
			if (value is string && ((string)value).Trim().Length == 0 && type.IsPrimitive)
				return NullDefault.For(type);
			if (type == typeof(int) && value is double)
				return (int)Math.Round((double)value);
			return Convert.ChangeType(value, type, inv);
		}
	}

	[Serializable]
	public abstract class ComponentData<T> : ComponentDataBase
	{
		protected ComponentData(int columnCount)
			: base(columnCount)
		{
		}

		protected abstract void Copy(T from, T to);
	}

	/// <summary>A saved copy of a component's data (memento of IOriginator).</summary>
	[Serializable]
	public class ComponentDataMemento
	{
	}
}
