using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
    /// <summary>Entity Collection object for entity ProcessStateInspectionStatusCheckCollection</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateInspectionStatusCheckCollectionBase : ComponentCollection, IProcessStateInspectionStatusCheckCollectionBase
	{
        private ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData();



        #region Constructors
        /// <summary>Constructor.</summary>
        public ProcessStateInspectionStatusCheckCollectionBase() : base()
        {
            this.m_sTableName = "PLANPROCSTATECHKINSP";

            this.KeyColumns.Add( new DBRef( this.m_sTableName, "APPLANPROCSTATECHKINSPKEY" ) );

            this.ParentLinkages.Add( new DBParentLinkage( "APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK" ) );

	        SetDefaultValues();
 	    }

        /// <summary>Constructor.</summary>
        /// <param name="info">The SerializationInfo holding the serialized data.</param>
        /// <param name="context">The StreamingContext holding information about the serialization context.</param>
        public ProcessStateInspectionStatusCheckCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
            this.m_sTableName = "PLANPROCSTATECHKINSP";

            this.KeyColumns.Add( new DBRef( this.m_sTableName, "APPLANPROCSTATECHKINSPKEY" ) );

            this.ParentLinkages.Add( new DBParentLinkage( "APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK" ) );


	        SetDefaultValues();
        }
        #endregion

        #region Public Properties
        /// <summary>Moniker for child object.</summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Planning.ProcessStateInspectionStatusCheck"; }
        }

        /// <summary>Foreign key INSPECTION RESULT</summary>
        public virtual string InspectionResult
        {
            get
	        {
		        if ( CanAutoLoad( "RESULT" ) )
		        {
			        LoadByKey();
		        }
                return _processStateInspectionStatusCheckBaseData.RESULT;
	        }
            set
	        {
		        if ( CanAutoLoad( "RESULT" ) )
		        {
			        LoadByKey();
		        }
		        bool bChanged = false;
                if (_processStateInspectionStatusCheckBaseData.RESULT != value)
		        { 
			        _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
			        bChanged = true;
		        }
                if (Component.IsEmptyValue(value))
		        {
			        _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
			        _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
		        }
		        else
		        {
			        _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
			        _processStateInspectionStatusCheckBaseData.RESULT = value;
		        }

		        if (bChanged)
		        {
                    InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
		        }
	        }
         }

        /// <summary>Foreign key INSPECTION TYPE KEY</summary>
        public virtual int InspectionType
        {
            get
	        {
		        if ( CanAutoLoad( "APPLANINSPTYPEKEY" ) )
		        {
			        LoadByKey();
		        }
                return _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY;
	        }
            set
	        {
		        if ( CanAutoLoad( "APPLANINSPTYPEKEY" ) )
		        {
			        LoadByKey();
		        }
		        bool bChanged = false;
                if (_processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY != value)
		        { 
			        _processStateInspectionStatusCheckBaseData.SetDirty("APPLANINSPTYPEKEY");
			        bChanged = true;
		        }
                if (Component.IsEmptyValue(value))
		        {
			        _processStateInspectionStatusCheckBaseData.SetNull("APPLANINSPTYPEKEY");
			        _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
		        }
		        else
		        {
			        _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANINSPTYPEKEY");
			        _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = value;
		        }

		        if (bChanged)
		        {
                    InternalOnPropertyChanged("APPLANINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY);
		        }
	        }
         }

        /// <summary>Primary key PROCESS STATE INSPECTION STATUS CHECK KEY</summary>
        public virtual int ProcessStateInspectionStatusCheckKey
        {
            get
	        {
                return _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY;
	        }
            set
	        {
		        bool bParentChanged = false;
		        bool bChanged = false;
                if (_processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY != value)
		        { 
			        _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKINSPKEY");
			        bChanged = true;
			        IsValid = false;
			        IsLoaded = false;
			        bParentChanged = true;
		        }
		        if ( Component.IsEmptyValue(value) )
		        {
			        _processStateInspectionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKINSPKEY");
			        _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = NullDefault.IntDefault;
		        }
		        else
		        {
			        _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKINSPKEY");
			        _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = value;
		        }

		        if (bParentChanged)
		        {
			        NotifyParent();
		        }
		        if (bChanged)
		        {
                    InternalOnPropertyChanged("APPLANPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY);
		        }
	        }
         }

        /// <summary>Foreign key PROCESS STATE
        /// STATUS CHECK 
        /// KEY</summary>
        public virtual int ProcessStateStatusCheck
        {
            get
	        {
		        if ( CanAutoLoad( "APPLANPROCSTATECHKKEY" ) )
		        {
			        LoadByKey();
		        }
                return _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY;
	        }
            set
	        {
		        if ( CanAutoLoad( "APPLANPROCSTATECHKKEY" ) )
		        {
			        LoadByKey();
		        }
		        bool bChanged = false;
                if (_processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY != value)
		        { 
			        _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
			        bChanged = true;
		        }
                if (Component.IsEmptyValue(value))
		        {
			        _processStateInspectionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
			        _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
		        }
		        else
		        {
			        _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
			        _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = value;
		        }

		        if (bChanged)
		        {
                    InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
		        }
	        }
         }

		/// <summary>Return the Welririx System Llicense for this Licentiate</summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

        [Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal )]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateInspectionStatusCheckBaseData;
            }
        }

        #endregion

        #region Static Methods
        public override object GetDataValue(string name)
        {
            object ret = null;

            switch (name.ToUpper())
            {
                case "APPLANINSPTYPEKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        ret = _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY;
                        break;
                    }

                case "APPLANPROCSTATECHKINSPKEY":
                    {
                        ret = _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY;
                        break;
                    }

                case "APPLANPROCSTATECHKKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        ret = _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY;
                        break;
                    }

                case "RESULT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        ret = _processStateInspectionStatusCheckBaseData.RESULT;
                        break;
                    }

                default:
                    {
                        ret = base.GetDataValue(name);
                        break;
                    }
            }

            return ret;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result lr = Result.Success;

            switch (name.ToUpper())
            {
                case "APPLANINSPTYPEKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY)
                            {
                                _processStateInspectionStatusCheckBaseData.SetDirty("APPLANINSPTYPEKEY");
                                _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = (int)value;
                                InternalOnPropertyChanged("APPLANINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _processStateInspectionStatusCheckBaseData.SetNull("APPLANINSPTYPEKEY");
                            }
                            else
                            {
                                _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANINSPTYPEKEY");
                            }
                        }
                        else
                        {
                            lr = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }

                case "APPLANPROCSTATECHKINSPKEY":
                    {
                        if (value is int)
                        {
                            if ((int)value != _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY)
                            {
                                _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKINSPKEY");
                                _processStateInspectionStatusCheckBaseData.OnComponentStateChanged(ComponentState.Dirty);
                                IsValid = false;
                                IsLoaded = false;
                                _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("APPLANPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _processStateInspectionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKINSPKEY");
                            }
                            else
                            {
                                _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKINSPKEY");
                            }
                        }
                        else
                        {
                            lr = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }

                case "APPLANPROCSTATECHKKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is int)
                        {
                            if ((int)value != _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY)
                            {
                                _processStateInspectionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
                                _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int)value;
                                InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _processStateInspectionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
                            }
                            else
                            {
                                _processStateInspectionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
                            }
                        }
                        else
                        {
                            lr = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }

                case "RESULT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
                        {
                            if ((string)value != _processStateInspectionStatusCheckBaseData.RESULT)
                            {
                                _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                                _processStateInspectionStatusCheckBaseData.RESULT = (string)value;
                                InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
                            }
                            else
                            {
                                _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                            }
                        }
                        else
                        {
                            lr = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }

                default:
                    {
                        lr = base.SetDataValue(name, value);
                        break;
                    }
            }

            return lr;
        }                
        #endregion

        #region Public Methods
        public override void SetDefaultValues()
        {
            _processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKINSPKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;

            base.SetDefaultValues();
        }
        #endregion Public Methods
    }
}
