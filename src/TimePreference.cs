using System;

namespace Welririx.CDR.Planning
{
	/// <summary>A preferred time of an inspection.</summary>
	[Serializable]
	public class TimePreference : TimePreferenceBase, ITimePreference
	{
		public TimePreference()
		{
		}
	}
}
