using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Represents an instance of InspectionDetailType.
	/// </summary>
	[Serializable]
	public class InspectionDetailType : InspectionDetailTypeBase, IInspectionDetailType
	{
		#region save points

		private const string AddSavePoint = "A_1028_4735";
		private const string UpdateSavePoint = "U_1028_4735";
		private const string DeleteSavePoint = "D_1028_4735";

		#endregion


		public InspectionDetailType()
			: base()
		{

		}

		#region Constructors

		public InspectionDetailType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region IUseTransactions Members

		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(AddSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction(AddSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031, ResultSeverity.Error, ex));

				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(UpdateSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction(UpdateSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032, ResultSeverity.Error, ex));

				}
			}
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction(DeleteSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033, ResultSeverity.Error, ex));

				}
			}
			return oResult;
		}


		#endregion

	}

	/// <summary>
	///Represents a strongly typed collection of InspectionDetailType objects.
	/// </summary>
	[Serializable]
	public class InspectionDetailTypeCollection : InspectionDetailTypeCollectionBase, IInspectionDetailTypeCollection
	{
		public InspectionDetailTypeCollection()
			: base()
		{ }
		#region Constructors

		public InspectionDetailTypeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		#endregion
	}


	/// <summary>
	///Represents a strongly typed collection of InspectionDetailType objects.
	///		<b>This is the generated base class.</b>
	/// </summary>
	[GeneratedCode("Northwind Software - Northwind Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailTypeCollectionBase : ComponentCollection, IInspectionDetailTypeCollectionBase
	{
		public InspectionDetailTypeCollectionBase() :
			base()
		{
			m_sTableName = "PLANINSPDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPDTLTYPEKEY"));

			// Establish parent linkages
			ParentLinkages.Add(new DBParentLinkage("APPLANINSPTYPEKEY", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));
			SetDefaultValues();
		}
		#region Constructors
		public InspectionDetailTypeCollectionBase(
			SerializationInfo info,
			StreamingContext context)
			:
			base(info, context)
		{
			m_sTableName = "PLANINSPDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPDTLTYPEKEY"));

			// Establish parent linkages
			ParentLinkages.Add(new DBParentLinkage("APPLANINSPTYPEKEY", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));

			SetDefaultValues();
		}
		#endregion

	#region Properties
    /// <summary>
    /// The moniker of this component.
    /// </summary>
    protected override string ChildMoniker
    {
      get { return typeof(InspectionDetailType).FullName; }
    }
		private InspectionDetailTypeBase.InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBase.InspectionDetailTypeBaseData();

		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("PROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("PROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				Boolean bNotify = false;
				if (_inspectionDetailTypeBaseData.PROCESSSTATEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
					_inspectionDetailTypeBaseData.PROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
					_inspectionDetailTypeBaseData.PROCESSSTATEKEY = value;
				}
				if (bNotify)
				{
					InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
				}
			}
		}
		public virtual int InspectionDetailTypeKey
		{
			get
			{
				return _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY ;
			}
			set
			{
				Boolean bNotify = false;
				Boolean bInvalidated = false;
				if (_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("APPLANINSPDTLTYPEKEY");
					bInvalidated = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull("APPLANINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bInvalidated)
				{
					InternalOnPropertyChanged("APPLANINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY);
				}
			}
		}
		public virtual int InspectionType
		{
			get
			{
				if (CanAutoLoad("APPLANINSPTYPEKEY"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANINSPTYPEKEY"))
				{
					LoadByKey();
				}
				Boolean bNotify = false;
				if (_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
					bNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull("APPLANINSPTYPEKEY");
					_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
					_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = value;
				}
				if (bNotify)
				{
					InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Gets the name of the license that this component is a member of.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}



		#endregion
		#region Methods


		[ClientVisibility(ClientVisibility.VisibilityLevel.Nucleus)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get{ return _inspectionDetailTypeBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch(name.ToUpper())
			{
				case "APPLANINSPDTLTYPEKEY": 
					oResult = _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY;
					break;
				case "APPLANINSPTYPEKEY": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY;
					break;
				case "PROCESSSTATEKEY": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
					break;
				default:oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return InspectionDetailTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets a SchemaTable instance that reflects the schema represented by this collection or component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionDetailTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "APPLANINSPDTLTYPEKEY":
					if(value is System.Int32)
					{
						if((System.Int32)value != _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("APPLANINSPDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_inspectionDetailTypeBaseData.SetNull("APPLANINSPDTLTYPEKEY");
						else
							_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
					} 
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APPLANINSPTYPEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
					if(value is System.Int32)
					{
						if((System.Int32)value != _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
							_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionDetailTypeBaseData.APPLANINSPTYPEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_inspectionDetailTypeBaseData.SetNull("APPLANINSPTYPEKEY");
						else
							_inspectionDetailTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
					} 
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "PROCESSSTATEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
					if(value is System.Int32)
					{
						if((System.Int32)value != _inspectionDetailTypeBaseData.PROCESSSTATEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
							_inspectionDetailTypeBaseData.PROCESSSTATEKEY = (System.Int32)value;
							InternalOnPropertyChanged("PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							_inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
						else
							_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
					} 
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_inspectionDetailTypeBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.APPLANINSPDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.APPLANINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.PAGEPATH = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.PROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion Methods
	}
}
