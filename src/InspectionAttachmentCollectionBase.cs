using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;

namespace Welririx.CDR.Planning 
{
	/// <summary>
	/// This is a class which represents a collection of InspectionAttachment.
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class InspectionAttachmentCollectionBase : AttachmentLinkCollection,IInspectionAttachmentCollectionBase
	{
		#region Private Member Variables	

		private InspectionAttachmentBase.InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBase.InspectionAttachmentBaseData();
		#endregion
		#region Constructors

		public InspectionAttachmentCollectionBase() : base()
		{
			m_sTableName = "ATTCHMTPLANINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP"));
			SetDefaultValues();
		}

		public InspectionAttachmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMTPLANINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Return the moniker of the child class.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.InspectionAttachment";
			}
		}

		/// <summary>
		/// The Attachment.
		/// </summary>
		public virtual int Attachment
		{
			get
			{
				return _inspectionAttachmentBaseData.ATTCHMTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool isPropChanged = false;
				if (_inspectionAttachmentBaseData.ATTCHMTKEY != value)
				{
					_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
					isPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
					_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_inspectionAttachmentBaseData.ATTCHMTKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (isPropChanged)
				{
					InternalOnPropertyChanged("ATTCHMTKEY",_inspectionAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		/// <summary>
		/// The Inspection.
		/// </summary>
		public virtual int Inspection
		{
			get
			{
				return _inspectionAttachmentBaseData.APPLANINSPKEY;
			}
			set
			{
				bool notifyParent = false;
				bool isPropChanged = false;
				if (_inspectionAttachmentBaseData.APPLANINSPKEY != value)
				{
					_inspectionAttachmentBaseData.SetDirty("APPLANINSPKEY");
					isPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("APPLANINSPKEY");
					_inspectionAttachmentBaseData.APPLANINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull("APPLANINSPKEY");
					_inspectionAttachmentBaseData.APPLANINSPKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (isPropChanged)
				{
					InternalOnPropertyChanged("APPLANINSPKEY",_inspectionAttachmentBaseData.APPLANINSPKEY);
				}
			}
		}

		/// <summary>
		/// Return the Welririx System license which grants access to this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>
		/// Returns the underlying data store which contains the properties of the component
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionAttachmentBaseData;
			}
		}

		/// <summary>
		/// Return the data value as an object, with tablename/fieldname as param.
		/// </summary>
		/// <returns>an object containing the data value.</returns>
		public override object GetDataValue(string name)
		{
			object toReturn = null;

			switch(name.ToUpper())
			{
			case "APPLANINSPKEY":
				toReturn = _inspectionAttachmentBaseData.APPLANINSPKEY;
				break;
			case "ATTCHMTKEY":
				toReturn = _inspectionAttachmentBaseData.ATTCHMTKEY;
				break;
			default:
				toReturn = base.GetDataValue(name);
				break;
			}
			return toReturn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionAttachmentBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionAttachmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set the data value as an object, with tablename/fieldname as param.
		/// </summary>
		/// <returns>a result object containing the result of the set operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result toReturn = Result.Success;

			switch(name.ToUpper())
			{
			case "APPLANINSPKEY":
				if (value is int)
				{
					if ((int)value != _inspectionAttachmentBaseData.APPLANINSPKEY)
					{
						_inspectionAttachmentBaseData.SetDirty("APPLANINSPKEY");
						IsValid = false;
						IsLoaded = false;

						_inspectionAttachmentBaseData.APPLANINSPKEY = (int)value;

						NotifyParent();
						InternalOnPropertyChanged("APPLANINSPKEY", _inspectionAttachmentBaseData.APPLANINSPKEY);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_inspectionAttachmentBaseData.SetNull("APPLANINSPKEY");
					}
					else
					{
						_inspectionAttachmentBaseData.SetNotNull("APPLANINSPKEY");
					}
				}
				else
				{
					toReturn = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32",Convert.ToString(value)}));
				}
				break;
			case "ATTCHMTKEY":
				if (value is int)
				{
					if ((int)value != _inspectionAttachmentBaseData.ATTCHMTKEY)
					{
						_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
						IsValid = false;
						IsLoaded = false;

						_inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;

						NotifyParent();
						InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
					}
					else
					{
						_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
				}
				else
				{
					toReturn = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32",Convert.ToString(value)}));
				}
				break;
			default:
				toReturn = base.SetDataValue(name, value);
				break;
			}
			return toReturn;
		}

		public override void SetDefaultValues()
		{
			_inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.APPLANINSPKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT = "N";
			_inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
		#endregion
	}
}
