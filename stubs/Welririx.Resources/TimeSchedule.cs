// Stand-in for Welririx.Resources' TimeSchedule (other module): a named time schedule (Resources.TIMESCHEDULE,
// key TIMESCHEDKEY) that hearing types point to: a starting date and the days of the week it runs on
// (DAYSOFWEEK: seven Y/N flags, Sunday first; blank = every day). SetNextScheduleDate finds the next such day.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Resources
{
	public interface ITimeScheduleBase : IComponent
	{
		int TimeScheduleKey { get; set; }
	}

	public interface ITimeSchedule : ITimeScheduleBase
	{
		DateTime StartingDate { get; set; }
		DateTime NextScheduleDate { get; }
		Result SetNextScheduleDate(DateTime fromDate);
	}

	[Serializable]
	public class TimeSchedule : ModuleComponent<TimeSchedule.TimeScheduleData>, ITimeSchedule
	{
		[Serializable]
		public class TimeScheduleData : ModuleData<TimeScheduleData>
		{
			public int TIMESCHEDKEY;
			public string DESCRIPT;
			public DateTime STARTDATE;
			public string DAYSOFWEEK;
		}

		private static SchemaTable m_SchemaTable;

		public TimeSchedule() : base() { Init("TIMESCHEDULE", "TIMESCHEDKEY"); }

		public int TimeScheduleKey { get { return _data.TIMESCHEDKEY; } set { Write("TIMESCHEDKEY", ref _data.TIMESCHEDKEY, value, true); } }
		public string Description { get { return Read("DESCRIPT", ref _data.DESCRIPT); } set { Write("DESCRIPT", ref _data.DESCRIPT, value); } }
		public DateTime StartingDate { get { return Read("STARTDATE", ref _data.STARTDATE); } set { Write("STARTDATE", ref _data.STARTDATE, value); } }
		public string DaysOfWeek { get { return Read("DAYSOFWEEK", ref _data.DAYSOFWEEK); } set { Write("DAYSOFWEEK", ref _data.DAYSOFWEEK, value); } }

		private DateTime m_nextScheduleDate = DateTime.MinValue;

		/// <summary>The date found by the last SetNextScheduleDate (DateTime.MinValue before any).</summary>
		public DateTime NextScheduleDate
		{
			get { return m_nextScheduleDate; }
		}

		/// <summary>
		/// Sets NextScheduleDate to the first day on or after <paramref name="fromDate"/> (and not before the starting date)
		/// that the schedule runs on. A schedule that runs on no day of the week fails.
		/// </summary>
		public Result SetNextScheduleDate(DateTime fromDate)
		{
			DateTime day = fromDate.Date;
			DateTime start = StartingDate;
			if (start != NullDefault.DateTimeDefault && start != DateTime.MinValue && day < start.Date)
				day = start.Date;
			string days = (DaysOfWeek ?? "").Trim().ToUpperInvariant();
			if (days.Length == 0)
			{
				m_nextScheduleDate = day;
				return Result.Success;
			}
			for (int i = 0; i < 7; i++)
			{
				int dow = (int)day.DayOfWeek;
				if (dow < days.Length && days[dow] == 'Y')
				{
					m_nextScheduleDate = day;
					return Result.Success;
				}
				day = day.AddDays(1);
			}
			m_nextScheduleDate = DateTime.MinValue;
			return new Result(3001201, ResultSeverity.Error, "Time schedule " + TimeScheduleKey + " runs on no day of the week.");
		}

		public override void SetDefaultValues()
		{
			_data.TIMESCHEDKEY = NullDefault.IntDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			_data.STARTDATE = NullDefault.DateTimeDefault;
			_data.DAYSOFWEEK = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("TIMESCHEDULE", "Resources", "TimeSchedule", "Resources", "Welririx.Resources.TimeSchedule", true);
				ModuleSchema.Col(t, "TIMESCHEDKEY", "TimeScheduleKey", "I", true);
				ModuleSchema.Col(t, "DESCRIPT", "Description", "V");
				ModuleSchema.Col(t, "STARTDATE", "StartingDate", "T");
				ModuleSchema.Col(t, "DAYSOFWEEK", "DaysOfWeek", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
