using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Planning
{
/// <summary>
/// Extends the base collection class and represents a collection of PlanningReviewAssignmentGroups.
/// </summary>
[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
public class PlanningReviewAssignmentGroupCollectionBase : ComponentCollection, IPlanningReviewAssignmentGroupCollectionBase
{
    PlanningReviewAssignmentGroupBase.PlanningReviewAssignmentGroupBaseData _planningReviewAssignmentGroupBaseData = new PlanningReviewAssignmentGroupBase.PlanningReviewAssignmentGroupBaseData();

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="PlanningReviewAssignmentGroupCollectionBase"/> class.
    /// </summary>
    public PlanningReviewAssignmentGroupCollectionBase()
    {
        m_sTableName = "PLANRVWASSGNGRP";
        KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
        SetDefaultValues();
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="PlanningReviewAssignmentGroupCollectionBase"/> class.
    /// </summary>
    /// <param name="info">A <see cref="T:System.Runtime.Serialization.SerializationInfo"/> object containing the information required to serialize the new <see cref="PlanningReviewAssignmentGroupCollectionBase"/> instance.</param>
    /// <param name="context">A <see cref="T:System.Runtime.Serialization.StreamingContext"/> structure containing the source and destination of the serialized stream associated with the new <see cref="PlanningReviewAssignmentGroupCollectionBase"/> instance.</param>
    public PlanningReviewAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        m_sTableName = "PLANRVWASSGNGRP";
        KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
        SetDefaultValues();
    }
    #endregion
    #region Public Properties

    /// <summary>
    /// Gets the the child component moniker used for creating a new child component, instead using System.Type.
    /// </summary>
    /// <value>The child moniker.</value>
    protected override string ChildMoniker
    {
        get
        {
            return "Welririx.CDR.Planning.PlanningReviewAssignmentGroup";
        }
    }
    public virtual int AssignmentGroupKey
    {
        get
        {
            return _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY;
        }
        set
        {
            bool isNotify = false;
            bool _event = false;

            if (_planningReviewAssignmentGroupBaseData.ASSGNGRPKEY != value)
            {
                _planningReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                _event = true;
                IsValid = false;
                IsLoaded = false;
                isNotify = true;
            }

            if (Component.IsEmptyValue(value))
            {
                _planningReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
            }
            else
            {
                _planningReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
            }

            if (isNotify)
                NotifyParent();
            if (_event)
                InternalOnPropertyChanged("ASSGNGRPKEY", _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY);
        }
    }
    #endregion
    #region Overriden Methods
    /// <summary>
    /// The original system name, e.g. "RRO".
    /// </summary>
    /// <value>The name of the system license.</value>
    public override String SystemLicense
    {
        get
        {
            return "CDR Planning";
        }
    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateLevel)]
    public override IComponentData UnderlyingDataStore
    {
        get
        {
            return _planningReviewAssignmentGroupBaseData;
        }
    }
    /// <summary>
    /// Gets the value of the specified field from the collection.
    /// </summary>
    /// <param name="name">The name of the field.</param>
    /// <returns></returns>
    public override Object GetDataValue(String name)
    {
        Object oValue = null;

        // Child Data
        switch(name.ToUpper())
        {
            case "ASSGNGRPKEY":
                oValue = _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY;
                break;
            default:
                oValue = base.GetDataValue(name);
                break;
        }
        return oValue;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
        return PlanningReviewAssignmentGroupBase.GetSchemaTable(out oTable);
    }
    #endregion
    #region Protected Overriden Methods
    protected  override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        oTable = null;
        return PlanningReviewAssignmentGroupBase.GetSchemaTable(out oTable);
    }
    /// <summary>
    /// Sets the value of the specified field.
    /// </summary>
    /// <param name="name">The name of the field.</param>
    /// <param name="value">The new Value of the field.</param>
    /// <returns></returns>
    public override Result SetDataValue(String name, Object value)
    {
        Result res = Result.Success;

        switch(name.ToUpper())
        {
            case "ASSGNGRPKEY":
                if (value is System.Int32)
                {
                    if (((System.Int32) value) != _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY)
                    {
                        _planningReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("ASSGNGRPKEY", _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY);
                    }
                    if (Component.IsEmptyValue(value))
                        _planningReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                    else
                        _planningReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                }
                else
                {
                    res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            default:
                res = base.SetDataValue(name, value);
                break;
        }
        return res;
    }
    /// <summary>
    /// Sets the default values.
    /// </summary>
    public override void SetDefaultValues()
    {
        _planningReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
        _planningReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _planningReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
        _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
        _planningReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
        _planningReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
        _planningReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
        _planningReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _planningReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
        _planningReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;

        base.SetDefaultValues();
    }
    #endregion
}

}
