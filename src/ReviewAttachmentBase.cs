using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Base class for ReviewAttachment
	/// </summary>
	/// <remarks>
	/// <p>
	/// AddBy: <see cref="ADDBY"/>;
	/// AddDttm: <see cref="ADDDTTM"/>;
	/// Key fields: <see cref="ATTCHMTKEY"/>;<see cref="APPLANREVIEWKEY"/>;
	/// DefAttchmt: <see cref="DEFATTCHMT"/>;
	/// ModBy: <see cref="MODBY"/>;
	/// ModDttm: <see cref="MODDTTM"/>;
	/// </p>
	/// <p>
	/// AddBy: AddedBy;
	/// AddDttm: AddedDateTime;
	/// ATTCHMTKEY: Attachment;
	/// APPLANREVIEWKEY: Review;
	/// DefAttchmt: IsDefault;
	/// ModBy: LastModifiedBy;
	/// ModDttm: LastModifiedDateTime;
	/// </p>
	/// </remarks>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewAttachmentBase : Welririx.Core.Attachments.AttachmentLink, IReviewAttachmentBase
	{
		#region GetSchemaTable

		/// <summary>
		/// Returns the SchemaTable for the class.
		/// </summary>
		/// <param name="oTable">Outputs the SchemaTable for the class.</param>
		/// <returns>A Result indicating whether the operation was successful.</returns>
		/// <seealso cref="IBusinessComponent.GetSchemaTable">IBusinessComponent.GetSchemaTable</seealso>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						//{ adding table's properties
						oTable.Name = "ATTCHMTPLANREVIEW";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "ReviewAttachment";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.ReviewAttachment";
						oTable.TableType = TableType.Common | TableType.Attachment;
						//}

						SchemaColumn oField;
						//{ adding standard columns
						//{ ADDBY
						oField = new SchemaColumn();
						oField.Name = "ADDBY";
						oField.CommonID = "AddedBy";
						oField.DataType = "V";
						oField.ParentObject = oTable;
						oField.Length = 30;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add(oField.Name, oField);
						//}
						//{ ADDDTTM
						oField = new SchemaColumn();
						oField.Name = "ADDDTTM";
						oField.CommonID = "AddedDateTime";
						oField.DataType = "T";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "GETDATE()";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add(oField.Name, oField);
						//}
						//{ ATTCHMTKEY
						oField = new SchemaColumn();
						oField.Name = "ATTCHMTKEY";
						oField.CommonID = "Attachment";
						oField.DataType = "I";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oField.FKey = "Core.Attachments.ATTCHMT";
						oField.FKeyAsCommonID = "Core.Attachments.Attachment";
						oField.FKeyColName = "ATTCHMTKEY";
						oField.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( "ATTCHMTKEY" ); //array using order
						oTable.Columns.Add(oField.Name, oField);
						//}
						//{ DEFATTCHMT
						oField = new SchemaColumn();
						oField.Name = "DEFATTCHMT";
						oField.CommonID = "IsDefault";
						oField.DataType = "V";
						oField.ParentObject = oTable;
						oField.Length = 1;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = true;
						oTable.Columns.Add(oField.Name, oField);
						//}
						//{ MODBY
						oField = new SchemaColumn();
						oField.Name = "MODBY";
						oField.CommonID = "LastModifiedBy";
						oField.DataType = "V";
						oField.ParentObject = oTable;
						oField.Length = 30;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add(oField.Name, oField);
						//}
						//{ MODDTTM
						oField = new SchemaColumn();
						oField.Name = "MODDTTM";
						oField.CommonID = "LastModifiedDateTime";
						oField.DataType = "T";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add(oField.Name, oField);
						//}
						//{ APPLANREVIEWKEY
						oField = new SchemaColumn();
						oField.Name = "APPLANREVIEWKEY";
						oField.CommonID = "Review";
						oField.DataType = "I";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oField.FKey = "CDR.Planning.PLANREVIEW";
						oField.FKeyAsCommonID = "CDR.Planning.Review";
						oField.FKeyColName = "APPLANREVIEWKEY";
						oField.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( "APPLANREVIEWKEY" ); //array using order
						oTable.Columns.Add(oField.Name, oField);
						//}
						//}
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Returns the SchemaTable for the class.
		/// </summary>
		/// <param name="oTable">Outputs the SchemaTable for the class.</param>
		/// <returns>A Result indicating whether the operation was successful.</returns>
		/// <seealso cref="GetSchemaTable">GetSchemaTable</seealso>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		#endregion

		#region GetTableNameOfChildCollection

		/// <summary>
		/// Returns the Table Name of the child component represented by the given FKey
		/// </summary>
		/// <remarks>This method is needed for data upgrading</remarks>
		/// <param name="sFKCommonID">The FKey of the child component</param>
		/// <returns>The Table Name</returns>
		/// <seealso cref="IBusinessComponent.GetTableNameOfChildCollection">IBusinessComponent.GetTableNameOfChildCollection</seealso>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region GetFKRelationships
		/// <summary>
		/// Returns all of the foreign key relationships for this component.
		/// </summary>
		/// <param name="oFKRelationships">A reference to a collection storage object used to store each Relation.</param>
		/// <returns>A Result indicating whether the operation was successful.</returns>
		/// <seealso cref="IBusinessComponent.GetFKRelationships">IBusinessComponent.GetFKRelationships</seealso>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;

			// Each relationship we need to set up
			if( !oFKRelationships.ContainsKey("FK_ATTCHMTPLANREVIEW_ATTCHMTKE1") )
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_ATTCHMTPLANREVIEW_ATTCHMTKE";
				rel.FromProdFamAndTable = "CDR.Planning.ATTCHMTPLANREVIEW";
				rel.FromKey = "ATTCHMTKEY";
				rel.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				rel.ToKey = "ATTCHMTKEY";
				rel.CommonID = "ReviewAttachments";
				oFKRelationships.Add("FK_ATTCHMTPLANREVIEW_ATTCHMTKE1", rel);
			}
			if( !oFKRelationships.ContainsKey("FK_ATTCHMTPLANREVIEW_PLANRVKEY1") )
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_ATTCHMTPLANREVIEW_PLANRVKEY";
				rel.FromProdFamAndTable = "CDR.Planning.ATTCHMTPLANREVIEW";
				rel.FromKey = "APPLANREVIEWKEY";
				rel.ToProdFamAndTable = "CDR.Planning.PLANREVIEW";
				rel.ToKey = "APPLANREVIEWKEY";
				rel.CommonID = "ReviewAttachments";
				oFKRelationships.Add("FK_ATTCHMTPLANREVIEW_PLANRVKEY1", rel);
			}
			return res;
		}
		#endregion

		#region constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <seealso cref="BusinessComponent.BusinessComponent()">BusinessComponent.BusinessComponent()</seealso>
		/// <remarks>
		/// The constructor is responsible for configuring the component's database linkage data via the LinkDB object.
		/// <br/>
		/// <see href="/Contents/Resources/Documentation/Examples/DBConstructor.htm">Sample Code - Adding DB Linkage to Constructor</see>
		/// </remarks>
		public ReviewAttachmentBase()
		{
			m_sTableName = "ATTCHMTPLANREVIEW"; // to make it easier to code

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY")); // primary key
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY")); // primary key

			ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));
			// ADDBY - no special link so ignore
			// ADDDTTM - no special link so ignore
			// DEFATTCHMT - no special link so ignore
			// MODBY - no special link so ignore
			// MODDTTM - no special link so ignore
			// Attachment - no linkage so ignore

			SetDefaultValues();
		}

		/// <summary>
		/// constructor for serialization
		/// </summary>
		public ReviewAttachmentBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ATTCHMTPLANREVIEW"; // to make it easier to code

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY")); // primary key
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY")); // primary key

			ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));
			// ADDBY - no special link so ignore
			// ADDDTTM - no special link so ignore
			// DEFATTCHMT - no special link so ignore
			// MODBY - no special link so ignore
			// MODDTTM - no special link so ignore
			// Attachment - no linkage so ignore

			SetDefaultValues();
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// Set all properties to default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewAttachmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewAttachmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewAttachmentBaseData.APPLANREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewAttachmentBaseData.ATTCHMTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewAttachmentBaseData.DEFATTCHMT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewAttachmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewAttachmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues(); // installs the SchemaTable structure
		}
		#endregion

		#region LocalData & UnderlyingDataStore
		/// <summary>
		/// Local Data
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewAttachmentBaseData : ComponentData<ReviewAttachmentBaseData>
		{
			/// <summary>
			/// AddBy's data storage
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// AddDttm's data storage
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// Key fields: ApplanReviewKey's data storage
			/// </summary>
			public int APPLANREVIEWKEY;
			/// <summary>
			/// Key fields: AttchmtKey's data storage
			/// </summary>
			public int ATTCHMTKEY;
			/// <summary>
			/// DefAttchmt's data storage
			/// </summary>
			public string DEFATTCHMT;
			/// <summary>
			/// ModBy's data storage
			/// </summary>
			public string MODBY;
			/// <summary>
			/// ModDttm's data storage
			/// </summary>
			public DateTime MODDTTM;

			#region constructor
			/// <summary>
			/// Constructor
			/// </summary>
			/// <remarks>
			/// This constructor is responsible for persisting the number of data fields for this component.  The number
			/// should be set to the total number of legitimate data fields within this component.
			/// </remarks>
			public ReviewAttachmentBaseData()
				: base(7)
			{
			}
			#endregion

			#region GetColumnIndex
			/// <summary>
			/// Maps every column in the class schema to a data member in this local data instance.
			/// </summary>
			/// <param name="name">Property name, column name or data type can be used</param>
			/// <returns>the index of the property in the underlying data store. -1 if not defined or 
			/// the property is stored outside the underlying data store</returns>
			/// <remarks>This structure must match CreateSchemaTable()</remarks>
			/// <seealso cref="SchemaTable">SchemaTable</seealso>
			public override int GetColumnIndex(string name)
			{
				int iResult = -1;
				switch( name.ToUpper() )
				{
					case "ADDBY":
						iResult = 0;
						break;
					case "ADDDTTM":
						iResult = 1;
						break;
					case "APPLANREVIEWKEY":
						iResult = 2;
						break;
					case "ATTCHMTKEY":
						iResult = 3;
						break;
					case "DEFATTCHMT":
						iResult = 4;
						break;
					case "MODBY":
						iResult = 5;
						break;
					case "MODDTTM":
						iResult = 6;
						break;
				}
				return iResult;
			}
			#endregion

			#region Copy
			/// <summary>
			/// Copies the values from one data storage to another
			/// </summary>
			/// <param name="from">The one to copy from</param>
			/// <param name="to">The one to copy to</param>
			protected override void Copy(ReviewAttachmentBase.ReviewAttachmentBaseData from, ReviewAttachmentBase.ReviewAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANREVIEWKEY = from.APPLANREVIEWKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion
		}

		/// <summary>
		/// Data storage
		/// </summary>
		private ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBaseData();

		/// <summary>
		/// define underlying data store for I/O set and get default value
		/// </summary>
		/// <seealso cref="IDefaultComponent.UnderlyingDataStore">IDefaultComponent.UnderlyingDataStore</seealso>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientPrivate)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewAttachmentBaseData;
			}
		}
		#endregion

		#region Setter and Getter

		/// <summary>
		/// child component data(read write):static structure
		/// </summary>
		public virtual IAttachment Attachment
		{
			get
			{
				Result res = null; // a place to save the result
				if (_reviewAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_reviewAttachmentBaseData.ATTCHMTKEY = 1;
					_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}

				IComponent comp = null;
				res = GetChild("Welririx.Core.Attachments.Attachment",	"Attachment", ref comp, true);
				if (res[0].Code == 30) //null rec
				{
					((IAttachment)comp).AttachmentKey = _reviewAttachmentBaseData.ATTCHMTKEY;
				}
				else if (comp != null)
				{
					_reviewAttachmentBaseData.ATTCHMTKEY = ((IAttachment)comp).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
				}

				return (IAttachment)comp;
			}
			set
			{
				bool bIdChanged = false;
				bool bValueChanged = false;
				if (((value == null) && (_reviewAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault)) ||
					((value != null) && (_reviewAttachmentBaseData.ATTCHMTKEY != value.AttachmentKey)))
				{
					_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bIdChanged = true;
				}

				if ((value == null) || (value.AttachmentKey == 0))
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");

					_reviewAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);

					_reviewAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
				}
				_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				if( bIdChanged )
					NotifyParent();
				if (bValueChanged)
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
			}
		}

		/// <summary>
		/// IsDefault(read write):If true, the record is the default record.
		/// </summary>
		public virtual bool IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}
				return (_reviewAttachmentBaseData.DEFATTCHMT == "Y");
			}
			set
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}
				bool bValueChanged = false;
				if (_reviewAttachmentBaseData.DEFATTCHMT != (value?"Y":"N"))
				{
					_reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
					bValueChanged = true;
				}
				if( Component.IsEmptyValue( value ) )
				{
					_reviewAttachmentBaseData.SetNull("DEFATTCHMT");
					_reviewAttachmentBaseData.DEFATTCHMT = "N";
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_reviewAttachmentBaseData.DEFATTCHMT = (value?"Y":"N");
				}
				if (bValueChanged)
					InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);
			}
		}

		/// <summary>
		/// child component data(read write):static structure
		/// </summary>
		public virtual IReview Review
		{
			get
			{
				Result res = null; // a place to save the result
				if (_reviewAttachmentBaseData.APPLANREVIEWKEY == NullDefault.IntDefault)
				{
					_reviewAttachmentBaseData.APPLANREVIEWKEY = 1;
					_reviewAttachmentBaseData.SetNotNull("APPLANREVIEWKEY");
				}

				IComponent comp = null;
				res = GetChild("Welririx.CDR.Planning.Review",	"Review", ref comp, true);
				if (res[0].Code == 30) //null rec
				{
					((IReview)comp).ReviewKey = _reviewAttachmentBaseData.APPLANREVIEWKEY;
				}
				else if (comp != null)
				{
					_reviewAttachmentBaseData.APPLANREVIEWKEY = ((IReview)comp).ReviewKey;
					InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewAttachmentBaseData.APPLANREVIEWKEY);
				}

				return (IReview)comp;
			}
			set
			{
				bool bIdChanged = false;
				bool bValueChanged = false;
				if (((value == null) && (_reviewAttachmentBaseData.APPLANREVIEWKEY != NullDefault.IntDefault)) ||
					((value != null) && (_reviewAttachmentBaseData.APPLANREVIEWKEY != value.ReviewKey)))
				{
					_reviewAttachmentBaseData.SetDirty("APPLANREVIEWKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					bIdChanged = true;
				}

				if ((value == null) || (value.ReviewKey == 0))
				{
					RemoveChild("Welririx.CDR.Planning.Review", "Review");

					_reviewAttachmentBaseData.APPLANREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.Review", "Review", value);

					_reviewAttachmentBaseData.APPLANREVIEWKEY = value.ReviewKey;
				}
				_reviewAttachmentBaseData.SetNotNull("APPLANREVIEWKEY");

				if( bIdChanged )
					NotifyParent();
				if (bValueChanged)
					InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewAttachmentBaseData.APPLANREVIEWKEY);
			}
		}

		/// <summary>
		/// The system license this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		#endregion

		#region static field members

		/// <summary>
		/// value type and in-memory schema
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;

		/// <summary>
		/// sync object for lazily creating schema
		/// </summary>
		static object m_SchemaTableSync = new object();

		#endregion

		#region Internal methods for use by the Framework
		/// <summary>
		/// Sets the value of the named property. You will only implement this method if you are careful enough to handle all underlying data structures properly
		/// </summary>
		/// <remarks>It usually conatins a switch statement that turns name param into known property name and see if the local data needed to be changed
		/// if the new value is different from what's stored in the underlying data store</remarks>
		/// <param name="name">case insensitive name or data type of the property</param>
		/// <param name="value">new value for the property</param>
		/// <returns></returns>
		public
		override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewAttachmentBaseData.ADDBY)
						{
							_reviewAttachmentBaseData.SetDirty("ADDBY");
							_reviewAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewAttachmentBaseData.ADDBY);
						}
						if( Component.IsEmptyValue( value ) )
							_reviewAttachmentBaseData.SetNull("ADDBY");
						else
							_reviewAttachmentBaseData.SetNotNull("ADDBY");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewAttachmentBaseData.ADDDTTM)
						{
							_reviewAttachmentBaseData.SetDirty("ADDDTTM");
							_reviewAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewAttachmentBaseData.ADDDTTM);
						}
						if( Component.IsEmptyValue( value ) )
							_reviewAttachmentBaseData.SetNull("ADDDTTM");
						else
							_reviewAttachmentBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					break;
				case "APPLANREVIEWKEY":
					if (value is int)
					{
						if ((int)value != _reviewAttachmentBaseData.APPLANREVIEWKEY)
						{
							_reviewAttachmentBaseData.SetDirty("APPLANREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.APPLANREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewAttachmentBaseData.APPLANREVIEWKEY);
						}
						if( Component.IsEmptyValue( value ) )
							_reviewAttachmentBaseData.SetNull("APPLANREVIEWKEY");
						else
							_reviewAttachmentBaseData.SetNotNull("APPLANREVIEWKEY");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != _reviewAttachmentBaseData.ATTCHMTKEY)
						{
							_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
						}
						if( Component.IsEmptyValue( value ) )
							_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
						else
							_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "DEFATTCHMT":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewAttachmentBaseData.DEFATTCHMT)
						{
							_reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
							_reviewAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);
						}
						if( Component.IsEmptyValue( value ) )
							_reviewAttachmentBaseData.SetNull("DEFATTCHMT");
						else
							_reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewAttachmentBaseData.MODBY)
						{
							_reviewAttachmentBaseData.SetDirty("MODBY");
							_reviewAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewAttachmentBaseData.MODBY);
						}
						if( Component.IsEmptyValue( value ) )
							_reviewAttachmentBaseData.SetNull("MODBY");
						else
							_reviewAttachmentBaseData.SetNotNull("MODBY");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _reviewAttachmentBaseData.MODDTTM)
						{
							_reviewAttachmentBaseData.SetDirty("MODDTTM");
							_reviewAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewAttachmentBaseData.MODDTTM);
						}
						if( Component.IsEmptyValue( value ) )
							_reviewAttachmentBaseData.SetNull("MODDTTM");
						else
							_reviewAttachmentBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		/// <summary>
		/// Returns the value of the named property. You will only implement this method if you are careful enough to handle all underlying data structures properly
		/// </summary>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if( CanAutoLoad(name) ) LoadByKey();
					val = _reviewAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					val = _reviewAttachmentBaseData.ADDDTTM;
					break;
				case "APPLANREVIEWKEY":
					val = _reviewAttachmentBaseData.APPLANREVIEWKEY;
					break;
				case "ATTCHMTKEY":
					val = _reviewAttachmentBaseData.ATTCHMTKEY;
					break;
				case "DEFATTCHMT":
					if( CanAutoLoad(name) ) LoadByKey();
					val = _reviewAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					if( CanAutoLoad(name) ) LoadByKey();
					val = _reviewAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					val = _reviewAttachmentBaseData.MODDTTM;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		/// <summary>
		/// CheckAllRequired
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result childRes = Result.Success;
			res = base.CheckAllRequired();
			if( Attachment != null)
			{
				childRes = Attachment.CheckRequiredIDs();
			}
			if (Attachment == null || Attachment.IsNullRec || IsNull("ATTCHMTKEY") || !childRes.IsSuccess)
			{
				res = res.Add(childRes);
				res = res.Add(new Result(3558002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Attachment", "ReviewAttachment")));
			}
			if( Review != null)
			{
				childRes = Review.CheckRequiredIDs();
			}
			if (Review == null || Review.IsNullRec || IsNull("APPLANREVIEWKEY") || !childRes.IsSuccess)
			{
				res = res.Add(childRes);
				res = res.Add(new Result(3558000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Review", "ReviewAttachment")));
			}

			return res;
		}

		/// <summary>
		/// for quick test only. no db checking is required for static children
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result childRes = Result.Success;
			res = base.CheckChildrenInDatabase();
			if( Attachment != null)
			{
				childRes = Attachment.CheckInDatabase();
				if (!childRes.IsSuccess)
				{
					res = res.Add(new Result(3558003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Attachment")));
					res = res.Add(childRes);
				}
				else if (IsDirty("ATTCHMTKEY") && !Attachment.IsEffective &&
						Attachment.IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Attachment")));
				}
				else
				{
					Attachment = Attachment;
				}
			}
			if( Review != null)
			{
				childRes = Review.CheckInDatabase();
				if (!childRes.IsSuccess)
				{
					res = res.Add(new Result(3558001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Review")));
					res = res.Add(childRes);
				}
				else if (IsDirty("APPLANREVIEWKEY") && !Review.IsEffective &&
						Review.IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Review")));
				}
				else
				{
					Review = Review;
				}
			}

			return res;
		}
		#endregion

	}
}
