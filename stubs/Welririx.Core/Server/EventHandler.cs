// Stand-in for Welririx.Core's EventHandler component (framework replacement): a configured formula
// (Core.EVENTHANDLER, key HANDLERKEY; key 1 is the null record that FK columns default to). CLASSNAME/METHODNAME
// name the public static method (taking object[]) that ServerApplication.InvokeSpecificEvent runs for the key
// when no formula is registered in code; METHODSIG is the formula's declared signature (Event.MethodSignature),
// which callers search for the argument type the formula expects.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public interface IEventHandlerBase : IComponent
	{
		int HandlerKey { get; set; }
	}

	public interface IEventHandler : IEventHandlerBase
	{
		string Name { get; set; }
		string ClassName { get; set; }
		string MethodName { get; set; }
		string MethodSignature { get; set; }
		HandlerEvent Event { get; }
	}

	/// <summary>The event a handler answers: its declared method signature.</summary>
	public class HandlerEvent
	{
		public HandlerEvent(string methodSignature)
		{
			MethodSignature = methodSignature ?? string.Empty;
		}

		public string MethodSignature { get; private set; }
	}

	[Serializable]
	public class EventHandler : CoreComponent, IEventHandler
	{
		[Serializable]
		public class EventHandlerData : ComponentData<EventHandlerData>
		{
			public int HANDLERKEY;
			public string NAME;
			public string CLASSNAME;
			public string METHODNAME;
			public string METHODSIG;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			public EventHandlerData() : base(9) { }
			public override int GetColumnIndex(string name) { return CoreSchema.IndexOf(GetType(), name); }
			protected override void Copy(EventHandlerData from, EventHandlerData to) { CoreSchema.CopyFields(from, to); }
		}

		protected static SchemaTable m_SchemaTable;
		private EventHandlerData _data = new EventHandlerData();

		public EventHandler()
		{
			m_sTableName = "EVENTHANDLER";
			KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
			SetDefaultValues();
		}

		public virtual int HandlerKey
		{
			get { return _data.HANDLERKEY; }
			set { Write("HANDLERKEY", ref _data.HANDLERKEY, value, true); }
		}

		public virtual string Name
		{
			get { return Read("NAME", ref _data.NAME); }
			set { Write("NAME", ref _data.NAME, value); }
		}

		public virtual string ClassName
		{
			get { return Read("CLASSNAME", ref _data.CLASSNAME); }
			set { Write("CLASSNAME", ref _data.CLASSNAME, value); }
		}

		public virtual string MethodName
		{
			get { return Read("METHODNAME", ref _data.METHODNAME); }
			set { Write("METHODNAME", ref _data.METHODNAME, value); }
		}

		public virtual string MethodSignature
		{
			get { return Read("METHODSIG", ref _data.METHODSIG); }
			set { Write("METHODSIG", ref _data.METHODSIG, value); }
		}

		public virtual HandlerEvent Event
		{
			get { return new HandlerEvent(MethodSignature); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		public override void SetDefaultValues()
		{
			_data.HANDLERKEY = NullDefault.IntDefault;
			_data.NAME = NullDefault.StringDefault;
			_data.CLASSNAME = NullDefault.StringDefault;
			_data.METHODNAME = NullDefault.StringDefault;
			_data.METHODSIG = NullDefault.StringDefault;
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
				SchemaTable t = CoreSchema.Table("EVENTHANDLER", "Core", "EventHandler", "Welririx.Core.EventHandler", true);
				CoreSchema.Col(t, "HANDLERKEY", "HandlerKey", "I", 0, true);
				CoreSchema.Col(t, "NAME", "Name", "V", 60);
				CoreSchema.Col(t, "CLASSNAME", "ClassName", "V", 250);
				CoreSchema.Col(t, "METHODNAME", "MethodName", "V", 100);
				CoreSchema.Col(t, "METHODSIG", "MethodSignature", "V", 500);
				CoreSchema.Col(t, "ADDBY", "AddedBy", "V", 30);
				CoreSchema.Col(t, "ADDDTTM", "AddedDateTime", "T");
				CoreSchema.Col(t, "MODBY", "LastModifiedBy", "V", 30);
				CoreSchema.Col(t, "MODDTTM", "LastModifiedDateTime", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
	}
}
