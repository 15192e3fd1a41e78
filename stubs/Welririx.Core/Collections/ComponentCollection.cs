// Stand-in for Welririx.Core's ComponentCollection (framework replacement): the base of the generated
// XCollectionBase classes. The collection's own data store holds filter values; Load() selects the rows of the
// element table that match every filter that is set and builds one element per row by moniker. Items added in
// memory are saved with the owner (SaveItems), removed ones are deleted then.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract partial class ComponentCollection : IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent,
		IReadOnlyCollection, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, global::System.ComponentModel.IListSource
	{
		/// <summary>Result codes of collections (inherits the codes of Welririx.Core.ResultCode).</summary>
		public class ResultCode : Welririx.Core.ResultCode
		{
			public const long ErrorInvalidValue = 28011;
		}

		/// <summary>Severities used by the generated collections.</summary>
		public static class Severity
		{
			public const ResultSeverity Error = ResultSeverity.Error;
		}

		protected const ResultSeverity dfdError = ResultSeverity.Error;

		protected string m_sTableName;
		protected List<DBRef> KeyColumns = new List<DBRef>();
		protected List<DBRef> IDColumns = new List<DBRef>();
		protected List<DBParentLinkage> ParentLinkages = new List<DBParentLinkage>();

		private List<IComponent> m_items = new List<IComponent>();
		private List<IComponent> m_removed = new List<IComponent>();
		private UserInfo m_user;
		private object m_parent;
		private bool m_loading;
		private bool m_autoLoad = true;
		private bool m_autoPage;
		private bool m_processRecursively = true;

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context)
		{
		}

		#region members the generated subclasses override

		/// <summary>Moniker (full class name) of the element class.</summary>
		protected virtual string ChildMoniker
		{
			get { return null; }
		}

		public virtual IComponentData UnderlyingDataStore
		{
			get { return null; }
		}

		public virtual object GetDataValue(string name)
		{
			ComponentDataBase data = UnderlyingDataStore as ComponentDataBase;
			return data != null && data.HasColumn(name) ? data.GetField(name) : null;
		}

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error,
				LoadLocalString("Component_ErrorInvalidValue", name, "", Convert.ToString(value)));
		}

		/// <summary>Resets the filter flags after the generated override set every field to its NullDefault.</summary>
		public virtual void SetDefaultValues()
		{
			ComponentDataBase data = UnderlyingDataStore as ComponentDataBase;
			if (data == null)
				return;
			foreach (string column in data.ColumnNames)
			{
				if (IsEmptyValue(data.GetField(column)))
					data.SetNull(column);
				else
					data.SetNotNull(column);
			}
			data.ClearDirty();
		}

		public virtual string SystemLicense
		{
			get { return string.Empty; }
		}

		protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = SchemaRegistry.ForType(GetType());
			return oTable != null ? Result.Success : Result.NoDataFound;
		}

		#endregion

		#region state

		public UserInfo UserInfo
		{
			get { return m_user ?? UserInfo.Current; }
		}

		internal void AttachTo(UserInfo user, object parent)
		{
			m_user = user;
			m_parent = parent;
		}

		public bool IsValid { get; protected set; }

		public bool IsLoaded { get; protected set; }

		protected bool IsEnumInvalid { get; set; }

		public bool AutoLoad
		{
			get { return m_autoLoad; }
			set { m_autoLoad = value; }
		}

		public bool ProcessCollectionsRecursively
		{
			get { return m_processRecursively; }
			set { m_processRecursively = value; }
		}

		public ComponentBatchFlags BatchFlags { get; set; }

		public string LanguageCode
		{
			get { return UserInfo != null ? UserInfo.LanguageCode : null; }
		}

		public string ObjectModel
		{
			get { return GetType().FullName; }
		}

		public object PrimaryKey
		{
			get
			{
				SchemaTable t = Schema;
				if (t == null)
					return null;
				foreach (string pk in t.PrimaryKeyColl)
					return GetDataValue(pk);
				return null;
			}
		}

		public bool IsNullRec
		{
			get { return false; }
		}

		public bool IsEffective
		{
			get { return true; }
		}

		public IReadOnlyComponent ParentIReadOnlyComponent
		{
			get { return m_parent as IReadOnlyComponent; }
		}

		/// <summary>Schema of the element table.</summary>
		internal SchemaTable Schema
		{
			get
			{
				SchemaTable t = null;
				try
				{
					GetTheSchemaTable(out t);
				}
				catch (Exception)
				{
					t = null;
				}
				if (t == null && !string.IsNullOrEmpty(m_sTableName))
					t = SchemaRegistry.ForTable(m_sTableName);
				if (t == null)
					t = SchemaRegistry.ForType(GetType());
				return t;
			}
		}

		public CDBProvider GetProvider()
		{
			return UserInfo.UsersDefaultProvider;
		}

		#endregion

		#region helpers shared with Component

		public static bool IsEmptyValue(object value)
		{
			return Component.IsEmptyValue(value);
		}

		protected bool CanAutoLoad(string column)
		{
			if (!m_autoLoad || IsLoaded || m_loading)
				return false;
			ComponentDataBase data = UnderlyingDataStore as ComponentDataBase;
			SchemaTable t = Schema;
			if (data == null || t == null)
				return false;
			bool any = false;
			foreach (string pk in t.PrimaryKeyColl)
			{
				if (data.IsNullColumn(pk) || IsEmptyValue(data.GetField(pk)))
					return false;
				any = true;
			}
			return any;
		}

		protected void InternalOnPropertyChanged(string column, object value)
		{
			// a changed filter value makes the loaded item list stale
			if (!m_loading)
				IsLoaded = false;
		}

		protected void NotifyParent()
		{
			IsValid = false;
			if (!m_loading)
				IsLoaded = false;
		}

		public string LoadLocalString(string key)
		{
			return LoadLocalString(key, new string[0]);
		}

		public string LoadLocalString(string key, params string[] args)
		{
			string text = LocalStrings.Lookup(key, LanguageCode) ?? key;
			if (args != null && args.Length > 0)
			{
				try
				{
					text = string.Format(text, args);
				}
				catch (FormatException)
				{
				}
			}
			return text;
		}

		public Result BeginTransaction(string name)
		{
			return GetProvider().BeginTransaction(name);
		}

		public Result CommitTransaction(string name)
		{
			return GetProvider().CommitTransaction(name);
		}

		public Result RollBackTransaction(string name)
		{
			return GetProvider().RollBackTransaction(name);
		}

		#endregion

		#region loading

		/// <summary>Column name → value of every filter the caller set on this collection (changed, not empty).</summary>
		internal Dictionary<string, object> GetFilters()
		{
			Dictionary<string, object> filters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			ComponentDataBase data = UnderlyingDataStore as ComponentDataBase;
			if (data == null)
				return filters;
			foreach (string column in data.ColumnNames)
			{
				// only what the caller set: the defaults of the data store (e.g. a flag "N") are no filter
				if (!data.IsDirtyColumn(column) || data.IsNullColumn(column))
					continue;
				object value = data.GetField(column);
				if (!IsEmptyValue(value))
					filters[column] = value;
			}
			return filters;
		}

		private void EnsureLoaded()
		{
			if (!IsLoaded && m_autoLoad && !m_loading && GetFilters().Count > 0)
				Load();
		}

		public virtual Result LoadByKey()
		{
			return Load();
		}

		public virtual Result LoadByID()
		{
			return Load();
		}

		public virtual Result Load()
		{
			SchemaTable t = Schema;
			if (t == null)
				return new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error, "No schema for collection " + GetType().FullName);
			Result result;
			m_loading = true;
			try
			{
				DataTable table = Rows.Select(GetProvider(), t, GetFilters());
				result = FillFrom(table, 0, 0, true);
			}
			catch (Exception e)
			{
				result = new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error, e.Message, e);
			}
			finally
			{
				m_loading = false;
			}
			return result;
		}

		public virtual Result Load(DBOperativeCollection where)
		{
			return Load(null, where, null, false, false, 0, 0);
		}

		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where)
		{
			return Load(select, where, null, false, false, 0, 0);
		}

		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool includeParent)
		{
			return Load(select, where, orderBy, distinct, includeParent, 0, 0);
		}

		/// <summary>Criteria load: all columns of the element table for the rows matching <paramref name="where"/>;
		/// firstRow is 1-based, maxRows ≤ 0 means no limit.</summary>
		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool includeParent, int firstRow, int maxRows)
		{
			SchemaTable t = Schema;
			if (t == null)
				return new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error, "No schema for collection " + GetType().FullName);
			Result result;
			m_loading = true;
			try
			{
				DataTable table = Rows.Query(GetProvider(), t, where ?? new DBOperativeCollection(), orderBy);
				result = FillFrom(table, firstRow, maxRows, false);
			}
			catch (Exception e)
			{
				result = new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error, e.Message, e);
			}
			finally
			{
				m_loading = false;
			}
			return result;
		}

		private Result FillFrom(DataTable table, int firstRow, int maxRows, bool keepUnsaved)
		{
			List<IComponent> unsaved = new List<IComponent>();
			if (keepUnsaved)
			{
				foreach (IComponent item in m_items)
				{
					if (IsEmptyValue(item.PrimaryKey))
						unsaved.Add(item);
				}
			}
			// the null record (key 1, or a blank code) is a placeholder for "no reference", never an element
			SchemaTable t = Schema;
			string nullKey = t != null && t.HasNullRec && t.PrimaryKeyColl.Count == 1 ? t.PrimaryKeyColl[0] : null;
			if (nullKey != null && (t.Columns[nullKey] == null || t.Columns[nullKey].DataType != "I"))
				nullKey = null;
			if (nullKey != null || firstRow > 1 || maxRows > 0)
			{
				DataTable slice = table.Clone();
				int skip = Math.Max(0, firstRow - 1);
				for (int i = 0; i < table.Rows.Count && (maxRows <= 0 || slice.Rows.Count < maxRows); i++)
				{
					if (nullKey != null && table.Columns.Contains(nullKey) && IsNullRecordKey(table.Rows[i][nullKey]))
						continue;
					if (skip > 0)
					{
						skip--;
						continue;
					}
					slice.ImportRow(table.Rows[i]);
				}
				table = slice;
			}
			Result result = MakeItemList(table);
			m_items.AddRange(unsaved);
			if (result.IsSuccess && table.Rows.Count == 0)
				result = Result.NoDataFound;
			return result;
		}

		private static bool IsNullRecordKey(object value)
		{
			if (value == null || value is DBNull)
				return false;
			if (value is string && ((string)value).Length > 0 && ((string)value).Trim().Length == 0)
				return true;
			long key;
			return long.TryParse(Convert.ToString(value, global::System.Globalization.CultureInfo.InvariantCulture), out key) && key == 1;
		}

		/// <summary>Replaces the items with one element per row (the row holds the columns of the element table).</summary>
		public virtual Result MakeItemList(DataTable table)
		{
			Result result = Result.Success;
			List<IComponent> previous = new List<IComponent>(m_items);
			m_items.Clear();
			m_removed.Clear();
			if (table != null)
			{
				foreach (DataRow row in table.Rows)
				{
					IComponent item = ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
					Component component = item as Component;
					if (component == null)
					{
						result.Add(new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error,
							"Cannot create collection element " + ChildMoniker));
						break;
					}
					Result filled = component.FillFromRow(row);
					if (!filled.IsSuccess)
						result.Add(filled);
					// an element this collection already held for the same row is kept (refreshed from the row), so
					// what the caller set on it in memory stays
					Component earlier = previous.Find(p => p.GetType() == item.GetType() && !(item.PrimaryKey is object[]) && Equals(p.PrimaryKey, item.PrimaryKey)) as Component;
					if (earlier != null && filled.IsSuccess && earlier.FillFromRow(row).IsSuccess)
						item = earlier;
					m_items.Add(item);
				}
			}
			IsLoaded = true;
			IsValid = true;
			return result;
		}

		public Result LoadCollectionByActiveIndex(bool active)
		{
			return Load();
		}

		#endregion

		#region list

		public int Count
		{
			get
			{
				EnsureLoaded();
				return m_items.Count;
			}
		}

		public virtual Result Add(IComponent item)
		{
			if (item == null)
				return new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error, "Cannot add a null item to " + GetType().FullName);
			m_items.Add(item);
			m_removed.Remove(item);
			return Result.Success;
		}

		public virtual Result Remove(IComponent item)
		{
			if (item == null || !m_items.Remove(item))
				return Result.NoDataFound;
			m_removed.Add(item);
			return Result.Success;
		}

		public virtual Result RemoveByKey(int key)
		{
			EnsureLoaded();
			foreach (IComponent item in m_items)
			{
				if (item.PrimaryKey is int && (int)item.PrimaryKey == key)
					return Remove(item);
			}
			return Result.NoDataFound;
		}

		public virtual Result Clear()
		{
			m_items.Clear();
			m_removed.Clear();
			IsLoaded = true;
			return Result.Success;
		}

		public IEnumerator GetEnumerator()
		{
			EnsureLoaded();
			return new List<IComponent>(m_items).GetEnumerator();
		}

		public bool IsDirty()
		{
			if (m_removed.Count > 0)
				return true;
			foreach (IComponent item in m_items)
			{
				if (IsEmptyValue(item.PrimaryKey) || HasDirtyColumn(item))
					return true;
			}
			return false;
		}

		private static bool HasDirtyColumn(IComponent item)
		{
			ComponentDataBase data = item.UnderlyingDataStore as ComponentDataBase;
			if (data == null)
				return false;
			foreach (string column in data.ColumnNames)
			{
				if (data.IsDirtyColumn(column))
					return true;
			}
			return false;
		}

		public void SetDirty()
		{
			IsValid = false;
		}

		/// <summary>Saves the items with the owner: new items (no key) are added, changed ones updated, removed ones
		/// that still exist are deleted. The parent's linkage values are copied into new items first.</summary>
		internal Result SaveItems()
		{
			Result result = Result.Success;
			CopyParentLinkages();
			CopyFilters();
			// new items (neither loaded nor stored) that carry a key hold a placeholder (e.g. NextAvailableKey): their
			// rows get keys of their own, so one never lands on the row another item was just given
			List<IComponent> placeholders = new List<IComponent>(m_items).FindAll(i => i is Component && i.PrimaryKey is int && (int)i.PrimaryKey > 1
				&& !i.IsLoaded && !((Component)i).RowDeleted && !ExistsInDatabase(i));
			foreach (IComponent item in new List<IComponent>(m_items))
			{
				object key = item.PrimaryKey;
				if (item is Component && ((Component)item).RowDeleted)
					continue;
				if (placeholders.Contains(item))
				{
					Component component = (Component)item;
					SetField(item.UnderlyingDataStore as ComponentDataBase, component.Schema.PrimaryKeyColl[0], 1, true);
					result.Add(item.Add());
				}
				else if (IsEmptyValue(key) || (key is int && (int)key <= 1))
					result.Add(item.Add());
				else if (!item.IsLoaded && !ExistsInDatabase(item))
					result.Add(item.Add());
				else if (HasDirtyColumn(item))
					result.Add(item.Update());
				if (!result.IsSuccess)
					return result;
			}
			foreach (IComponent item in new List<IComponent>(m_removed))
			{
				if (ExistsInDatabase(item))
					result.Add(item.Delete());
				if (!result.IsSuccess)
					return result;
				m_removed.Remove(item);
			}
			return result;
		}

		/// <summary>True when the item's row (by its key columns) is stored.</summary>
		private bool ExistsInDatabase(IComponent item)
		{
			object key = item.PrimaryKey;
			if (IsEmptyValue(key) || (key is int && (int)key <= 1))
				return false;
			Component component = item as Component;
			SchemaTable t = component != null ? component.Schema : Schema;
			if (t == null || t.PrimaryKeyColl.Count == 0)
				return false;
			object[] values = key as object[] ?? new object[] { key };
			if (values.Length != t.PrimaryKeyColl.Count)
				return false;
			Dictionary<string, object> keys = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < values.Length; i++)
				keys[t.PrimaryKeyColl[i]] = values[i];
			return Rows.Select(GetProvider(), t, keys).Rows.Count > 0;
		}

		/// <summary>When the owner is the parent table of a linkage, its column value goes into this collection's
		/// filter and into every item whose linkage column is still unset.</summary>
		private void CopyParentLinkages()
		{
			Component parent = m_parent as Component;
			if (parent == null || !UsesParentLinkages)
				return;
			SchemaTable parentSchema = parent.Schema;
			if (parentSchema == null)
				return;
			foreach (DBParentLinkage link in ParentLinkages)
			{
				if (!string.Equals(link.ParentTable, parentSchema.Name, StringComparison.OrdinalIgnoreCase))
					continue;
				object value = parent.GetDataValue(link.ParentColumn);
				if (IsEmptyValue(value))
					continue;
				SetField(UnderlyingDataStore as ComponentDataBase, link.ChildColumn, value, true);
				foreach (IComponent item in m_items)
				{
					ComponentDataBase data = item.UnderlyingDataStore as ComponentDataBase;
					if (data == null || !data.HasColumn(link.ChildColumn))
						continue;
					object current = data.GetField(link.ChildColumn);
					// an item that is not loaded from this parent's rows is added here: it belongs to this parent
					if (!item.IsLoaded || data.IsNullColumn(link.ChildColumn) || IsEmptyValue(current) || (current is int && (int)current <= 1))
						SetField(data, link.ChildColumn, value, true);
				}
			}
		}

		/// <summary>A new item of a collection filtered by a column (e.g. the owning record's key) takes the filter value
		/// where it has none.</summary>
		private void CopyFilters()
		{
			foreach (KeyValuePair<string, object> filter in GetFilters())
			{
				foreach (IComponent item in m_items)
				{
					ComponentDataBase data = item.UnderlyingDataStore as ComponentDataBase;
					if (item.IsLoaded || data == null || !data.HasColumn(filter.Key))
						continue;
					object current = data.GetField(filter.Key);
					if (data.IsNullColumn(filter.Key) || IsEmptyValue(current) || (current is int && (int)current <= 1))
						SetField(data, filter.Key, filter.Value, true);
				}
			}
		}

		/// <summary>Whether the owner's linkage values are copied into the items on save.</summary>
		internal virtual bool UsesParentLinkages
		{
			get { return true; }
		}

		private static void SetField(ComponentDataBase data, string column, object value, bool dirty)
		{
			if (data == null || !data.HasColumn(column))
				return;
			data.SetField(column, value);
			data.SetNotNull(column);
			if (dirty)
				data.SetDirty(column);
		}

		#endregion

		#region IComponent members that act on all items

		/// <summary>Saves all items (the collection has no row of its own).</summary>
		public virtual Result Add()
		{
			return SaveInTransaction("CollectionAdd");
		}

		public virtual Result Update()
		{
			return SaveInTransaction("CollectionUpdate");
		}

		private Result SaveInTransaction(string name)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			result = SaveItems();
			if (result.IsSuccess)
				result = CommitTransaction(name);
			else
				result.Add(RollBackTransaction(name));
			return result;
		}

		/// <summary>Deletes every item of the collection from the database.</summary>
		public virtual Result Delete()
		{
			const string name = "CollectionDelete";
			EnsureLoaded();
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			foreach (IComponent item in new List<IComponent>(m_items))
			{
				if (ExistsInDatabase(item))
					result.Add(item.Delete());
				if (!result.IsSuccess)
					break;
			}
			if (result.IsSuccess)
			{
				m_items.Clear();
				m_removed.Clear();
				result = CommitTransaction(name);
			}
			else
				result.Add(RollBackTransaction(name));
			return result;
		}

		public Result CheckInDatabase()
		{
			Result result = Result.Success;
			foreach (IComponent item in m_items)
				result.Add(item.CheckInDatabase());
			return result;
		}

		public Result CheckRequiredIDs()
		{
			return Result.Success;
		}

		public object GetProperty(string name)
		{
			global::System.Reflection.PropertyInfo property = GetType().GetProperty(name);
			return property != null && property.GetIndexParameters().Length == 0 ? property.GetValue(this) : GetDataValue(name);
		}

		public Result Clone(CloningRule rule, ref IComponent clone)
		{
			ComponentCollection copy = ServerApplication.NewComponent(GetType().FullName, m_parent, UserInfo) as ComponentCollection;
			if (copy == null)
				return new Result(ResultCode.ErrorInvalidValue, ResultSeverity.Error, "Cannot clone " + GetType().FullName);
			foreach (KeyValuePair<string, object> filter in GetFilters())
				SetField(copy.UnderlyingDataStore as ComponentDataBase, filter.Key, filter.Value, true);
			Result result = Result.Success;
			foreach (IComponent item in this)
			{
				IComponent itemCopy = null;
				result.Add(item.Clone(rule, ref itemCopy));
				if (itemCopy != null)
					copy.Add(itemCopy);
			}
			copy.IsLoaded = true;
			clone = copy;
			return result;
		}

		#endregion

		#region paging (the whole list is always loaded)

		public bool AutoPage
		{
			get { return m_autoPage; }
			set { m_autoPage = value; }
		}

		public void DisableAutoPage()
		{
			m_autoPage = false;
		}

		public void EnableAutoPage()
		{
			m_autoPage = true;
		}

		public int GetTotalCount()
		{
			return Count;
		}

		#endregion

		#region ICollection, IListSource, IXmlSerializable, IDisposable

		public void CopyTo(Array array, int index)
		{
			EnsureLoaded();
			((ICollection)m_items).CopyTo(array, index);
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return m_items; }
		}

		public bool ContainsListCollection
		{
			get { return false; }
		}

		public IList GetList()
		{
			EnsureLoaded();
			return new ArrayList(m_items);
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			reader.Skip();
		}

		public void WriteXml(XmlWriter writer)
		{
			foreach (IComponent item in m_items)
			{
				writer.WriteStartElement("Item");
				writer.WriteAttributeString("Key", Convert.ToString(item.PrimaryKey));
				writer.WriteEndElement();
			}
		}

		public void Dispose()
		{
			m_items.Clear();
			m_removed.Clear();
		}

		#endregion
	}
}
