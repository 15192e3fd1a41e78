using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>The framework replacement as the module's own classes use it.</summary>
	public class FrameworkTests : PlanningTest
	{
		private new ApplicationType NewType(string code)
		{
			ApplicationType type = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			type.ApplicationType = code;
			type.Description = code + " type";
			return type;
		}

		private ApplicationType LoadType(int key)
		{
			ApplicationType type = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			type.ApplicationTypeKey = key;
			type.LoadByKey();
			return type;
		}

		private ApplicationProcessState AddState(IApplicationType type, string code)
		{
			ApplicationProcessState state = New<ApplicationProcessState>("Welririx.CDR.Planning.ApplicationProcessState");
			state.ApplicationType = type;
			state.Code = code;
			Assert.True(state.Add().IsSuccess);
			return state;
		}

		[Fact]
		public void ComponentIsStoredReadBackUpdatedAndDeleted()
		{
			ApplicationType type = NewType("SUB");
			Assert.True(type.Add().IsSuccess);
			Assert.True(type.ApplicationTypeKey > 1);

			ApplicationType stored = LoadType(type.ApplicationTypeKey);
			Assert.True(stored.IsLoaded);
			Assert.Equal("SUB type", stored.Description);
			Assert.Equal("TESTER", stored.AddedBy);

			stored.Description = "Subdivision";
			Assert.True(stored.Update().IsSuccess);
			Assert.Equal("Subdivision", LoadType(type.ApplicationTypeKey).Description);

			Assert.True(stored.Delete().IsSuccess);
			ApplicationType gone = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			gone.ApplicationTypeKey = type.ApplicationTypeKey;
			Result load = gone.LoadByKey();
			Assert.True(load.IsNoDataFound);
			Assert.False(gone.IsLoaded);
		}

		[Fact]
		public void ChildrenComeByMonikerAndCollectionsByTheirParent()
		{
			ApplicationType type = NewType("SUB");
			Assert.True(type.Add().IsSuccess);
			AddState(type, "INIT");
			AddState(type, "DONE");
			ApplicationType other = NewType("VAR");
			Assert.True(other.Add().IsSuccess);
			AddState(other, "OPEN");

			ApplicationType stored = LoadType(type.ApplicationTypeKey);
			Assert.Equal(2, stored.ApplicationProcessStates.Count);
			foreach (IApplicationProcessState state in stored.ApplicationProcessStates)
				Assert.Equal("SUB", state.ApplicationType.ApplicationType);
		}

		[Fact]
		public void CriteriaLoadJoinsThroughCommonIDPaths()
		{
			ApplicationType type = NewType("SUB");
			Assert.True(type.Add().IsSuccess);
			AddState(type, "INIT");
			ApplicationType other = NewType("VAR");
			Assert.True(other.Add().IsSuccess);
			AddState(other, "INIT");
			AddState(other, "OPEN");

			ApplicationProcessStateCollection states = New<ApplicationProcessStateCollection>("Welririx.CDR.Planning.ApplicationProcessStateCollection");
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("CDR.Planning", "ApplicationProcessState.ApplicationType.ApplicationType", ComparisonOperator.Equal, "VAR"));
			Assert.True(states.Load(new DBOperativeCollection(), where).IsSuccess);
			Assert.Equal(2, states.Count);
		}

		[Fact]
		public void InnerSavepointRollsBackWhileOuterWorkStays()
		{
			ApplicationType kept = NewType("SUB");
			ApplicationType dropped = NewType("VAR");
			Assert.True(kept.BeginTransaction("OUTER").IsSuccess);
			Assert.True(kept.Add().IsSuccess);
			Assert.True(dropped.BeginTransaction("INNER").IsSuccess);
			Assert.True(dropped.Add().IsSuccess);
			Assert.True(dropped.RollBackTransaction("INNER").IsSuccess);
			Assert.True(kept.CommitTransaction("OUTER").IsSuccess);

			Assert.True(LoadType(kept.ApplicationTypeKey).IsLoaded);
			Assert.False(LoadType(dropped.ApplicationTypeKey).IsLoaded);
		}
	}
}
