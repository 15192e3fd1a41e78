// Stand-in for Welririx.Core.BatchProcessing (framework replacement): the batch task run handed to a batch
// job (schedule, task definition with type and condition XML, user, status) and the TaskLog component that
// stores one log row per AddLog (Core.TASKLOG, key TASKLOGKEY).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.BatchProcessing
{
	public enum BatchTaskStatus
	{
		Pending,
		Running,
		Halting,
	}

	public interface IBatchTaskDefinition
	{
		string TaskType { get; }
		object Condition { get; }
	}

	public interface IBatchSchedule
	{
		int ScheduleKey { get; }
		IBatchTaskDefinition Task { get; }
	}

	public interface IWelririxBatchTask
	{
		IBatchSchedule Schedule { get; }
		UserInfo User { get; }
		BatchTaskStatus Status { get; }
	}

	/// <summary>A task definition: its type ("1" = next-state processing) and its condition (settings XML).</summary>
	public class BatchTaskDefinition : IBatchTaskDefinition
	{
		public BatchTaskDefinition(string taskType, object condition)
		{
			TaskType = taskType;
			Condition = condition;
		}

		public string TaskType { get; private set; }
		public object Condition { get; private set; }
	}

	public class BatchSchedule : IBatchSchedule
	{
		public BatchSchedule(int scheduleKey, IBatchTaskDefinition task)
		{
			ScheduleKey = scheduleKey;
			Task = task;
		}

		public int ScheduleKey { get; private set; }
		public IBatchTaskDefinition Task { get; private set; }
	}

	/// <summary>One run of a scheduled task by a user; Status is set by the scheduler (e.g. Halting).</summary>
	public class WelririxBatchTask : IWelririxBatchTask
	{
		public WelririxBatchTask(IBatchSchedule schedule, UserInfo user)
		{
			Schedule = schedule;
			User = user;
			Status = BatchTaskStatus.Running;
		}

		public IBatchSchedule Schedule { get; private set; }
		public UserInfo User { get; private set; }
		public BatchTaskStatus Status { get; set; }
	}

	public interface ITaskLog : IComponent
	{
		Result AddLog(int scheduleKey, string status, string message);
	}

	[Serializable]
	public class TaskLog : CoreComponent, ITaskLog
	{
		[Serializable]
		public class TaskLogData : ComponentData<TaskLogData>
		{
			public int TASKLOGKEY;
			public int SCHEDULEKEY;
			public string STATUS;
			public string MESSAGE;
			public string ADDBY;
			public DateTime ADDDTTM;

			public TaskLogData() : base(6) { }
			public override int GetColumnIndex(string name) { return CoreSchema.IndexOf(GetType(), name); }
			protected override void Copy(TaskLogData from, TaskLogData to) { CoreSchema.CopyFields(from, to); }
		}

		protected static SchemaTable m_SchemaTable;
		private TaskLogData _data = new TaskLogData();

		public TaskLog()
		{
			m_sTableName = "TASKLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "TASKLOGKEY"));
			SetDefaultValues();
		}

		public virtual int TaskLogKey
		{
			get { return _data.TASKLOGKEY; }
			set { Write("TASKLOGKEY", ref _data.TASKLOGKEY, value, true); }
		}

		public virtual int ScheduleKey
		{
			get { return Read("SCHEDULEKEY", ref _data.SCHEDULEKEY); }
			set { Write("SCHEDULEKEY", ref _data.SCHEDULEKEY, value); }
		}

		public virtual string Status
		{
			get { return Read("STATUS", ref _data.STATUS); }
			set { Write("STATUS", ref _data.STATUS, value); }
		}

		public virtual string Message
		{
			get { return Read("MESSAGE", ref _data.MESSAGE); }
			set { Write("MESSAGE", ref _data.MESSAGE, value); }
		}

		/// <summary>Stores one log row for the schedule.</summary>
		public Result AddLog(int scheduleKey, string status, string message)
		{
			TaskLogKey = NullDefault.IntDefault;
			ScheduleKey = scheduleKey;
			Status = status;
			Message = message;
			return Add();
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		public override void SetDefaultValues()
		{
			_data.TASKLOGKEY = NullDefault.IntDefault;
			_data.SCHEDULEKEY = NullDefault.IntDefault;
			_data.STATUS = NullDefault.StringDefault;
			_data.MESSAGE = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CoreSchema.Table("TASKLOG", "Core.BatchProcessing", "TaskLog", "Welririx.Core.BatchProcessing.TaskLog", false);
				CoreSchema.Col(t, "TASKLOGKEY", "TaskLogKey", "I", 0, true);
				CoreSchema.Col(t, "SCHEDULEKEY", "ScheduleKey", "I");
				CoreSchema.Col(t, "STATUS", "Status", "V", 30);
				CoreSchema.Col(t, "MESSAGE", "Message", "V", 2000);
				CoreSchema.Col(t, "ADDBY", "AddedBy", "V", 30);
				CoreSchema.Col(t, "ADDDTTM", "AddedDateTime", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
