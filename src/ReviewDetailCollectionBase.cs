using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Defines a base collection class for ReviewDetail
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewDetailCollectionBase : ComponentCollection, IReviewDetailCollectionBase
	{
		#region Member Variables
		/// <summary>
		/// Contains inner data for class ReviewDetail
		/// </summary>
		private ReviewDetailBase.ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBase.ReviewDetailBaseData();

		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		public ReviewDetailCollectionBase()
		{
			m_sTableName = "PLANREVIEWDETAIL";

			//Add to default key collection
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVDTLKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLTYPEKEY", "APPLANREVDTLTYPEKEY", "PLANREVIEWDETAILTYPE"));

			SetDefaultValues();
		}

		public ReviewDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "PLANREVIEWDETAIL";

			
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVDTLKEY"));
			
			ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLTYPEKEY", "APPLANREVDTLTYPEKEY", "PLANREVIEWDETAILTYPE"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.ReviewDetail";
			}
		}

		/// <summary>
		/// Gets or sets the property for APPLANREVIEWKEY
		/// </summary>
		public virtual System.Int32 Review
		{
			get
			{
				if (CanAutoLoad("APPLANREVIEWKEY"))
					LoadByKey();

				return _reviewDetailBaseData.APPLANREVIEWKEY;
			}
			
			set
			{
				if (CanAutoLoad("APPLANREVIEWKEY"))
					LoadByKey();

				bool notifyPropertyChange = false;
				
				if (_reviewDetailBaseData.APPLANREVIEWKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APPLANREVIEWKEY");
					notifyPropertyChange = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APPLANREVIEWKEY");
					_reviewDetailBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APPLANREVIEWKEY");
					_reviewDetailBaseData.APPLANREVIEWKEY = value;
				}
				
				if (notifyPropertyChange)
				{
					//notify children
					InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewDetailBaseData.APPLANREVIEWKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the property for APPLANREVDTLKEY
		/// </summary>
		public virtual System.Int32 ReviewDetailKey
		{
			get
			{

				return _reviewDetailBaseData.APPLANREVDTLKEY;
			}
			
			set
			{

				bool notifyParent = false;
				bool notifyPropertyChange = false;
				
				if (_reviewDetailBaseData.APPLANREVDTLKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APPLANREVDTLKEY");
					
					notifyPropertyChange = true;
					IsValid = false;

					IsLoaded = false;
					notifyParent = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APPLANREVDTLKEY");
					_reviewDetailBaseData.APPLANREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APPLANREVDTLKEY");
					_reviewDetailBaseData.APPLANREVDTLKEY = value;
				}
				
				if (notifyParent)
					NotifyParent();
				if (notifyPropertyChange)
				{
					//notify children
					InternalOnPropertyChanged("APPLANREVDTLKEY", _reviewDetailBaseData.APPLANREVDTLKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the property for APPLANREVDTLTYPEKEY
		/// </summary>
		public virtual System.Int32 ReviewDetailType
		{
			get
			{
				if (CanAutoLoad("APPLANREVDTLTYPEKEY"))
					LoadByKey();

				return _reviewDetailBaseData.APPLANREVDTLTYPEKEY;
			}
			
			set
			{
				if (CanAutoLoad("APPLANREVDTLTYPEKEY"))
					LoadByKey();

				bool notifyPropertyChange = false;
				
				if (_reviewDetailBaseData.APPLANREVDTLTYPEKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APPLANREVDTLTYPEKEY");
					notifyPropertyChange = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APPLANREVDTLTYPEKEY");
					_reviewDetailBaseData.APPLANREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APPLANREVDTLTYPEKEY");
					_reviewDetailBaseData.APPLANREVDTLTYPEKEY = value;
				}
				
				if (notifyPropertyChange)
				{
					//notify children
					InternalOnPropertyChanged("APPLANREVDTLTYPEKEY", _reviewDetailBaseData.APPLANREVDTLTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Gets the product license used by the component
		/// </summary>
		public override string SystemLicense
		{ 
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>
		/// Gets or sets the data for the component.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.InternalUseOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailBaseData;
			}
		}

		/// <summary>
		/// Gets the data value for the field name given
		/// </summary>
		/// <param name="name">Name of field to get</param>
		/// <returns>value of field</returns>
		public override object GetDataValue(string name) 
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case ("APPLANREVDTLKEY"):
				{
					returnValue = _reviewDetailBaseData.APPLANREVDTLKEY;
					break;
				}
				case ("APPLANREVDTLTYPEKEY"):
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reviewDetailBaseData.APPLANREVDTLTYPEKEY;
					break;
				}
				case ("APPLANREVIEWKEY"):
				{
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _reviewDetailBaseData.APPLANREVIEWKEY;
					break;
				}
				default:
				{
					returnValue = base.GetDataValue(name);
					break;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Utility method to return datastore schema
		/// </summary>
		/// <param name="oTable">Returned SchemaTable</param>
		/// <returns>Result of operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the datastore schema for the component instance
		/// </summary>
		/// <param name="oTable">Resulting schema table</param>
		/// <returns>Result of operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null; return GetSchemaTable(out oTable);
        }

		/// <summary>
		/// Sets the field with the specified value.
		/// </summary>
		/// <param name="name">Name of field to update as named in the Fields class.</param>
		/// <param name="value">New field value.</param>
		/// <returns>Result of performing the operation.</returns>
		public override Result SetDataValue(string name, object value) 
		{
			Result returnValue = Result.Success;
				
			switch (name.ToUpper())
			{
				case ("APPLANREVDTLKEY"):
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reviewDetailBaseData.APPLANREVDTLKEY)
						{
							_reviewDetailBaseData.SetDirty("APPLANREVDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewDetailBaseData.APPLANREVDTLKEY = (System.Int32)value;
							NotifyParent();

							//notify children
							InternalOnPropertyChanged("APPLANREVDTLKEY", _reviewDetailBaseData.APPLANREVDTLKEY);


						}
      		
						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APPLANREVDTLKEY");
						}
						else
						{
							 _reviewDetailBaseData.SetNotNull("APPLANREVDTLKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
			
					break;
				}
				case ("APPLANREVDTLTYPEKEY"):
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reviewDetailBaseData.APPLANREVDTLTYPEKEY)
						{
							_reviewDetailBaseData.SetDirty("APPLANREVDTLTYPEKEY");
							_reviewDetailBaseData.APPLANREVDTLTYPEKEY = (System.Int32)value;

							//notify children
							InternalOnPropertyChanged("APPLANREVDTLTYPEKEY", _reviewDetailBaseData.APPLANREVDTLTYPEKEY);


						}
      		
						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APPLANREVDTLTYPEKEY");
						}
						else
						{
							 _reviewDetailBaseData.SetNotNull("APPLANREVDTLTYPEKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
			
					break;
				}
				case ("APPLANREVIEWKEY"):
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _reviewDetailBaseData.APPLANREVIEWKEY)
						{
							_reviewDetailBaseData.SetDirty("APPLANREVIEWKEY");
							_reviewDetailBaseData.APPLANREVIEWKEY = (System.Int32)value;

							//notify children
							InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewDetailBaseData.APPLANREVIEWKEY);


						}
      		
						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APPLANREVIEWKEY");
						}
						else
						{
							 _reviewDetailBaseData.SetNotNull("APPLANREVIEWKEY");
						}
					}
					else
					{
						returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
			
					break;
				}
				default:
				{
					returnValue = base.SetDataValue(name, value);
					break;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Sets the component to its default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewDetailBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailBaseData.APPLANREVDTLKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APPLANREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewDetailBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
