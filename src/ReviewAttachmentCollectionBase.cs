using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.CodeDom.Compiler;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;



namespace Welririx.CDR.Planning {
  /// <summary>
  /// Description of the ReviewAttachmentCollectionBase class.
  /// </summary>
  [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class ReviewAttachmentCollectionBase : AttachmentLinkCollection, IReviewAttachmentCollectionBase {
    #region Member Variables
    private ReviewAttachmentBase.ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBase.ReviewAttachmentBaseData();
    #endregion

    #region Constructors
    /// <summary>
    /// Default constructor for ReviewAttachmentCollectionBase.
    /// </summary>
    public ReviewAttachmentCollectionBase() {
      m_sTableName = "ATTCHMTPLANREVIEW";

      this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
      this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY"));

	    this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));

      SetDefaultValues();
    }

    /// <summary>
    /// Deserialization Ctor for ReviewAttachmentCollectionBase.
    /// </summary>
    /// <param name="info">The SerializationInfo.</param>
    /// <param name="context">The StreamingContext.</param>
    public ReviewAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
      m_sTableName = "ATTCHMTPLANREVIEW";

      this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
      this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY"));

	    this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW"));

      SetDefaultValues();
    }

    #endregion
    #region Public Properties
    /// <summary>
    /// Gets the type name of child class.
    /// </summary>
    protected override string ChildMoniker {
      get { return "Welririx.CDR.Planning.ReviewAttachment"; }
    }

    /// <summary>
    /// Gets or sets the attachment key.
    /// </summary>
    public virtual int Attachment {
      get { return _reviewAttachmentBaseData.ATTCHMTKEY; }
      set {
        bool bNotifyParent = false;
        bool bNotifyValue = false;
        
        if (_reviewAttachmentBaseData.ATTCHMTKEY != value) {
          _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
          bNotifyValue = true;

          IsValid = false;
          IsLoaded = false;
          
          bNotifyParent = true;
        }

        if (Component.IsEmptyValue(value)) {
          _reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
          _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
        }
        else {
          _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
          _reviewAttachmentBaseData.ATTCHMTKEY = value;
        }
        
        if(bNotifyParent) {
          NotifyParent();
        }
        if (bNotifyValue) {
          InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
        }
      }
    }


    /// <summary>
    /// Gets or sets the plan review key.
    /// </summary>
    public virtual int Review {
      get { return _reviewAttachmentBaseData.APPLANREVIEWKEY; }
      set {
        bool bNotifyParent = false;
        bool bNotifyValue = false;
        
        if (_reviewAttachmentBaseData.APPLANREVIEWKEY != value) {
          _reviewAttachmentBaseData.SetDirty("APPLANREVIEWKEY");
          bNotifyValue = true;

          IsValid = false;
          IsLoaded = false;
          
          bNotifyParent = true;
        }

        if (Component.IsEmptyValue(value)) {
          _reviewAttachmentBaseData.SetNull("APPLANREVIEWKEY");
          _reviewAttachmentBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
        }
        else {
          _reviewAttachmentBaseData.SetNotNull("APPLANREVIEWKEY");
          _reviewAttachmentBaseData.APPLANREVIEWKEY = value;
        }
        
        if(bNotifyParent) {
          NotifyParent();
        }
        if (bNotifyValue) {
          InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewAttachmentBaseData.APPLANREVIEWKEY);
        }
      }
    }

    #region Type Info Properties
    /// <summary>
    /// Gets the system license the component belongs to.
    /// </summary>
    public override string SystemLicense {
      get {
        return "CDR Planning";
      }
    }


    /// <summary>
    /// The underlying data store used by the ReviewAttachmentCollectionBase object
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.SiteArea)]
    public override IComponentData UnderlyingDataStore {
      get { return _reviewAttachmentBaseData; }
    }
    #endregion // Type Info Properties
    #endregion // Public Properties
    #region Public Methods
    #region Property Methods
    /// <summary>
    /// Gets the value of the field passed in.
    /// </summary>
    /// <param name="name">The name of the column (property) to retrieve the value for.</param>
    /// <returns>The value of the specified field (property).</returns>
    public override object GetDataValue(string name) {
      object val = null;
      switch (name.ToUpper()) {
        case "APPLANREVIEWKEY":
          val = _reviewAttachmentBaseData.APPLANREVIEWKEY;
          break;
        case "ATTCHMTKEY":
          val = _reviewAttachmentBaseData.ATTCHMTKEY;
          break;
        default:
          val = base.GetDataValue(name);
          break;
      }

      return val;
    }

    /// <summary>
    /// Gets the database schema for the underlying table.
    /// </summary>
    /// <param name="oTable">An instance of the schema table for this class.</param>
    /// <returns>A Result object indicating the status of getting the schema information.</returns>
    public static Result GetSchemaTable(out SchemaTable oTable) {
      return ReviewAttachmentBase.GetSchemaTable(out oTable);
    }


    /// <summary>
    /// Gets the database schema for the underlying table.
    /// </summary>
    /// <param name="oTable">An instance of the schema table for this class.</param>
    /// <returns>A Result object indicating the status of getting the schema information.</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
      oTable = null;
      return GetSchemaTable(out oTable);
    }


    /// <summary>
    /// Sets a field to the value specified.
    /// </summary>
    /// <param name="name">The name of the column (property) to set.</param>
    /// <param name="value">The value to set it to.</param>
    /// <returns>A Result object indicating the status of setting the value.</returns>
    public override Result SetDataValue(string name, object value) {
      Result result = Result.Success;

      switch (name.ToUpper()) {
        case "APPLANREVIEWKEY":
          if (value is int) {
            if ((int)value != _reviewAttachmentBaseData.APPLANREVIEWKEY) {
              _reviewAttachmentBaseData.SetDirty("APPLANREVIEWKEY");
              
              IsValid = false;
              IsLoaded = false;
              
              _reviewAttachmentBaseData.APPLANREVIEWKEY = (int)value;
              
              NotifyParent();
              InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewAttachmentBaseData.APPLANREVIEWKEY);              
            }
            if (Component.IsEmptyValue(value)) {
              _reviewAttachmentBaseData.SetNull("APPLANREVIEWKEY");
            } else {
              _reviewAttachmentBaseData.SetNotNull("APPLANREVIEWKEY");
            }
          } else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "ATTCHMTKEY":
          if (value is int) {
            if ((int)value != _reviewAttachmentBaseData.ATTCHMTKEY) {
              _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
              
              IsValid = false;
              IsLoaded = false;
              
              _reviewAttachmentBaseData.ATTCHMTKEY = (int)value;
              
              NotifyParent();
              InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);              
            }
            if (Component.IsEmptyValue(value)) {
              _reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
            } else {
              _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
            }
          } else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }

      return result;
    }
    #endregion
    #region Misc Methods

    /// <summary>
    /// Sets the default values.
    /// </summary>
    public override void SetDefaultValues() {
      _reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
      _reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _reviewAttachmentBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
      _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
      _reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
      _reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
      _reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    #endregion
    #endregion // Public Methods
  }
}
