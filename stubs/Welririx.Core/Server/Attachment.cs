// Stand-in for Welririx.Core.Attachments.Attachment (framework replacement): a stored attachment
// (Core.ATTCHMT, key ATTCHMTKEY, null record 1) that the module's attachment links point at.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
	public interface IAttachmentBase : IComponent
	{
		int AttachmentKey { get; set; }
	}

	public interface IAttachment : IAttachmentBase
	{
	}

	[Serializable]
	public class Attachment : CoreComponent, IAttachment
	{
		[Serializable]
		public class AttachmentData : ComponentData<AttachmentData>
		{
			public int ATTCHMTKEY;
			public string DESCRIPT;
			public string FILENAME;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public AttachmentData() : base(7) { }
			public override int GetColumnIndex(string name) { return CoreSchema.IndexOf(GetType(), name); }
			protected override void Copy(AttachmentData from, AttachmentData to) { CoreSchema.CopyFields(from, to); }
		}

		protected static SchemaTable m_SchemaTable;
		private AttachmentData _data = new AttachmentData();

		public Attachment()
		{
			m_sTableName = "ATTCHMT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			SetDefaultValues();
		}

		public virtual int AttachmentKey
		{
			get { return _data.ATTCHMTKEY; }
			set { Write("ATTCHMTKEY", ref _data.ATTCHMTKEY, value, true); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		public override void SetDefaultValues()
		{
			_data.ATTCHMTKEY = NullDefault.IntDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			_data.FILENAME = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CoreSchema.Table("ATTCHMT", "Core.Attachments", "Attachment", "Welririx.Core.Attachments.Attachment", true);
				CoreSchema.Col(t, "ATTCHMTKEY", "AttachmentKey", "I", 0, true);
				CoreSchema.Col(t, "DESCRIPT", "Description", "V", 250);
				CoreSchema.Col(t, "FILENAME", "FileName", "V", 260);
				CoreSchema.Col(t, "ADDBY", "AddedBy", "V", 30);
				CoreSchema.Col(t, "ADDDTTM", "AddedDateTime", "T");
				CoreSchema.Col(t, "MODBY", "LastModifiedBy", "V", 30);
				CoreSchema.Col(t, "MODDTTM", "LastModifiedDateTime", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
