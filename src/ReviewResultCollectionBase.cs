using System;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Collection class ReviewResultCollection.  Contains all ReviewResult entries.
	///
	/// This collection is used to maintain ReviewResult.  It is derived from a BusinessObject base class.  It contains specific methods that control how it interacts with the Datastore object.  In most cases this object will be used in conjuction
	/// with our Datastore object in order to enable getting data in and out of this object.  It is often used with the UserControl to give you the ability to provide users a way of modifying the contents of this collection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewResultCollectionBase : ComponentCodeCollection, IReviewResultCollectionBase
	{
		private ReviewResultBase.ReviewResultBaseData _reviewResultBaseData = new ReviewResultBase.ReviewResultBaseData();

		#region Constructors

		public ReviewResultCollectionBase()
		{
			m_sTableName = "PLANREVIEWRESULT";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		public ReviewResultCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
			m_sTableName = "PLANREVIEWRESULT";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		#endregion
		#region Child Object truename

		
		/// <summary>
		/// Return the Moniker of the child class specific to this collection's rules, attributes and settings.
		/// Used by the XmlSerializer to help construct the object
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.ReviewResult";
			}
		}

		#endregion 
		#region Properties

		

		/// <summary>
		/// Determines if a Review Result causes a problem to be automatically resolved
		/// 
		/// Label: Auto-Resolve Problem
		/// DataType: System.String
		/// Type: Value
		/// Required: False
		/// Updateable: Updateable
		/// Length: 
		/// Scale: 0
		/// </summary>
		public virtual string AutoResolveProblem
		{
			get
			{
				//make sure we are loaded and then return the data
				if (this.CanAutoLoad("AUTORESOLVEPROBLEM"))
				{
					this.LoadByKey();
				}
				return _reviewResultBaseData.AUTORESOLVEPROBLEM;
			}
			set
			{
				//make sure we are loaded
				if (this.CanAutoLoad("AUTORESOLVEPROBLEM"))
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				if ( _reviewResultBaseData.AUTORESOLVEPROBLEM != value )
				{
					_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
					valueChanged = true;
				}

				if( Component.IsEmptyValue(value) )
				{
					_reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = value;
				}

				if ( valueChanged )
					this.InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
			}
		}


		/// <summary>
		/// Review Result's unique name
		/// 
		/// Label: Code
		/// DataType: System.String
		/// Type: Primary Key
		/// Required: True
		/// Updateable: Updateable
		/// Length: 64
		/// Scale: 0
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _reviewResultBaseData.CODE;
			}
			set
			{

                                                                bool valueChanged = false;
				bool keyPropertyChanged = false;
				if ( _reviewResultBaseData.CODE != value )
				{
					_reviewResultBaseData.SetDirty("CODE");
					keyPropertyChanged = true;

					//mark the object dirty
					this.IsValid = false;

					//Mark the object as not loaded if this is a non-identity object
					this.IsLoaded = false;

					valueChanged = true;
				}

				if( Component.IsEmptyValue(value) )
				{
					_reviewResultBaseData.SetNull("CODE");
					_reviewResultBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("CODE");
					_reviewResultBaseData.CODE = value;
                                            }
    

                                            if (valueChanged)
                                                                 this.NotifyParent();

				if ( keyPropertyChanged )
					this.InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
			}
		}

				#region UnderlyingDataStore

		/// <summary>
		/// What license produces this object (can be null)
		/// </summary>
		public override string SystemLicense
		{ 
			get
			{
				return "CDR Planning";
			}
		}
		/// <summary>
		/// Returns the underlying data store 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AlwaysVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewResultBaseData;
			}
		}
		#endregion

		#endregion

		#region Access Methods

		
		/// <summary>
		/// Returns the value of the given property.  Will load certain instances of the object if the column, such as identity columns, are requested on an unloaded object
		/// </summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{

				case "AUTORESOLVEPROBLEM":
					//make sure we are loaded and then return the data
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _reviewResultBaseData.AUTORESOLVEPROBLEM;
				case "CODE":
					return _reviewResultBaseData.CODE;
				default:
					return (base.GetDataValue(name));
			}
		}

		/// <summary>
		/// Returns the Schema information for this business object.  This information is what would be in the table in the datastore, as well as rules determined by the object itself.  This is used by User Controls, the Datagrid and 
		/// any other object that wants to know more information about this object.
		/// </summary>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewResultBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewResultBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the property with the given name to the given value.  Will perform transformation on the data to attempt to match the requested type if possible.  This method will attempt to load the object if the requested column is an identity column
		/// and the object is not already loaded.
		/// </summary>
		/// <returns>Welririx.Core.Result.Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{

				case "AUTORESOLVEPROBLEM":
				{
					//make sure we are loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
						{
							_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
							_reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value;
							this.InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
						}

						if( Component.IsEmptyValue(value) )
						{
							_reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				}
				case "CODE":
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.CODE)
						{
							_reviewResultBaseData.SetDirty("CODE");

							//mark the object dirty
							this.IsValid = false;

							//Mark the object as not loaded if this is a non-identity object
							this.IsLoaded = false;
							_reviewResultBaseData.CODE = (string)value;

							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
						}

						if( Component.IsEmptyValue(value) )
						{
							_reviewResultBaseData.SetNull("CODE");
						}
						else
						{
							_reviewResultBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
				break;
				default:
					res = base.SetDataValue(name, value);
				break;
			}
			return (res);
		}
		#endregion
		public override void SetDefaultValues()
		{
			//Populate all of the fields with the appropriate defaults
			_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
			_reviewResultBaseData.CODE = NullDefault.StringDefault;
			_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.RESULTACTION = 3;

			//Call the base
			base.SetDefaultValues();
		}
	}
}
