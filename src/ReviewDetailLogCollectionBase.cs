using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The ReviewDetailLogCollectionBase implements all logic and enforces the business rules
	/// for a collection of PLANREVIEWDETAILLOG object entities that are stored in the Planning database.
	///
	///     <para>
	///	    The ReviewDetailLogCollectionBase is different from the ReviewDetailLog entity
	///     object in that it represents and manages a collection of ReviewDetailLog entity
	///     objects.  Within this collection, you can retrieve a specific instance of a ReviewDetailLog object
	///     in order to examine its fields or invoke business rule methods.
	///     </para>
	///
	///	    <para>
	///	    The ReviewDetailLogCollectionBase inherits from ComponentCollection (the core
	///	    Collection class).
	///		
	///	    The inheritance hierarchy for a Component object allows .Net WinForms
	///	    and WebForms to bind to Components without any knowledge of the Component
	///	    interface.
	///		
	///	    To determine which methods and properties are available for manipulating
	///	    collection data, see the .Net documentation for ReviewDetailLogCollection.
	///     </para>
	/// </summary>
    /// 
	/// <remarks>
	///		Component classes should not contain any instance variables or maintain state information.
	///		Instead, use the 'backing store'; this is available from a Component object's UnderlyingStore
	///		property; this data store is also referred to as 'the backing store'.
	///		
	///		In practice, all component properties are self-validating always
	///		and only reading and writing to the backing store when accessed.
	///		
	///		This approach allows the application to leverage ADO.NET data binding
	///		and the rich set of facilities in VIComponent to support:
	///		
	///			- consistent behavior in data binding and transaction support for WinForms and WebForms
	///			- just-in-time data load and data access
	///			- 2-way databinding with field formatting and data validation
	///			- data type validation
	///			- extended properties and data storage
	///			- full tracking and management of updates, including tracking of changes
	///			- mass updates with N-level undo
	///			- not necessarily tied to database access so that transient and reporting
	///			  scenarios can be supported using the same mechanism
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Example Systems - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewDetailLogCollectionBase : ComponentCollection, IReviewDetailLogCollectionBase
    {
		#region Private Vars
        private ReviewDetailLogBase.ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBase.ReviewDetailLogBaseData();
		#endregion
		/// <summary>
		/// Constructs a new ReviewDetailLogCollection instance.
		/// </summary>
		public ReviewDetailLogCollectionBase() : 
			base()
		{
			m_sTableName = "PLANREVIEWDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANREVIEWDETAILLOGKEY")); // supports concurrency
			ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLKEY", "APPLANREVDTLKEY", "PLANREVIEWDETAIL"));
            SetDefaultValues();
		}
        /// <summary>
        /// Copies an instance of ReviewDetailLogCollection.  Since the current component is not
        /// created via a constructor that allows specifying a transaction id, the newly created
        /// component is not associated with a transaction start.
        /// </summary>
        public ReviewDetailLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANREVIEWDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANREVIEWDETAILLOGKEY")); // supports concurrency
			ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLKEY", "APPLANREVDTLKEY", "PLANREVIEWDETAIL"));
			SetDefaultValues();
		}

		#region Overrides 
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Planning.ReviewDetailLog";
            }
        }

		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the value that uniquely identifies and individual set of Review Detail Logs for a review.
		/// </summary>
		/// <value>This type is System.Int32.</value>
		public virtual int ReviewDetail			// Not Null, Numeric PLANREVIEWDETAIL.APPLANREVDTLKEY
		{
			get
			{
		        if (CanAutoLoad("APPLANREVDTLKEY")) LoadByKey();
			    return _reviewDetailLogBaseData.APPLANREVDTLKEY; 
			}
			set 
			{
		        if (CanAutoLoad("APPLANREVDTLKEY")) LoadByKey();

                bool raisedPropertyChanged = false;

				if(_reviewDetailLogBaseData.APPLANREVDTLKEY != value)
				{
				    _reviewDetailLogBaseData.SetDirty("APPLANREVDTLKEY");
                    raisedPropertyChanged = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _reviewDetailLogBaseData.SetNull("APPLANREVDTLKEY"); 
				    _reviewDetailLogBaseData.APPLANREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
				    _reviewDetailLogBaseData.SetNotNull("APPLANREVDTLKEY");
				    _reviewDetailLogBaseData.APPLANREVDTLKEY = value;
				}

                if (raisedPropertyChanged)
            	    InternalOnPropertyChanged("APPLANREVDTLKEY", _reviewDetailLogBaseData.APPLANREVDTLKEY);
			}
		}

		/// <summary>
		/// Gets or sets the value that uniquely identifies a set of review detail log data.
		/// This column is the primary key for the PLANREVIEWDETAILLOG table.
		/// </summary>
		/// <value>This type is System.Int32.</value>
		public virtual int ReviewDetailLogKey	// Not Null, Numeric PLANREVIEWDETAILLOG.PLANREVIEWDETAILLOGKEY
		{
			get
			{
			    return _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY; 
			}
			set 
			{
                bool raisedPropertyChanged = false;
                bool raisedDataChanged = false;

				if(_reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY != value)
				{
				    _reviewDetailLogBaseData.SetDirty("PLANREVIEWDETAILLOGKEY");
                    raisedPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
                    raisedDataChanged = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _reviewDetailLogBaseData.SetNull("PLANREVIEWDETAILLOGKEY"); 
				    _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
				    _reviewDetailLogBaseData.SetNotNull("PLANREVIEWDETAILLOGKEY");
				    _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = value;
				}

                if (raisedDataChanged)
            	    NotifyParent();

                if (raisedPropertyChanged)
            	    InternalOnPropertyChanged("PLANREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY);
			}
		}

		/// <summary>
		/// Gets the System License for the Component
		/// </summary>
        /// <remarks>
        /// This property is a read-only property.
        /// </remarks>
		/// <value>System.String</value>
		public override string SystemLicense
		{
            [System.Diagnostics.DebuggerStepThrough()]
			get { return "CDR Planning"; }
		}

		/// <summary>
		/// Gets the underlying data area as a ComponentData object.
		/// </summary>
		/// <remarks>
		/// This read-only property provides direct access to the 'backing store'.
		/// This property is used internally by the framework but can also be used
		/// to support advanced scenarios which require access to the
		/// interface of the underlying backing store, an instance
		/// of the ReviewDetailLogBaseData class.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Server)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailLogBaseData;
			}
		}
		#endregion
		#region Public Methods
        /// <summary>
        /// Gets the value for the named data field.
        /// </summary>
        /// <param name="name">A string containing the name of the data field.</param>
        /// <returns>The value of the data field.</returns>
        public override object GetDataValue(string name)
        {
            object paramValue = null;
            switch(name.ToUpper())
            {
			    case "APPLANREVDTLKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    paramValue = _reviewDetailLogBaseData.APPLANREVDTLKEY;
                    break;
                case "PLANREVIEWDETAILLOGKEY":
                    paramValue = _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY;
                    break;

                default:
                    paramValue = base.GetDataValue(name);
                    break;
            }
            return paramValue;
        }


        /// <summary>
        /// Returns a SchemaTable object which contains a representation of the PLANREVIEWDETAILLOG
        /// database table.
        /// </summary>
        /// <param name="oTable">The schema table that was retrieved.</param>
        /// <returns>A Result object indicating any error conditions.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			return ReviewDetailLogBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Attempts to obtain a Schema Table that describes the table or view
        /// represented by an underlying collection.
        /// </summary>
        /// <param name="oTable">The schema table that was retrieved.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return (ReviewDetailLogBase.GetSchemaTable(out oTable));
		}

            

        /// <summary>
        /// Sets the value for the named data field.
        /// </summary>
        /// <param name="name">The name of the data field.</param>
        /// <param name="value">The new value for the data field.</param>
        /// <returns>Operation result</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch(name.ToUpper())
            {
				case "APPLANREVDTLKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if((Int32)value != _reviewDetailLogBaseData.APPLANREVDTLKEY)
                        {
				            _reviewDetailLogBaseData.SetDirty("APPLANREVDTLKEY");
                            _reviewDetailLogBaseData.APPLANREVDTLKEY = (Int32)value;
            	            InternalOnPropertyChanged("APPLANREVDTLKEY", _reviewDetailLogBaseData.APPLANREVDTLKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _reviewDetailLogBaseData.SetNull("APPLANREVDTLKEY"); 
                        else
                            _reviewDetailLogBaseData.SetNotNull("APPLANREVDTLKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(System.Int32).ToString(), System.Convert.ToString(value) }));
                    break;
                case "PLANREVIEWDETAILLOGKEY":
                    if (value is System.Int32)
                    {
                        if((Int32)value != _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY)
                        {
				            _reviewDetailLogBaseData.SetDirty("PLANREVIEWDETAILLOGKEY");
                            IsValid = false; IsLoaded = false;
                            _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = (Int32)value;
                            NotifyParent();
            	            InternalOnPropertyChanged("PLANREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            _reviewDetailLogBaseData.SetNull("PLANREVIEWDETAILLOGKEY"); 
                        else
                            _reviewDetailLogBaseData.SetNotNull("PLANREVIEWDETAILLOGKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(System.Int32).ToString(), System.Convert.ToString(value) }));
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Sets the data fields of the backing store to their default values.
        /// </summary>
        public override void SetDefaultValues() 
        { 
			_reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.APPLANREVDTLKEY = NullDefault.IntDefault;
			_reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        
        }

		#endregion

    }
}
