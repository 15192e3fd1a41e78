using System;

namespace Welririx.CDR.Planning
{
	/// <summary>How a planning condition is inherited (INHERITRULETYPE column).</summary>
	[Serializable]
	public enum InheritanceRuleTypeEnum
	{
		NotSet = 0,
		ALL = 1,
		APPLICATION = 2,
		FORMULA = 3
	}
}
