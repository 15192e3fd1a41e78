// Stand-in for Welririx.Core's ServerApplication (framework replacement): the server services the module calls.
// Creates components by moniker (full CLR class name in any loaded assembly; an interface name maps to the class
// without the leading "I"), keeps the server clock (settable for tests), runs configured event handlers
// (formulas by handler key, agency events by class and event name), hands out schema loaders, configuration
// sections, agency page extensions and enumeration helpers, and resolves object-model monikers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		private static readonly object s_lock = new object();
		private static string s_databaseFile;
		private static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();
		private static readonly Dictionary<int, Func<object[], object>> s_handlers = new Dictionary<int, Func<object[], object>>();
		private static readonly Dictionary<string, List<Func<object[], object>>> s_agencyEvents =
			new Dictionary<string, List<Func<object[], object>>>(StringComparer.OrdinalIgnoreCase);
		private static readonly List<AgencyPageExtension> s_pageExtensions = new List<AgencyPageExtension>();
		private static bool s_planningLoaded;

		#region database and clock

		/// <summary>The SQLite database file: env WELRIRIX_DATABASE, else "welririx.db" in the working directory.</summary>
		public static string DatabaseFile
		{
			get
			{
				lock (s_lock)
				{
					if (s_databaseFile == null)
					{
						string env = Environment.GetEnvironmentVariable("WELRIRIX_DATABASE");
						s_databaseFile = !string.IsNullOrEmpty(env) ? env : Path.Combine(Directory.GetCurrentDirectory(), "welririx.db");
					}
					return s_databaseFile;
				}
			}
			set
			{
				lock (s_lock)
				{
					s_databaseFile = value;
				}
			}
		}

		/// <summary>When set, the server clock answers this time.</summary>
		public static DateTime? ClockOverride { get; set; }

		public static DateTime GetDateNow()
		{
			return ClockOverride ?? DateTime.Now;
		}

		public static DateTime GetDateToday()
		{
			return GetDateNow().Date;
		}

		#endregion

		#region components by moniker

		public static IComponent NewComponent(string moniker, UserInfo user)
		{
			return NewComponent(moniker, null, user);
		}

		/// <summary>Creates the component named by the moniker, tied to the user and the parent; null when no class
		/// of that name exists.</summary>
		public static IComponent NewComponent(string moniker, object parent, UserInfo user)
		{
			Type type = ResolveType(moniker);
			if (type == null)
				return null;
			object instance = CreateInstance(type);
			Attach(instance, user, parent);
			return instance as IComponent;
		}

		public static T NewComponent<T>(UserInfo user = null) where T : class
		{
			Type type = ResolveType(typeof(T).FullName);
			if (type == null || !typeof(T).IsAssignableFrom(type))
				return null;
			object instance = CreateInstance(type);
			Attach(instance, user, null);
			return instance as T;
		}

		private static object CreateInstance(Type type)
		{
			try
			{
				return Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException)
			{
				return null;
			}
		}

		private static void Attach(object instance, UserInfo user, object parent)
		{
			UserInfo owner = user ?? UserInfo.Current;
			Component component = instance as Component;
			if (component != null)
			{
				component.AttachTo(owner, parent);
				return;
			}
			ComponentCollection collection = instance as ComponentCollection;
			if (collection != null)
				collection.AttachTo(owner, parent);
		}

		/// <summary>A concrete class for the moniker: the class of that full name, or for an interface name ("…IX")
		/// the class "…X" in the same namespace.</summary>
		internal static Type ResolveType(string moniker)
		{
			if (string.IsNullOrEmpty(moniker))
				return null;
			lock (s_lock)
			{
				Type cached;
				if (s_types.TryGetValue(moniker, out cached))
					return cached;
			}
			Type type = FindType(moniker);
			if (type != null && (type.IsInterface || type.IsAbstract))
				type = null;
			if (type == null)
			{
				int dot = moniker.LastIndexOf('.');
				string name = moniker.Substring(dot + 1);
				if (name.Length > 1 && name[0] == 'I' && char.IsUpper(name[1]))
				{
					Type mapped = FindType(moniker.Substring(0, dot + 1) + name.Substring(1));
					if (mapped != null && !mapped.IsInterface && !mapped.IsAbstract)
						type = mapped;
				}
			}
			lock (s_lock)
			{
				s_types[moniker] = type;
			}
			return type;
		}

		private static Type FindType(string fullName)
		{
			EnsurePlanningLoaded();
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = null;
				try
				{
					type = assembly.GetType(fullName, false);
				}
				catch (Exception)
				{
				}
				if (type != null)
					return type;
			}
			return null;
		}

		private static void EnsurePlanningLoaded()
		{
			if (s_planningLoaded)
				return;
			s_planningLoaded = true;
			try
			{
				Assembly.Load(new AssemblyName("Welririx.CDR.Planning"));
			}
			catch (Exception)
			{
			}
		}

		#endregion

		#region events

		/// <summary>Registers the formula that runs for an event handler key.</summary>
		public static void RegisterHandler(int handlerKey, Func<object[], object> handler)
		{
			lock (s_lock)
			{
				if (handler == null)
					s_handlers.Remove(handlerKey);
				else
					s_handlers[handlerKey] = handler;
			}
		}

		/// <summary>Registers an agency hook for a class (full name) and event name.</summary>
		public static void RegisterAgencyEvent(string className, string eventName, Func<object[], object> handler)
		{
			string key = className + "|" + eventName;
			lock (s_lock)
			{
				List<Func<object[], object>> list;
				if (!s_agencyEvents.TryGetValue(key, out list))
				{
					list = new List<Func<object[], object>>();
					s_agencyEvents[key] = list;
				}
				list.Add(handler);
			}
		}

		/// <summary>Runs the formula configured for the handler key. Keys of 1 or less mean no formula: success, no
		/// call. The formula is the registered one, else the static method named by the EVENTHANDLER row
		/// (CLASSNAME, METHODNAME taking object[]).</summary>
		public static Result InvokeSpecificEvent(int handlerKey, UserInfo user, out object ret, params object[] args)
		{
			ret = null;
			if (handlerKey <= 1)
				return Result.Success;
			Func<object[], object> handler;
			lock (s_lock)
			{
				s_handlers.TryGetValue(handlerKey, out handler);
			}
			if (handler == null)
				handler = HandlerFromRow(handlerKey, user);
			if (handler == null)
				return new Result(2031, ResultSeverity.Error, "No formula is configured for event handler " + handlerKey + ".");
			return Run(handler, args, ref ret);
		}

		/// <summary>Runs every agency hook registered for the class and event; success when there is none.</summary>
		public static Result InvokeAllAgencyEvents(string className, string eventName, UserInfo user, ref object ret, params object[] args)
		{
			List<Func<object[], object>> list = null;
			lock (s_lock)
			{
				List<Func<object[], object>> found;
				if (s_agencyEvents.TryGetValue(className + "|" + eventName, out found))
					list = new List<Func<object[], object>>(found);
			}
			Result result = Result.Success;
			if (list == null)
				return result;
			foreach (Func<object[], object> handler in list)
			{
				result.Add(Run(handler, args, ref ret));
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		private static Result Run(Func<object[], object> handler, object[] args, ref object ret)
		{
			try
			{
				object value = handler(args ?? new object[0]);
				Result asResult = value as Result;
				if (asResult != null)
					return asResult;
				ret = value;
				return Result.Success;
			}
			catch (Exception e)
			{
				Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				return new Result(2031, ResultSeverity.Error, inner.Message, inner);
			}
		}

		private static Func<object[], object> HandlerFromRow(int handlerKey, UserInfo user)
		{
			SchemaTable table;
			EventHandler.GetSchemaTable(out table);
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys["HANDLERKEY"] = handlerKey;
			DataTable rows = Rows.Select((user ?? UserInfo.Current).UsersDefaultProvider, table, keys);
			if (rows.Rows.Count == 0)
				return null;
			string className = rows.Rows[0]["CLASSNAME"] as string;
			string methodName = rows.Rows[0]["METHODNAME"] as string;
			if (string.IsNullOrWhiteSpace(className) || string.IsNullOrWhiteSpace(methodName))
				return null;
			Type type = FindType(className.Trim());
			MethodInfo method = type == null ? null : type.GetMethod(methodName.Trim(), BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(object[]) }, null);
			if (method == null)
				return null;
			return a => method.Invoke(null, new object[] { a });
		}

		#endregion

		#region schema, configuration, page extensions, enumerations, monikers

		public static SchemaLoader GetSchemaLoader(CDBProvider provider)
		{
			return new SchemaLoader(provider);
		}

		/// <summary>Configuration sections by name ("CDR" → Welririx.CDR.CDRConfig).</summary>
		public static readonly ServerConfigContext ConfigContext = new ServerConfigContext();

		public static readonly ServerEnumerationsConfig EnumerationsConfig = new ServerEnumerationsConfig();

		/// <summary>Registers an agency page extension for a class name.</summary>
		public static void RegisterPageExtension(string className, string childMoniker, string childProperty, string parentProperty)
		{
			lock (s_lock)
			{
				s_pageExtensions.Add(new AgencyPageExtension(className, childMoniker, childProperty, parentProperty));
			}
		}

		/// <summary>The page extensions registered for the given class names (in registration order).</summary>
		public static Result GetPageExtensionCollection(ArrayList classNames, ref AgencyPageExtensionColl extensions)
		{
			extensions = new AgencyPageExtensionColl();
			if (classNames == null)
				return Result.Success;
			lock (s_lock)
			{
				foreach (AgencyPageExtension extension in s_pageExtensions)
				{
					foreach (object name in classNames)
					{
						if (string.Equals(Convert.ToString(name), extension.ClassName, StringComparison.OrdinalIgnoreCase))
						{
							extensions.List.Add(extension);
							break;
						}
					}
				}
			}
			return Result.Success;
		}

		public static Result GetPageExtensionCollection<T>(ArrayList classNames, out T extensions) where T : AgencyPageExtensionColl
		{
			AgencyPageExtensionColl found = null;
			Result result = GetPageExtensionCollection(classNames, ref found);
			extensions = found as T;
			return result;
		}

		/// <summary>Splits an object model ("Namespace.Class" or "Namespace.Class, Assembly") into namespace and class;
		/// the assembly is the loaded (or named) one that defines the class, else LoadMonikerAssembly finds it.</summary>
		public static Result GetMoniker(string objectModel, bool loadAssembly, ref Moniker moniker)
		{
			if (string.IsNullOrWhiteSpace(objectModel))
				return new Result(2031, ResultSeverity.Error, "An object model is required.");
			string name = objectModel.Trim();
			string assemblyName = null;
			int comma = name.IndexOf(',');
			if (comma >= 0)
			{
				assemblyName = name.Substring(comma + 1).Trim();
				name = name.Substring(0, comma).Trim();
			}
			int dot = name.LastIndexOf('.');
			if (moniker == null)
				moniker = new Moniker();
			moniker.Namespace = dot > 0 ? name.Substring(0, dot) : string.Empty;
			moniker.ClassName = name.Substring(dot + 1);
			Type type = FindType(name);
			if (type != null)
				moniker.Assembly = type.Assembly;
			else if (!string.IsNullOrEmpty(assemblyName))
			{
				try
				{
					moniker.Assembly = Assembly.Load(new AssemblyName(assemblyName));
				}
				catch (Exception e)
				{
					return new Result(2031, ResultSeverity.Error, e.Message, e);
				}
			}
			return loadAssembly && moniker.Assembly == null ? LoadMonikerAssembly(moniker) : Result.Success;
		}

		/// <summary>Loads the assembly of the moniker: the named one, else the longest namespace prefix that is an assembly.</summary>
		public static Result LoadMonikerAssembly(Moniker moniker)
		{
			if (moniker == null)
				return new Result(2031, ResultSeverity.Error, "A moniker is required.");
			if (moniker.Assembly != null)
				return Result.Success;
			List<string> candidates = new List<string>();
			string ns = moniker.Namespace ?? string.Empty;
			while (ns.Length > 0)
			{
				candidates.Add(ns);
				int dot = ns.LastIndexOf('.');
				ns = dot > 0 ? ns.Substring(0, dot) : string.Empty;
			}
			foreach (string candidate in candidates)
			{
				try
				{
					moniker.Assembly = Assembly.Load(new AssemblyName(candidate));
					return Result.Success;
				}
				catch (Exception)
				{
				}
			}
			return new Result(2031, ResultSeverity.Error, "No assembly found for " + moniker.Namespace + "." + moniker.ClassName + ".");
		}

		#endregion
	}

	/// <summary>Configuration sections of the server (ServerApplication.ConfigContext).</summary>
	public class ServerConfigContext
	{
		private readonly Dictionary<string, object> m_sections = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The section registered under the name, else a new default section for a known name
		/// ("CDR" → Welririx.CDR.CDRConfig); null for an unknown name.</summary>
		public object GetConfig(string name)
		{
			lock (m_sections)
			{
				object section;
				if (name != null && m_sections.TryGetValue(name, out section))
					return section;
			}
			if (string.Equals(name, "CDR", StringComparison.OrdinalIgnoreCase))
			{
				Type type = ServerApplication.ResolveType("Welririx.CDR.CDRConfig");
				return type != null ? Activator.CreateInstance(type, true) : null;
			}
			return null;
		}

		public void Register(string name, object section)
		{
			lock (m_sections)
			{
				m_sections[name] = section;
			}
		}
	}

	/// <summary>Enumeration helpers of the server (ServerApplication.EnumerationsConfig).</summary>
	public class ServerEnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type enumType)
		{
			return new EnumerationUtil(enumType);
		}
	}
}
