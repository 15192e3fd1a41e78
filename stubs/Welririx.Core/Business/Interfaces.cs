// Stand-in for the component interfaces of Welririx.Core.Business (framework replacement): IComponent,
// IReadOnlyComponent, IComponentCode, IComponentData, IComponentCodeData, ILinkComponent, IEnhancedComponent,
// IOriginator<T> and the marker interfaces INonValidateComponent, ITransactable, IStateManager.
using System;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
		Result Load();
	}

	public interface IComponent : IReadOnlyComponent
	{
		Result CheckInDatabase();
		bool IsEffective { get; }
		Result CheckRequiredIDs();
		bool IsNullRec { get; }
		Result LoadByKey();
		Result Load(DBOperativeCollection where);
		Result LoadByID();
		Result Add();
		Result Update();
		Result Delete();
		Result Clear();
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
		Result Clone(CloningRule rule, ref IComponent clone);
		object GetProperty(string name);
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		ComponentBatchFlags BatchFlags { get; set; }
		string ObjectModel { get; }
		object PrimaryKey { get; set; }
		IReadOnlyComponent ParentIReadOnlyComponent { get; }
		Result LoadCollectionByActiveIndex(bool active);
		void SetDirty();
		IComponentData UnderlyingDataStore { get; }
	}

	/// <summary>Marker: a component whose checks can be skipped by batch work.</summary>
	public interface INonValidateComponent
	{
	}

	/// <summary>Marker: a component that takes part in named transactions.</summary>
	public interface ITransactable
	{
	}

	/// <summary>Marker: a component that keeps dirty/null state per column.</summary>
	public interface IStateManager
	{
	}

	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	public interface IComponentData
	{
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
	}

	public interface IComponentCodeData
	{
		DateTime ADDDTTM { get; set; }
		DateTime MODDTTM { get; set; }
		DateTime EFFDATE { get; set; }
		DateTime EXPDATE { get; set; }
		string ADDBY { get; set; }
		string MODBY { get; set; }
		string CODE { get; set; }
		string DESCRIPT { get; set; }
	}

	public interface ILinkComponent : IComponent
	{
	}

	/// <summary>A page-extension component that hangs off a parent record (ChildProperty = its column holding the
	/// parent's key, ParentProperty = the parent's key property).</summary>
	public interface IEnhancedComponent : IComponent
	{
		string ChildProperty { get; set; }
		string ParentProperty { get; set; }
		Result LoadForParent(int parentKey);
	}

	public interface IOriginator<T>
	{
	}
}
