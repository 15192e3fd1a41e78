using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class defines the base functionality and database layout for the <see cref="Welririx.CDR.Planning.ApplicationDetailLog"/> business components when used in collection form.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationDetailLogCollectionBase: ComponentCollection, IApplicationDetailLogCollectionBase
    {

		#region Private Data
		/// <summary>
		/// Private data store
		/// </summary>
		private ApplicationDetailLogBase.ApplicationDetailLogBaseData _applicationDetailLogBaseData = new ApplicationDetailLogBase.ApplicationDetailLogBaseData();
		#endregion

		#region Constructors

		/// <summary>
		/// Default initializer
		/// </summary>
		public ApplicationDetailLogCollectionBase(): base()
		{
			m_sTableName = "PLANAPPLDETAILLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANAPPLDETAILLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANAPPLDTLKEY", "PLANAPPLDETAILKEY", "PLANAPPLDETAIL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for serialization
		/// </summary>
		public ApplicationDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANAPPLDETAILLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANAPPLDETAILLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANAPPLDTLKEY", "PLANAPPLDETAILKEY", "PLANAPPLDETAIL"));
			SetDefaultValues();
		}
		#endregion


		#region Public Properties

		#region ChildMoniker
		/// <summary>
		/// Gets the moniker for the child items of this collection.
		/// </summary>
		/// <returns>A <see cref="System.String">String</see> containing the child item moniker.</returns>
		protected override string ChildMoniker 
		{
			get
			{
				return "Welririx.CDR.Planning.ApplicationDetailLog";
			}
		}

		#endregion

		#region ApplicationDetail
		/// <summary>
		/// The applicationdetaillog APPLANAPPLDTLKEY.
		/// </summary>
		/// <value><see cref="Welririx.CDR.Planning.ApplicationDetail.ApplicationDetailKey"/></value>
		public virtual Int32 ApplicationDetail 
		{
			get
			{
				if (CanAutoLoad("APPLANAPPLDTLKEY"))
				{
					this.LoadByKey();
				}

				return this._applicationDetailLogBaseData.APPLANAPPLDTLKEY;
			}
			set
			{
				if (this.CanAutoLoad("APPLANAPPLDTLKEY"))
				{
					this.LoadByKey();
				}
				bool bOnPropertyChanged = false;
				if (this._applicationDetailLogBaseData.APPLANAPPLDTLKEY != value)
				{
					this._applicationDetailLogBaseData.SetDirty("APPLANAPPLDTLKEY");
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._applicationDetailLogBaseData.SetNull("APPLANAPPLDTLKEY");
					this._applicationDetailLogBaseData.APPLANAPPLDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					this._applicationDetailLogBaseData.SetNotNull("APPLANAPPLDTLKEY");
					this._applicationDetailLogBaseData.APPLANAPPLDTLKEY = value;
				}
				if(bOnPropertyChanged)
				{
					this.InternalOnPropertyChanged("APPLANAPPLDTLKEY", this._applicationDetailLogBaseData.APPLANAPPLDTLKEY);
				}
			}
		}
		#endregion
		#region ApplicationDetailLogKey
		/// <summary>
		/// The applicationdetaillog PLANAPPLDETAILLOGKEY.
		/// </summary>
		/// <value>Integer</value>
		public virtual Int32 ApplicationDetailLogKey 
		{
			get
			{
				return this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY;
			}
			set
			{
				bool bOnPropertyChanged = false;
				bool bIsDirty = false;
				if (this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY != value)
				{
					this._applicationDetailLogBaseData.SetDirty("PLANAPPLDETAILLOGKEY");
					bIsDirty = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._applicationDetailLogBaseData.SetNull("PLANAPPLDETAILLOGKEY");
					this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					this._applicationDetailLogBaseData.SetNotNull("PLANAPPLDETAILLOGKEY");
					this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = value;
				}
				if(bOnPropertyChanged)
				{
					this.NotifyParent();
				}
				if(bIsDirty)
				{
					this.InternalOnPropertyChanged("PLANAPPLDETAILLOGKEY", this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY);
				}
			}
		}
		#endregion
		#region SystemLicense

		/// <summary>
		/// Gets the value of the License property for the collection instance.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		#endregion

		#region UnderlyingDataStore

		/// <summary>
		/// The reference to the underlying data store.
		/// </summary>
		/// <value><see cref="Welririx.Core.Business.IComponentData">IComponentData</see></value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PRIVATE)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return this._applicationDetailLogBaseData;
			}
		}
		#endregion

		#endregion

		#region Public Functions

		#region GetDataValue
		/// <summary>
		/// This function returns the value of the specified field from the underlying data store.
		/// If field is unknown, an exception will be throw.
		/// 
		/// <para>The following list specifies the various field names and <see langword="Type"/> for this object:</para>
		/// <para>APPLANAPPLDTLKEY-System.Int32</para>
		/// <para>PLANAPPLDETAILLOGKEY-System.Int32</para>
		/// <para>ADDBY-System.String</para>
		/// <para>ADDDTTM-System.DateTime</para>
		/// <para>DTLMODBY-System.String</para>
		/// <para>DTLMODDTTM-System.DateTime</para>
		/// <para>MODBY-System.String</para>
		/// <para>MODDTTM-System.DateTime</para>
		/// </summary>
		/// <param name="name">The field to retrieve</param>
		/// <returns>The value of the specified field</returns>
		public override object GetDataValue(string name)
		{
			object objReturnValue = null;

			switch (name.ToUpper())
			{
				#region Case "APPLANAPPLDTLKEY"
				case "APPLANAPPLDTLKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objReturnValue = this._applicationDetailLogBaseData.APPLANAPPLDTLKEY;
					break;
				}
				#endregion
				#region Case "PLANAPPLDETAILLOGKEY"
				case "PLANAPPLDETAILLOGKEY":
				{
					objReturnValue = this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY;
					break;
				}
				#endregion
				default:
				{
					objReturnValue = base.GetDataValue(name);
					break;
				}
			}
			return objReturnValue;
		}
		#endregion



		#region GetSchemaTable
		/// <summary>
		/// This function returns the SchemaTable that represents the structure of the business component.
		/// </summary>
		/// <param name="oTable">The returned schema table</param>
		/// <returns><see cref="Welririx.Core.Result"/></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationDetailLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the SchemaTable that represents the structure of the business component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns><see cref="Welririx.Core.Result"/></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationDetailLogBase.GetSchemaTable(out oTable);
		}

		#endregion

		#region SetDataValue
		/// <summary>
		/// This function sets value on specified field from the underlying data store.
		/// If field is unknown, an exception will be throw.
		/// 
		/// <para>The following list specifies the various field names and <see langword="Type"/> for this object:</para>
		/// <para>APPLANAPPLDTLKEY-System.Int32</para>
		/// <para>PLANAPPLDETAILLOGKEY-System.Int32</para>
		/// <para>ADDBY-System.String</para>
		/// <para>ADDDTTM-System.DateTime</para>
		/// <para>DTLMODBY-System.String</para>
		/// <para>DTLMODDTTM-System.DateTime</para>
		/// <para>MODBY-System.String</para>
		/// <para>MODDTTM-System.DateTime</para>
		/// </summary>
		/// <param name="name">The field to retrieve</param>
		/// <param name="value">The field value</param>
		/// <returns><see cref="Welririx.Core.Result"/></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				#region Case "APPLANAPPLDTLKEY"
				case "APPLANAPPLDTLKEY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != this._applicationDetailLogBaseData.APPLANAPPLDTLKEY)
						{
							this._applicationDetailLogBaseData.SetDirty("APPLANAPPLDTLKEY");
							this._applicationDetailLogBaseData.APPLANAPPLDTLKEY = (Int32)value;
							this.InternalOnPropertyChanged("APPLANAPPLDTLKEY", this._applicationDetailLogBaseData.APPLANAPPLDTLKEY);
						}
						if (IsEmptyValue(value))
						{
							this._applicationDetailLogBaseData.SetNull("APPLANAPPLDTLKEY");
						}
						else
						{
							this._applicationDetailLogBaseData.SetNotNull("APPLANAPPLDTLKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				#endregion
				#region Case "PLANAPPLDETAILLOGKEY"
				case "PLANAPPLDETAILLOGKEY":
				{
					if (value is Int32)
					{
						if((Int32)value != this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY)
						{
							this._applicationDetailLogBaseData.SetDirty("PLANAPPLDETAILLOGKEY");

							this.IsValid = false;
							this.IsLoaded = false;
							this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("PLANAPPLDETAILLOGKEY", this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY);
						}
						if (IsEmptyValue(value))
						{
							this._applicationDetailLogBaseData.SetNull("PLANAPPLDETAILLOGKEY");
						}
						else
						{
							this._applicationDetailLogBaseData.SetNotNull("PLANAPPLDETAILLOGKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				#endregion
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}
		#endregion
		#region SetDefaultValues

		/// <summary>
		/// This function will set the default values for this component. If no values has a specific default value, then NullDefault is applied.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._applicationDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			this._applicationDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._applicationDetailLogBaseData.APPLANAPPLDTLKEY = NullDefault.IntDefault;
			this._applicationDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			this._applicationDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			this._applicationDetailLogBaseData.MODBY = NullDefault.StringDefault;
			this._applicationDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion



	}
}
