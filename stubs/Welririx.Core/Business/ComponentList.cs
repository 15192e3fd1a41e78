// Stand-in for Welririx.Core.Business.ComponentList and CloningRule (framework replacement):
// an in-memory list of components with optional keys, and the replacement rules of Component.Clone.
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	[Serializable]
	public class ComponentList : IEnumerable
	{
		private readonly List<IComponent> m_items = new List<IComponent>();
		private readonly Dictionary<string, IComponent> m_byKey = new Dictionary<string, IComponent>(StringComparer.Ordinal);

		public ComponentList()
		{
		}

		public ComponentList(UserInfo user)
		{
			UserInfo = user;
		}

		public UserInfo UserInfo { get; private set; }

		public int Count
		{
			get { return m_items.Count; }
		}

		public IComponent this[int index]
		{
			get { return m_items[index]; }
		}

		public Result Add(IComponent item)
		{
			m_items.Add(item);
			return Result.Success;
		}

		/// <summary>Adds an item that can be found again by <paramref name="key"/> (a later item replaces the key).</summary>
		public Result Add(IComponent item, string key)
		{
			m_items.Add(item);
			if (key != null)
				m_byKey[key] = item;
			return Result.Success;
		}

		public IComponent GetByID(string key)
		{
			IComponent item;
			return key != null && m_byKey.TryGetValue(key, out item) ? item : null;
		}

		public void Clear()
		{
			m_items.Clear();
			m_byKey.Clear();
		}

		/// <summary>Enumerates key/value pairs (DictionaryEntry): the key given on Add (null when none), the item as value.</summary>
		public IEnumerator GetEnumerator()
		{
			foreach (IComponent item in m_items)
			{
				string key = null;
				foreach (KeyValuePair<string, IComponent> kv in m_byKey)
				{
					if (ReferenceEquals(kv.Value, item))
						key = kv.Key;
				}
				yield return new DictionaryEntry(key, item);
			}
		}
	}

	/// <summary>Rules for Component.Clone: each replaces the value reached by a path ("Property.KeyProperty").</summary>
	[Serializable]
	public class CloningRule
	{
		public class ReplacementRule
		{
			public ReplacementRule(string path, object value, bool recursive)
			{
				Path = path;
				Value = value;
				Recursive = recursive;
			}

			public string Path { get; private set; }
			public object Value { get; private set; }
			public bool Recursive { get; private set; }
		}

		public class ReplacementRuleCollection : IEnumerable<ReplacementRule>
		{
			private readonly List<ReplacementRule> m_rules = new List<ReplacementRule>();

			public void Add(string path, object value, bool recursive)
			{
				m_rules.Add(new ReplacementRule(path, value, recursive));
			}

			public IEnumerator<ReplacementRule> GetEnumerator()
			{
				return m_rules.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return m_rules.GetEnumerator();
			}
		}

		public ReplacementRuleCollection m_oReplacementRules = new ReplacementRuleCollection();

		public CloningRule(string root)
		{
			Root = root;
		}

		public string Root { get; private set; }
	}
}
