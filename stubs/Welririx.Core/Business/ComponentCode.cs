// Stand-in for Welririx.Core.ComponentCode (framework replacement): the base of code-table components (key = a
// code column, with description, effective and expire dates) and its nested ComponentCodeData<T>. The class lives
// in namespace Welririx.Core; Welririx.Core.Business.ComponentCode is only a namespace.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	[Serializable]
	public abstract partial class ComponentCode : Component, IComponentCode
	{
		/// <summary>Data store of a code table: the common columns as public fields.</summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T>
		{
			public string CODE;
			public string DESCRIPT;
			public string ADDBY;
			public string MODBY;
			public DateTime ADDDTTM;
			public DateTime MODDTTM;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			protected ComponentCodeData(int columnCount)
				: base(columnCount)
			{
			}
		}

		protected IComponentCodeData _componentCodeData;

		private string m_codeColumn = "CODE";
		private string m_descColumn = "DESCRIPT";
		private string m_effColumn = "EFFDATE";
		private string m_expColumn = "EXPDATE";

		protected ComponentCode()
		{
		}

		protected ComponentCode(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Names the table and its code/description/effective/expire columns; the code column is the key.</summary>
		protected void Init(string table, string commonID, string codeCol, string descCol, string effCol, string expCol)
		{
			m_sTableName = table;
			m_codeColumn = codeCol ?? "CODE";
			m_descColumn = descCol ?? "DESCRIPT";
			m_effColumn = effCol ?? "EFFDATE";
			m_expColumn = expCol ?? "EXPDATE";
			KeyColumns.Clear();
			KeyColumns.Add(new DBRef(table, m_codeColumn));
		}

		public virtual string Code
		{
			get { return _componentCodeData != null ? _componentCodeData.CODE : null; }
			set
			{
				if (_componentCodeData == null)
					return;
				string v = value ?? NullDefault.StringDefault;
				if (v != _componentCodeData.CODE)
				{
					Data.SetDirty(m_codeColumn);
					IsValid = false;
					IsLoaded = false;
					_componentCodeData.CODE = v;
					NotifyParent();
					InternalOnPropertyChanged(m_codeColumn, v);
				}
				if (IsEmptyValue(v))
					Data.SetNull(m_codeColumn);
				else
					Data.SetNotNull(m_codeColumn);
			}
		}

		public virtual string Description
		{
			get
			{
				if (CanAutoLoad(m_descColumn))
					LoadByKey();
				return _componentCodeData != null ? _componentCodeData.DESCRIPT : null;
			}
			set
			{
				if (CanAutoLoad(m_descColumn))
					LoadByKey();
				if (_componentCodeData == null)
					return;
				SetCodeField(m_descColumn, value, _componentCodeData.DESCRIPT, v => _componentCodeData.DESCRIPT = v);
			}
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad(m_effColumn))
					LoadByKey();
				return _componentCodeData != null ? _componentCodeData.EFFDATE : NullDefault.DateTimeDefault;
			}
			set
			{
				if (CanAutoLoad(m_effColumn))
					LoadByKey();
				if (_componentCodeData == null)
					return;
				SetCodeField(m_effColumn, value, _componentCodeData.EFFDATE, v => _componentCodeData.EFFDATE = v);
			}
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad(m_expColumn))
					LoadByKey();
				return _componentCodeData != null ? _componentCodeData.EXPDATE : NullDefault.DateTimeDefault;
			}
			set
			{
				if (CanAutoLoad(m_expColumn))
					LoadByKey();
				if (_componentCodeData == null)
					return;
				SetCodeField(m_expColumn, value, _componentCodeData.EXPDATE, v => _componentCodeData.EXPDATE = v);
			}
		}

		private void SetCodeField<TV>(string column, TV value, TV current, Action<TV> set)
		{
			if (!Equals(value, current))
			{
				Data.SetDirty(column);
				set(value);
				InternalOnPropertyChanged(column, value);
			}
			if (IsEmptyValue(value))
				Data.SetNull(column);
			else
				Data.SetNotNull(column);
		}

		/// <summary>Effective when the effective date (if any) is not after today and the expire date (if any) not before.</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				DateTime eff = EffectiveDate;
				DateTime exp = ExpireDate;
				return (eff == NullDefault.DateTimeDefault || eff.Date <= today)
					&& (exp == NullDefault.DateTimeDefault || exp.Date >= today);
			}
		}
	}
}
