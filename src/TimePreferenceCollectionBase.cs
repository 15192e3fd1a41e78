using System;

namespace Welririx.CDR.Planning
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// The base time preference entity collection.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "132 classes being directly referenced in this code, above limit of 50. Require refactoring.")]
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class TimePreferenceCollectionBase : ComponentCodeCollection, ITimePreferenceCollectionBase
    {
        /// <summary>
        /// The underlying <see cref="TimePreferenceBase.TimePreferenceBaseData"/> instance.
        /// </summary>
        private TimePreferenceBase.TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBase.TimePreferenceBaseData();

        /// <summary>
        /// Constructs a new <see cref="TimePreferenceCollectionBase"/> instance.
        /// </summary>
        public TimePreferenceCollectionBase()
        {
            m_sTableName = "PLANTIMEPREF";

            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="TimePreferenceCollectionBase"/> during de-serialization.
        /// </summary>
        /// <param name="info">The relevant <see cref="SerializationInfo"/>.</param>
        /// <param name="context">The relevant <see cref="StreamingContext"/>.</param>
        public TimePreferenceCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANTIMEPREF";

            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            this.SetDefaultValues();
        }

        #region PackageElement members ----------------------------------

        /// <summary>
        /// The moniker value of the contained child objects.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Planning.TimePreference"; }
        }

        /// <summary>
        /// Gets the Code of the <see cref="TimePreference"/> instance.
        /// </summary>
        public virtual string Code
        {
            get
            {
                return _timePreferenceBaseData.CODE;
            }

            set
            {
                bool doNotifyParent = false;

                bool doChange = false;

                if (_timePreferenceBaseData.CODE != value)
                {
                    this.UnderlyingDataStore.SetDirty("CODE");
                    doChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    doNotifyParent = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this.UnderlyingDataStore.SetNull("CODE");
                    _timePreferenceBaseData.CODE = NullDefault.StringDefault; ;
                }
                else
                {
                    this.UnderlyingDataStore.SetNotNull("CODE");
                    _timePreferenceBaseData.CODE = value;
                }

                if (doNotifyParent)
                {
                    this.NotifyParent();
                }

                if (doChange)
                {
                    InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
                }
            }
        }

        /// <summary>
        /// Designates to which license this component belongs.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Planning"; }
        }

        /// <summary>
        /// Returns a reference to the underlying data store for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _timePreferenceBaseData; }
        }

        /// <summary>
        /// Provides access to a component's data by allowing the data name to be passed
        /// as a <see cref="System.String"/>. Returns <see cref="System.Object"/>.
        /// </summary>
        /// <remarks>
        /// Example: component.GetDataValue("DataName");
        /// </remarks>
        /// <param name="name">A <see cref="System.String"/> value that contains a valid
        /// component data name.</param>
        /// <returns>A <see cref="System.Object"/> that contains the value stored 
        /// within the specified component data.</returns>
        public override object GetDataValue(string name)
        {
            object val = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    val = _timePreferenceBaseData.CODE;
                    break;

                default:
                    val = base.GetDataValue(name);
                    break;
            }

            return val;
        }

        /// <summary>
        /// Returns the table schema for this component.
        /// </summary>
        /// <param name="oTable">An empty <see cref="SchemaTable"/> object.</param>
        /// <returns>A <see cref="Result"/> indicating the success of the operation.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return TimePreferenceBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Called by SchemaTableConsistency method to check if the schema of a business object class is consistent with the database.
        /// </summary>
        /// <param name="oTable">Returns a <see cref="SchemaTable"/>.</param>
        /// <returns>A <see cref="Result"/> indicating the success of the operation.</returns>  
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return TimePreferenceBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Modifies a component's underlying datastore by passing the name of the
        /// data and a new <see cref="System.Object"/> value.
        /// </summary>
        /// <param name="name">A <see cref="System.String"/> containing the desired
        /// data name.</param>
        /// <param name="value">A <see cref="System.Object"/> containing a value to
        /// insert into the specified field within the underlying datastore.</param>
        /// <returns>A <see cref="Result"/> that indicates whether the operation
        /// succeeded or an exception was generated.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _timePreferenceBaseData.CODE)
                        {
                            this.UnderlyingDataStore.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _timePreferenceBaseData.CODE = (string)value;
                            this.NotifyParent();
                            InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this.UnderlyingDataStore.SetNull("CODE");
                        }
                        else
                        {
                            this.UnderlyingDataStore.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        res = new Result(
                            28011,
                            ResultSeverity.Error,
                            LoadLocalString(
                                "Component_ErrorInvalidValue",
                                new string[] { name, "System.String", Convert.ToString(value) }));
                    }

                    break;

                default:
                    res = base.SetDataValue(name, value);
                    break;
            }

            return res;
        }

        /// <summary>
        /// Called to initialize the component.  Values set here should reflect what should
        /// be present when the object is first instantiated.
        /// </summary>   
        public override void SetDefaultValues()
        {

            _timePreferenceBaseData.ADDBY = NullDefault.StringDefault;

            _timePreferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;

            _timePreferenceBaseData.CODE = NullDefault.StringDefault;

            _timePreferenceBaseData.DESCRIPT = NullDefault.StringDefault;

            _timePreferenceBaseData.EFFDATE = NullDefault.DateTimeDefault;

            _timePreferenceBaseData.EXPDATE = NullDefault.DateTimeDefault;

            _timePreferenceBaseData.MODBY = NullDefault.StringDefault;

            _timePreferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
    }
        #endregion
}
