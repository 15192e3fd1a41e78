// Stand-in for Welririx.Core's small helpers (framework replacement): Converter, EnumerationUtil, SortingUtils, Moniker,
// ResourcePool, ConfigSettingServices, GlobalConstants, ComponentBatchFlags, ComponentState and the DateTime extension
// AddBusinessDays (Welririx.Core.Extensions).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Welririx.Core
{
	public static class Converter
	{
		/// <summary>Integer value of a key read from a row, a box or a string; null/DBNull/empty give 0.</summary>
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull)
			{
				return 0;
			}
			string text = value as string;
			if (text != null)
			{
				text = text.Trim();
				if (text.Length == 0)
				{
					return 0;
				}
				return (int)decimal.Parse(text, NumberStyles.Any, CultureInfo.InvariantCulture);
			}
			return global::System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static int ConvertToInt32(object value)
		{
			return CastToInt(value);
		}

		/// <summary>One line per item: "Severity code: message".</summary>
		public static string ResultToString(Result result)
		{
			if (ReferenceEquals(result, null))
			{
				return string.Empty;
			}
			StringBuilder text = new StringBuilder();
			foreach (ResultItem item in result.Items)
			{
				if (text.Length > 0)
				{
					text.AppendLine();
				}
				string message = item.Message;
				if (string.IsNullOrEmpty(message) && item.Exception != null)
				{
					message = item.Exception.Message;
				}
				text.Append(item.Severity.ToString()).Append(' ').Append(item.Code.ToString()).Append(": ").Append(message);
			}
			return text.ToString();
		}
	}

	/// <summary>Display texts of the members of one enum type.</summary>
	public class EnumerationUtil
	{
		private readonly Type m_enumType;

		public EnumerationUtil(Type enumType)
		{
			m_enumType = enumType;
		}

		/// <summary>The member's [Description] text if it has one, else its name; the number for undefined values.</summary>
		public string GetDisplayText(object enumValue)
		{
			if (enumValue == null)
			{
				return string.Empty;
			}
			Type type = m_enumType ?? enumValue.GetType();
			if (!type.IsEnum)
			{
				return enumValue.ToString();
			}
			object value = Enum.ToObject(type, enumValue);
			string name = Enum.GetName(type, value);
			if (name == null)
			{
				return global::System.Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			}
			FieldInfo field = type.GetField(name);
			global::System.ComponentModel.DescriptionAttribute description =
				(global::System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(global::System.ComponentModel.DescriptionAttribute));
			return description != null ? description.Description : name;
		}
	}

	public static class SortingUtils
	{
		/// <summary>A new list with the items of <paramref name="list"/> in their order, each value once.</summary>
		public static ArrayList RemoveDuplicates<T>(ArrayList list)
		{
			ArrayList distinct = new ArrayList();
			if (list == null)
			{
				return distinct;
			}
			HashSet<T> seen = new HashSet<T>();
			foreach (object item in list)
			{
				if (seen.Add((T)item))
				{
					distinct.Add(item);
				}
			}
			return distinct;
		}
	}

	/// <summary>An object model split into assembly, namespace and class.</summary>
	public class Moniker
	{
		public Assembly Assembly { get; set; }
		public string Namespace { get; set; }
		public string ClassName { get; set; }
	}

	/// <summary>Named objects (base of RelationPool).</summary>
	[Serializable]
	public partial class ResourcePool : IEnumerable
	{
		private readonly Dictionary<string, object> m_items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		public bool ContainsKey(string key)
		{
			return m_items.ContainsKey(key);
		}

		/// <summary>Stores <paramref name="value"/> under the text of <paramref name="key"/> (callers also pass boxed strings).</summary>
		public void Add(object key, object value)
		{
			m_items.Add(global::System.Convert.ToString(key, CultureInfo.InvariantCulture), value);
		}

		/// <summary>Enumerates the stored objects.</summary>
		public IEnumerator GetEnumerator()
		{
			return m_items.Values.GetEnumerator();
		}
	}

	public static class ConfigSettingServices
	{
		/// <summary>
		/// Configuration value by path. "LicenseModules/&lt;module&gt;/SchemaName" gives the module's database schema,
		/// which is the module name with "_" for blanks and dots (e.g. "CDR Planning" → "CDR_Planning", the Owner of its
		/// tables). Other paths are not configured: null.
		/// </summary>
		public static string GetValue(string path)
		{
			if (path == null)
			{
				return null;
			}
			string[] parts = path.Split('/');
			if (parts.Length == 3 && parts[0] == "LicenseModules" && parts[2] == "SchemaName")
			{
				return parts[1].Trim().Replace(' ', '_').Replace('.', '_');
			}
			return null;
		}
	}

	public static class GlobalConstants
	{
		public const int INT_ZERO = 0;
		public const int INT_ONE = 1;
		public const string N = "N";
	}

	/// <summary>Flags that relax the checks of a component's Add/Update.</summary>
	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		PassiveAdd = 1,
		NoValidateChildren = 2,
	}

	/// <summary>State change reported by a component's data store.</summary>
	public enum ComponentState
	{
		Clean = 0,
		Dirty = 1,
	}
}

namespace Welririx.Core.Extensions
{
	public static class DateTimeExtensions
	{
		/// <summary>Adds working days (Monday to Friday), skipping Saturdays and Sundays; negative counts go back.</summary>
		public static DateTime AddBusinessDays(this DateTime date, int days)
		{
			int step = days < 0 ? -1 : 1;
			int left = Math.Abs(days);
			DateTime result = date;
			while (left > 0)
			{
				result = result.AddDays(step);
				if (result.DayOfWeek != DayOfWeek.Saturday && result.DayOfWeek != DayOfWeek.Sunday)
				{
					left--;
				}
			}
			return result;
		}
	}
}
