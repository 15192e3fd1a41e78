using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>Each test runs on its own fresh database file and its own user.</summary>
	public abstract class PlanningTest
	{
		protected readonly UserInfo User;

		protected PlanningTest()
		{
			ServerApplication.DatabaseFile = Path.Combine(Path.GetTempPath(), "planning-test-" + Guid.NewGuid().ToString("N") + ".db");
			ServerApplication.ClockOverride = null;
			User = new UserInfo("TESTER");
			UserInfo.Current = User;
		}

		/// <summary>A new component of the module (or a stand-in) for the test's user.</summary>
		protected T New<T>(string moniker) where T : class
		{
			return (T)ServerApplication.NewComponent(moniker, (object)null, User);
		}
	}
}
