using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Implements a strongly typed collection of ReviewProblem.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewProblemCollectionBase : ComponentCollection, IReviewProblemCollectionBase
	{
	    private ReviewProblemBase.ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBase.ReviewProblemBaseData();

		#region Constructors
        /// <summary>
        /// Ctor to get an instance of this class.
        /// Used by the serialization engine for short-term persistence.
        /// </summary>
        public ReviewProblemCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANREVIEWPROB";

            DBRef dbRef_ReviewProblemKey = new DBRef( m_sTableName, "APPLANPROBKEY" );
            this.KeyColumns.Add( dbRef_ReviewProblemKey );

            // Setup parent child linkage
            DBParentLinkage parentLinkage_SYSTEM_VALIDATION_Review = new DBParentLinkage(
                "APPLANREVIEWKEY", 
                "APPLANREVIEWKEY",
         		"PLANREVIEW" );
	     	this.ParentLinkages.Add( parentLinkage_SYSTEM_VALIDATION_Review );

            SetDefaultValues();
        }

		/// <summary>
		/// Default constructor, initalizes any fields to default values.
		/// </summary>
		public ReviewProblemCollectionBase() 
		{
			m_sTableName = "PLANREVIEWPROB";

			DBRef dbRef_ReviewProblemKey = new DBRef( m_sTableName, "APPLANPROBKEY" );
			this.KeyColumns.Add( dbRef_ReviewProblemKey );

			// Setup parent child linkage
			DBParentLinkage parentLinkage_SYSTEM_VALIDATION_Review = new DBParentLinkage(
				"APPLANREVIEWKEY", 
				"APPLANREVIEWKEY",
				"PLANREVIEW" );
			this.ParentLinkages.Add( parentLinkage_SYSTEM_VALIDATION_Review );

			SetDefaultValues();
		}
		#endregion

		#region Public Properties
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.ReviewProblem"; }
		}

		/// <summary>
		/// The Code Violation field.
		/// </summary>
		public virtual string CodeViolation
		{
			get 
			{
				if (CanAutoLoad("PROBLEM")) { LoadByKey(); }
				return _reviewProblemBaseData.PROBLEM; 
			}
            set
            {
            	if (CanAutoLoad("PROBLEM")) { LoadByKey(); }

				bool bValueChanged = false;
            if( _reviewProblemBaseData.PROBLEM != value )
                {
                _reviewProblemBaseData.SetDirty( "PROBLEM" );
                bValueChanged = true;
                }

            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                _reviewProblemBaseData.SetNull( "PROBLEM" );
                _reviewProblemBaseData.PROBLEM = Welririx.Core.Business.NullDefault.StringDefault;
                }
            else
                {
                _reviewProblemBaseData.SetNotNull( "PROBLEM" );
                _reviewProblemBaseData.PROBLEM = value;
                }

            if (bValueChanged) InternalOnPropertyChanged( "PROBLEM", _reviewProblemBaseData.PROBLEM );
            }
		}

		/// <summary>
		/// The Review Problem Recorder field.
		/// </summary>
		public virtual string RecordedBy
		{
			get 
			{
				if (CanAutoLoad("RECBY")) { LoadByKey(); }
				return _reviewProblemBaseData.RECBY; 
			}
            set
            {
            	if (CanAutoLoad("RECBY")) { LoadByKey(); }

				bool bValueChanged = false;
            if( _reviewProblemBaseData.RECBY != value )
                {
                _reviewProblemBaseData.SetDirty( "RECBY" );
                bValueChanged = true;
                }

            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                _reviewProblemBaseData.SetNull( "RECBY" );
                _reviewProblemBaseData.RECBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
            else
                {
                _reviewProblemBaseData.SetNotNull( "RECBY" );
                _reviewProblemBaseData.RECBY = value;
                }

            if (bValueChanged) InternalOnPropertyChanged( "RECBY", _reviewProblemBaseData.RECBY );
            }
		}

		/// <summary>
		/// The Resolution Code field.
		/// </summary>
		public virtual string Resolution
		{
			get 
			{
				if (CanAutoLoad("RESOLVECODE")) { LoadByKey(); }
				return _reviewProblemBaseData.RESOLVECODE; 
			}
            set
            {
            	if (CanAutoLoad("RESOLVECODE")) { LoadByKey(); }

				bool bValueChanged = false;
            if( _reviewProblemBaseData.RESOLVECODE != value )
                {
                _reviewProblemBaseData.SetDirty( "RESOLVECODE" );
                bValueChanged = true;
                }

            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                _reviewProblemBaseData.SetNull( "RESOLVECODE" );
                _reviewProblemBaseData.RESOLVECODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
            else
                {
                _reviewProblemBaseData.SetNotNull( "RESOLVECODE" );
                _reviewProblemBaseData.RESOLVECODE = value;
                }

            if (bValueChanged) InternalOnPropertyChanged( "RESOLVECODE", _reviewProblemBaseData.RESOLVECODE );
            }
		}

		/// <summary>
		/// The Review Problem Resolver field.
		/// </summary>
		public virtual string ResolvedBy
		{
			get 
			{
				if (CanAutoLoad("RESBY")) { LoadByKey(); }
				return _reviewProblemBaseData.RESBY; 
			}
            set
            {
            	if (CanAutoLoad("RESBY")) { LoadByKey(); }

				bool bValueChanged = false;
            if( _reviewProblemBaseData.RESBY != value )
                {
                _reviewProblemBaseData.SetDirty( "RESBY" );
                bValueChanged = true;
                }

            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                _reviewProblemBaseData.SetNull( "RESBY" );
                _reviewProblemBaseData.RESBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
            else
                {
                _reviewProblemBaseData.SetNotNull( "RESBY" );
                _reviewProblemBaseData.RESBY = value;
                }

            if (bValueChanged) InternalOnPropertyChanged( "RESBY", _reviewProblemBaseData.RESBY );
            }
		}

		/// <summary>
		/// The Review field.
		/// </summary>
		public virtual int Review
		{
			get 
			{
				if (CanAutoLoad("APPLANREVIEWKEY")) { LoadByKey(); }
				return _reviewProblemBaseData.APPLANREVIEWKEY; 
			}
            set
            {
            	if (CanAutoLoad("APPLANREVIEWKEY")) { LoadByKey(); }

				bool bValueChanged = false;
            if( _reviewProblemBaseData.APPLANREVIEWKEY != value )
                {
                _reviewProblemBaseData.SetDirty( "APPLANREVIEWKEY" );
                bValueChanged = true;
                }

            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                _reviewProblemBaseData.SetNull( "APPLANREVIEWKEY" );
                _reviewProblemBaseData.APPLANREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
            else
                {
                _reviewProblemBaseData.SetNotNull( "APPLANREVIEWKEY" );
                _reviewProblemBaseData.APPLANREVIEWKEY = value;
                }

            if (bValueChanged) InternalOnPropertyChanged( "APPLANREVIEWKEY", _reviewProblemBaseData.APPLANREVIEWKEY );
            }
		}

		/// <summary>
		/// The ReviewProblem key field.
		/// </summary>
		public virtual int ReviewProblemKey
		{
			get { return _reviewProblemBaseData.APPLANPROBKEY; }
            set
            {
				bool bTriggerNotifyParent = false;
				bool bValueChanged = false;
            if( _reviewProblemBaseData.APPLANPROBKEY != value )
                {
                _reviewProblemBaseData.SetDirty( "APPLANPROBKEY" );
                bValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
                bTriggerNotifyParent = true;
                }

            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                _reviewProblemBaseData.SetNull( "APPLANPROBKEY" );
                _reviewProblemBaseData.APPLANPROBKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
            else
                {
                _reviewProblemBaseData.SetNotNull( "APPLANPROBKEY" );
                _reviewProblemBaseData.APPLANPROBKEY = value;
                }

				if (bTriggerNotifyParent) NotifyParent();
            if (bValueChanged) InternalOnPropertyChanged( "APPLANPROBKEY", _reviewProblemBaseData.APPLANPROBKEY );
            }
		}
		#endregion

		#region Public Overrides

		/// <summary>
		/// SystemLicense this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

	    [ClientVisibility(ClientVisibility.VisibilityLevel.HighVisibility)]
	    public override IComponentData UnderlyingDataStore
	    {
	        get { return _reviewProblemBaseData; }
	    }
        #endregion

		#region Public Methods
		public override object GetDataValue(string name)
		{
			object value = null;

			switch(name.ToUpper())
			{
				case "APPLANPROBKEY":
					value = _reviewProblemBaseData.APPLANPROBKEY;
					break;
				case "APPLANREVIEWKEY":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					value = _reviewProblemBaseData.APPLANREVIEWKEY;
					break;
				case "PROBLEM":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					value = _reviewProblemBaseData.PROBLEM;
					break;
				case "RECBY":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					value = _reviewProblemBaseData.RECBY;
					break;
				case "RESBY":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					value = _reviewProblemBaseData.RESBY;
					break;
				case "RESOLVECODE":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					value = _reviewProblemBaseData.RESOLVECODE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewProblemBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewProblemBase.GetSchemaTable(out oTable);
        }
		public override Result SetDataValue(string name, object value)
		{
			Result result = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "APPLANPROBKEY":
					if (value is int)
					{
						if ((int)value != _reviewProblemBaseData.APPLANPROBKEY)
						{
							this._reviewProblemBaseData.SetDirty( "APPLANPROBKEY" );
							this.IsValid = false;
							this.IsLoaded = false;
							this._reviewProblemBaseData.APPLANPROBKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged( "APPLANPROBKEY", _reviewProblemBaseData.APPLANPROBKEY );
						}

						if( Welririx.Core.Business.Component.IsEmptyValue(value) ) { this._reviewProblemBaseData.SetNull( "APPLANPROBKEY" ); }
						else  { this._reviewProblemBaseData.SetNotNull( "APPLANPROBKEY" ); }
					}
					else
						result = new Result( 28011, ResultSeverity.Error, 
							LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					break;
				case "APPLANREVIEWKEY":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewProblemBaseData.APPLANREVIEWKEY)
						{
							this._reviewProblemBaseData.SetDirty( "APPLANREVIEWKEY" );
							this._reviewProblemBaseData.APPLANREVIEWKEY = (int)value;
							InternalOnPropertyChanged( "APPLANREVIEWKEY", _reviewProblemBaseData.APPLANREVIEWKEY );
						}

						if( Welririx.Core.Business.Component.IsEmptyValue(value) ) { this._reviewProblemBaseData.SetNull( "APPLANREVIEWKEY" ); }
						else  { this._reviewProblemBaseData.SetNotNull( "APPLANREVIEWKEY" ); }
					}
					else
						result = new Result( 28011, ResultSeverity.Error, 
							LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					break;
				case "PROBLEM":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.PROBLEM)
						{
							this._reviewProblemBaseData.SetDirty( "PROBLEM" );
							this._reviewProblemBaseData.PROBLEM = (string)value;
							InternalOnPropertyChanged( "PROBLEM", _reviewProblemBaseData.PROBLEM );
						}

						if( Welririx.Core.Business.Component.IsEmptyValue(value) ) { this._reviewProblemBaseData.SetNull( "PROBLEM" ); }
						else  { this._reviewProblemBaseData.SetNotNull( "PROBLEM" ); }
					}
					else
						result = new Result( 28011, ResultSeverity.Error, 
							LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					break;
				case "RECBY":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RECBY)
						{
							this._reviewProblemBaseData.SetDirty( "RECBY" );
							this._reviewProblemBaseData.RECBY = (string)value;
							InternalOnPropertyChanged( "RECBY", _reviewProblemBaseData.RECBY );
						}

						if( Welririx.Core.Business.Component.IsEmptyValue(value) ) { this._reviewProblemBaseData.SetNull( "RECBY" ); }
						else  { this._reviewProblemBaseData.SetNotNull( "RECBY" ); }
					}
					else
						result = new Result( 28011, ResultSeverity.Error, 
							LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					break;
				case "RESBY":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RESBY)
						{
							this._reviewProblemBaseData.SetDirty( "RESBY" );
							this._reviewProblemBaseData.RESBY = (string)value;
							InternalOnPropertyChanged( "RESBY", _reviewProblemBaseData.RESBY );
						}

						if( Welririx.Core.Business.Component.IsEmptyValue(value) ) { this._reviewProblemBaseData.SetNull( "RESBY" ); }
						else  { this._reviewProblemBaseData.SetNotNull( "RESBY" ); }
					}
					else
						result = new Result( 28011, ResultSeverity.Error, 
							LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					break;
				case "RESOLVECODE":
					if( CanAutoLoad( name ) ) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewProblemBaseData.RESOLVECODE)
						{
							this._reviewProblemBaseData.SetDirty( "RESOLVECODE" );
							this._reviewProblemBaseData.RESOLVECODE = (string)value;
							InternalOnPropertyChanged( "RESOLVECODE", _reviewProblemBaseData.RESOLVECODE );
						}

						if( Welririx.Core.Business.Component.IsEmptyValue(value) ) { this._reviewProblemBaseData.SetNull( "RESOLVECODE" ); }
						else  { this._reviewProblemBaseData.SetNotNull( "RESOLVECODE" ); }
					}
					else
						result = new Result( 28011, ResultSeverity.Error, 
							LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			this._reviewProblemBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.APPLANPROBKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._reviewProblemBaseData.APPLANREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._reviewProblemBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.PROBLEM = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.RECBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.RECDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.RECVER = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.RESBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.RESDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.RESOLVECODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._reviewProblemBaseData.RESVER = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
     }
}
