using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>A preferred time of an inspection.</summary>
	[Serializable]
	public class TimePreference : TimePreferenceBase, ITimePreference
	{
		public TimePreference()
		{
		}

		public TimePreference(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
