// Stand-in for Welririx.Core's localisation (framework replacement): Localizer (language and message area a Result
// message belongs to) and LocalStrings, the string table lookup behind Component/ComponentCollection.LoadLocalString.
// The table is every loaded assembly's manifest resource whose name ends with "LocalStrings.tsv": lines "key<TAB>text",
// "#" starts a comment line; text may hold {0} placeholders. One language per table (the module ships English).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace Welririx.Core
{
	/// <summary>Language and message area of a localised Result message.</summary>
	[Serializable]
	public class Localizer
	{
		public Localizer(string languageCode, string area, string category, string ns)
		{
			LanguageCode = languageCode;
			Area = area;
			Category = category;
			Namespace = ns;
		}

		public string LanguageCode { get; private set; }
		public string Area { get; private set; }
		public string Category { get; private set; }
		public string Namespace { get; private set; }
	}

	/// <summary>Local string table lookup.</summary>
	public static class LocalStrings
	{
		private const string ResourceSuffix = "LocalStrings.tsv";
		private const string PlanningAssembly = "Welririx.CDR.Planning";

		private static readonly object s_lock = new object();
		private static readonly Dictionary<string, string> s_texts = new Dictionary<string, string>(StringComparer.Ordinal);
		private static readonly HashSet<Assembly> s_read = new HashSet<Assembly>();
		private static bool s_planningLoadTried;

		/// <summary>The text stored for <paramref name="key"/>, or null when no table has the key.</summary>
		public static string Lookup(string key, string languageCode)
		{
			if (string.IsNullOrEmpty(key))
			{
				return null;
			}
			lock (s_lock)
			{
				ReadNewAssemblies();
				string text;
				return s_texts.TryGetValue(key, out text) ? text : null;
			}
		}

		private static void ReadNewAssemblies()
		{
			if (!s_planningLoadTried)
			{
				s_planningLoadTried = true;
				try
				{
					Assembly.Load(new AssemblyName(PlanningAssembly));
				}
				catch (IOException)
				{
					// the module is not deployed beside the framework: nothing to read from it
				}
			}
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.IsDynamic || !s_read.Add(assembly))
				{
					continue;
				}
				foreach (string name in assembly.GetManifestResourceNames())
				{
					if (name.EndsWith(ResourceSuffix, StringComparison.OrdinalIgnoreCase))
					{
						ReadTable(assembly, name);
					}
				}
			}
		}

		private static void ReadTable(Assembly assembly, string resourceName)
		{
			using (Stream stream = assembly.GetManifestResourceStream(resourceName))
			using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
					{
						continue;
					}
					int tab = line.IndexOf('\t');
					if (tab <= 0)
					{
						continue;
					}
					string key = line.Substring(0, tab).Trim();
					if (key.Length > 0 && !s_texts.ContainsKey(key))
					{
						s_texts.Add(key, line.Substring(tab + 1));
					}
				}
			}
		}
	}
}
