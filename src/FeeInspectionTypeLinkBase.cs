namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Table definition for FeeInspectionTypeLinkBase
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Software - Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeInspectionTypeLinkBase : Welririx.Core.Business.LinkComponent, Welririx.CDR.Planning.IFeeInspectionTypeLinkBase
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        private FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBaseData();

        public FeeInspectionTypeLinkBase()
        {
            this.m_sTableName = "PLANFEEINSPTYPELINK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLANFEETYPEKEY"));
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLANINSPTYPEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANFEETYPEKEY", "APPLANFEETYPEKEY", "PLANFEETYPE"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANINSPTYPEKEY", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));
            SetDefaultValues();
        }

        public FeeInspectionTypeLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "PLANFEEINSPTYPELINK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLANFEETYPEKEY"));
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLANINSPTYPEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANFEETYPEKEY", "APPLANFEETYPEKEY", "PLANFEETYPE"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANINSPTYPEKEY", "APPLANINSPTYPEKEY", "PLANINSPTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// <para>
        /// Logical Name: FeeType
        /// </para>
        /// </summary>

        public virtual Welririx.CDR.Planning.IFeeType FeeType
        {
            get
            {
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent output = null;
                if (this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = 1;
                    this._feeInspectionTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
                }
                result = base.GetChild("Welririx.CDR.Planning.FeeType", "FeeType", out output, true);
                if (result[0].Code == 30)
                {
                    ((Welririx.CDR.Planning.IFeeTypeBase)((Welririx.CDR.Planning.IFeeType)output)).FeeTypeKey = this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY;
                }
                else
                    if (output != null)
                    {
                        this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = ((Welririx.CDR.Planning.IFeeTypeBase)((Welririx.CDR.Planning.IFeeType)output)).FeeTypeKey;
                        base.InternalOnPropertyChanged("APPLANFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY);
                    }
                return (Welririx.CDR.Planning.IFeeType)output;
            }
            set
            {
                bool needNotification = false;
                bool changedData = false;
                if ((value == null && this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY != ((Welririx.CDR.Planning.IFeeTypeBase)value).FeeTypeKey))
                {
                    this._feeInspectionTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
                    changedData = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    needNotification = true;
                }

                if (value == null || ((Welririx.CDR.Planning.IFeeTypeBase)value).FeeTypeKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Planning.FeeType", "FeeType");
                    this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.Planning.FeeType", "FeeType", value);
                    this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = ((Welririx.CDR.Planning.IFeeTypeBase)value).FeeTypeKey;
                }

                this._feeInspectionTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");

                if (needNotification)
                {
                    NotifyParent();
                }
                if (changedData)
                {
                    base.InternalOnPropertyChanged("APPLANFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY);
                }
            }
        }

        /// <summary>
        /// <para>
        /// Logical Name: InspectionType
        /// </para>
        /// </summary>

        public virtual Welririx.CDR.Planning.IInspectionType InspectionType
        {
            get
            {
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent output = null;
                if (this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = 1;
                    this._feeInspectionTypeLinkBaseData.SetNotNull("APPLANINSPTYPEKEY");
                }
                result = base.GetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", out output, true);
                if (result[0].Code == 30)
                {
                    ((Welririx.CDR.Planning.IInspectionTypeBase)((Welririx.CDR.Planning.IInspectionType)output)).InspectionTypeKey = this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY;
                }
                else
                    if (output != null)
                    {
                        this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = ((Welririx.CDR.Planning.IInspectionTypeBase)((Welririx.CDR.Planning.IInspectionType)output)).InspectionTypeKey;
                        base.InternalOnPropertyChanged("APPLANINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY);
                    }
                return (Welririx.CDR.Planning.IInspectionType)output;
            }
            set
            {
                bool needNotification = false;
                bool changedData = false;
                if ((value == null && this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY != ((Welririx.CDR.Planning.IInspectionTypeBase)value).InspectionTypeKey))
                {
                    this._feeInspectionTypeLinkBaseData.SetDirty("APPLANINSPTYPEKEY");
                    changedData = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    needNotification = true;
                }

                if (value == null || ((Welririx.CDR.Planning.IInspectionTypeBase)value).InspectionTypeKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Planning.InspectionType", "InspectionType");
                    this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", value);
                    this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = ((Welririx.CDR.Planning.IInspectionTypeBase)value).InspectionTypeKey;
                }

                this._feeInspectionTypeLinkBaseData.SetNotNull("APPLANINSPTYPEKEY");

                if (needNotification)
                {
                    NotifyParent();
                }
                if (changedData)
                {
                    base.InternalOnPropertyChanged("APPLANINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }


        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return this._feeInspectionTypeLinkBaseData;
            }
        }

        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result requiredResult = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            if (this.FeeType != null)
            {
                requiredResult = this.FeeType.CheckRequiredIDs();
            }
            if (this.FeeType == null || this.FeeType.IsNullRec || this.IsNull("APPLANFEETYPEKEY") || !requiredResult.IsSuccess)
            {
                result = result.Add(requiredResult);
                result = result.Add(new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_4729000, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{
                        "FeeType", 
                        "FeeInspectionTypeLink"})));
            }
            if (this.InspectionType != null)
            {
                requiredResult = this.InspectionType.CheckRequiredIDs();
            }
            if (this.InspectionType == null || this.InspectionType.IsNullRec || this.IsNull("APPLANINSPTYPEKEY") || !requiredResult.IsSuccess)
            {
                result = result.Add(requiredResult);
                result = result.Add(new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_4729002, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[]{
                        "InspectionType", 
                        "FeeInspectionTypeLink"})));
            }
            return result;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result childrenResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.FeeType != null)
            {
                childrenResult = this.FeeType.CheckInDatabase();
                if (!childrenResult.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_4729001, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{
                            "FeeType"})));
                    result = result.Add(childrenResult);
                }
                else
                    if (IsDirty("APPLANFEETYPEKEY") && !this.FeeType.IsEffective && this.FeeType.IsLoaded)
                    {
                        result = result.Add(new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0002029, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{
                                "FeeType"})));
                    }
                    else
                        this.FeeType = this.FeeType;
            }
            if (this.InspectionType != null)
            {
                childrenResult = this.InspectionType.CheckInDatabase();
                if (!childrenResult.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_4729003, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{
                            "InspectionType"})));
                    result = result.Add(childrenResult);
                }
                else
                    if (IsDirty("APPLANINSPTYPEKEY") && !this.InspectionType.IsEffective && this.InspectionType.IsLoaded)
                    {
                        result = result.Add(new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0002029, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[]{
                                "InspectionType"})));
                    }
                    else
                        this.InspectionType = this.InspectionType;
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object output = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    output = this._feeInspectionTypeLinkBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    output = this._feeInspectionTypeLinkBaseData.ADDDTTM;
                    break;

                case "APPLANFEETYPEKEY":
                    output = this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY;
                    break;

                case "APPLANINSPTYPEKEY":
                    output = this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    output = this._feeInspectionTypeLinkBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    output = this._feeInspectionTypeLinkBaseData.MODDTTM;
                    break;

                default:
                    output = base.GetDataValue(name);
                    break;
            }
            return output;
        }

        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PLANFEEINSPTYPELINK_FEETYPE1"))
            {
                Welririx.Core.Data.CRelation oRel = new Welririx.Core.Data.CRelation();
                oRel.Name = "FK_PLANFEEINSPTYPELINK_FEETYPE";
                oRel.FromProdFamAndTable = "CDR.Planning.PLANFEEINSPTYPELINK";
                oRel.FromKey = "APPLANFEETYPEKEY";
                oRel.ToProdFamAndTable = "CDR.Planning.PLANFEETYPE";
                oRel.ToKey = "APPLANFEETYPEKEY";
                oRel.CommonID = "InspectionTypes";
                oFKRelationships.Add("FK_PLANFEEINSPTYPELINK_FEETYPE1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANFEEINSPTYPELINK_INSTYPE1"))
            {
                Welririx.Core.Data.CRelation oRel = new Welririx.Core.Data.CRelation();
                oRel.Name = "FK_PLANFEEINSPTYPELINK_INSTYPE";
                oRel.FromProdFamAndTable = "CDR.Planning.PLANFEEINSPTYPELINK";
                oRel.FromKey = "APPLANINSPTYPEKEY";
                oRel.ToProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
                oRel.ToKey = "APPLANINSPTYPEKEY";
                oRel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_PLANFEEINSPTYPELINK_INSTYPE1", oRel);
            }
            return result;
        }

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "PLANFEEINSPTYPELINK";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "FeeInspectionTypeLink";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Planning.FeeInspectionTypeLink";
                        oTable.TableType = Welririx.Core.Data.TableType.WriteableTable;
                        Welririx.Core.Data.SchemaColumn oColumnADDBY = new Welririx.Core.Data.SchemaColumn();
                        oColumnADDBY.Name = "ADDBY";
                        oColumnADDBY.CommonID = "AddedBy";
                        oColumnADDBY.DataType = "V";
                        oColumnADDBY.ParentObject = oTable;
                        oColumnADDBY.Length = ((short)(30));
                        oColumnADDBY.UseSearchOrder = ((short)(0));
                        oColumnADDBY.ShowSearchOrder = ((short)(0));
                        oColumnADDBY.DefaultValue = "";
                        oColumnADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumnADDBY);
                        Welririx.Core.Data.SchemaColumn oColumnADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        oColumnADDDTTM.Name = "ADDDTTM";
                        oColumnADDDTTM.CommonID = "AddedDateTime";
                        oColumnADDDTTM.DataType = "T";
                        oColumnADDDTTM.ParentObject = oTable;
                        oColumnADDDTTM.Length = ((short)(0));
                        oColumnADDDTTM.UseSearchOrder = ((short)(0));
                        oColumnADDDTTM.ShowSearchOrder = ((short)(0));
                        oColumnADDDTTM.DefaultValue = "GETDATE()";
                        oColumnADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);
                        Welririx.Core.Data.SchemaColumn oColumnAPPLANFEETYPEKEY = new Welririx.Core.Data.SchemaColumn();
                        oColumnAPPLANFEETYPEKEY.Name = "APPLANFEETYPEKEY";
                        oColumnAPPLANFEETYPEKEY.CommonID = "FeeType";
                        oColumnAPPLANFEETYPEKEY.DataType = "I";
                        oColumnAPPLANFEETYPEKEY.ParentObject = oTable;
                        oColumnAPPLANFEETYPEKEY.Length = ((short)(0));
                        oColumnAPPLANFEETYPEKEY.UseSearchOrder = ((short)(0));
                        oColumnAPPLANFEETYPEKEY.ShowSearchOrder = ((short)(0));
                        oColumnAPPLANFEETYPEKEY.DefaultValue = "";
                        oColumnAPPLANFEETYPEKEY.HasCheckConstraint = false;
                        oColumnAPPLANFEETYPEKEY.FKey = "CDR.Planning.PLANFEETYPE";
                        oColumnAPPLANFEETYPEKEY.FKeyAsCommonID = "CDR.Planning.FeeType";
                        oColumnAPPLANFEETYPEKEY.FKeyColName = "APPLANFEETYPEKEY";
                        oColumnAPPLANFEETYPEKEY.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APPLANFEETYPEKEY");
                        oTable.Columns.Add("APPLANFEETYPEKEY", oColumnAPPLANFEETYPEKEY);
                        Welririx.Core.Data.SchemaColumn oColumnAPPLANINSPTYPEKEY = new Welririx.Core.Data.SchemaColumn();
                        oColumnAPPLANINSPTYPEKEY.Name = "APPLANINSPTYPEKEY";
                        oColumnAPPLANINSPTYPEKEY.CommonID = "InspectionType";
                        oColumnAPPLANINSPTYPEKEY.DataType = "I";
                        oColumnAPPLANINSPTYPEKEY.ParentObject = oTable;
                        oColumnAPPLANINSPTYPEKEY.Length = ((short)(0));
                        oColumnAPPLANINSPTYPEKEY.UseSearchOrder = ((short)(0));
                        oColumnAPPLANINSPTYPEKEY.ShowSearchOrder = ((short)(0));
                        oColumnAPPLANINSPTYPEKEY.DefaultValue = "";
                        oColumnAPPLANINSPTYPEKEY.HasCheckConstraint = false;
                        oColumnAPPLANINSPTYPEKEY.FKey = "CDR.Planning.PLANINSPTYPE";
                        oColumnAPPLANINSPTYPEKEY.FKeyAsCommonID = "CDR.Planning.InspectionType";
                        oColumnAPPLANINSPTYPEKEY.FKeyColName = "APPLANINSPTYPEKEY";
                        oColumnAPPLANINSPTYPEKEY.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APPLANINSPTYPEKEY");
                        oTable.Columns.Add("APPLANINSPTYPEKEY", oColumnAPPLANINSPTYPEKEY);
                        Welririx.Core.Data.SchemaColumn oColumnMODBY = new Welririx.Core.Data.SchemaColumn();
                        oColumnMODBY.Name = "MODBY";
                        oColumnMODBY.CommonID = "LastModifiedBy";
                        oColumnMODBY.DataType = "V";
                        oColumnMODBY.ParentObject = oTable;
                        oColumnMODBY.Length = ((short)(30));
                        oColumnMODBY.UseSearchOrder = ((short)(0));
                        oColumnMODBY.ShowSearchOrder = ((short)(0));
                        oColumnMODBY.DefaultValue = "";
                        oColumnMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumnMODBY);
                        Welririx.Core.Data.SchemaColumn oColumnMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        oColumnMODDTTM.Name = "MODDTTM";
                        oColumnMODDTTM.CommonID = "LastModifiedDateTime";
                        oColumnMODDTTM.DataType = "T";
                        oColumnMODDTTM.ParentObject = oTable;
                        oColumnMODDTTM.Length = ((short)(0));
                        oColumnMODDTTM.UseSearchOrder = ((short)(0));
                        oColumnMODDTTM.ShowSearchOrder = ((short)(0));
                        oColumnMODDTTM.DefaultValue = "";
                        oColumnMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumnMODDTTM);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        /// <summary>
        /// <para>
        /// This method returns the name of the table pointed to by a child collection.
        /// </para>
        /// </summary>
        /// <param name="sFKCommonID">
        /// The SchemaTable's CommonID that specifies the collection.
        /// </param>
        /// <returns>
        /// The name of the table, if the method succeeds. A value of 'null' if the specified CommonID is not an FK to a collection.
        /// </returns>

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._feeInspectionTypeLinkBaseData.ADDBY)
                        {
                            this._feeInspectionTypeLinkBaseData.SetDirty("ADDBY");
                            this._feeInspectionTypeLinkBaseData.ADDBY = (string)value;
                            base.InternalOnPropertyChanged("ADDBY", this._feeInspectionTypeLinkBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._feeInspectionTypeLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._feeInspectionTypeLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0028011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{
                                name, 
                                "System.String", 
                                System.Convert.ToString(value)}));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._feeInspectionTypeLinkBaseData.ADDDTTM)
                        {
                            this._feeInspectionTypeLinkBaseData.SetDirty("ADDDTTM");
                            this._feeInspectionTypeLinkBaseData.ADDDTTM = (System.DateTime)value;
                            base.InternalOnPropertyChanged("ADDDTTM", this._feeInspectionTypeLinkBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._feeInspectionTypeLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._feeInspectionTypeLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0028011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{
                                name, 
                                "System.DateTime", 
                                System.Convert.ToString(value)}));
                    }
                    break;

                case "APPLANFEETYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY)
                        {
                            this._feeInspectionTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = (int)value;
                            NotifyParent();
                            base.InternalOnPropertyChanged("APPLANFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._feeInspectionTypeLinkBaseData.SetNull("APPLANFEETYPEKEY");
                        }
                        else
                        {
                            this._feeInspectionTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0028011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{
                                name, 
                                "System.Int32", 
                                System.Convert.ToString(value)}));
                    }
                    break;

                case "APPLANINSPTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY)
                        {
                            this._feeInspectionTypeLinkBaseData.SetDirty("APPLANINSPTYPEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = (int)value;
                            NotifyParent();
                            base.InternalOnPropertyChanged("APPLANINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._feeInspectionTypeLinkBaseData.SetNull("APPLANINSPTYPEKEY");
                        }
                        else
                        {
                            this._feeInspectionTypeLinkBaseData.SetNotNull("APPLANINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0028011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{
                                name, 
                                "System.Int32", 
                                System.Convert.ToString(value)}));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._feeInspectionTypeLinkBaseData.MODBY)
                        {
                            this._feeInspectionTypeLinkBaseData.SetDirty("MODBY");
                            this._feeInspectionTypeLinkBaseData.MODBY = (string)value;
                            base.InternalOnPropertyChanged("MODBY", this._feeInspectionTypeLinkBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._feeInspectionTypeLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._feeInspectionTypeLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0028011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{
                                name, 
                                "System.String", 
                                System.Convert.ToString(value)}));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._feeInspectionTypeLinkBaseData.MODDTTM)
                        {
                            this._feeInspectionTypeLinkBaseData.SetDirty("MODDTTM");
                            this._feeInspectionTypeLinkBaseData.MODDTTM = (System.DateTime)value;
                            base.InternalOnPropertyChanged("MODDTTM", this._feeInspectionTypeLinkBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._feeInspectionTypeLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._feeInspectionTypeLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(Welririx.Core.SystemMessageEnum.SYS_0028011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{
                                name, 
                                "System.DateTime", 
                                System.Convert.ToString(value)}));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            this._feeInspectionTypeLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._feeInspectionTypeLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._feeInspectionTypeLinkBaseData.APPLANFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._feeInspectionTypeLinkBaseData.APPLANINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._feeInspectionTypeLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._feeInspectionTypeLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        /// <summary>
        /// <para>
        /// Class to define the internal structure of the component so it can be copied quickly, etc.
        /// </para>
        /// </summary>

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Software - Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class FeeInspectionTypeLinkBaseData : Welririx.Core.Business.ComponentData<FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPLANFEETYPEKEY;
            public int APPLANINSPTYPEKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public FeeInspectionTypeLinkBaseData()
                : base(6)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int idx = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        idx = 0;
                        break;

                    case "ADDDTTM":
                        idx = 1;
                        break;

                    case "APPLANFEETYPEKEY":
                        idx = 2;
                        break;

                    case "APPLANINSPTYPEKEY":
                        idx = 3;
                        break;

                    case "MODBY":
                        idx = 4;
                        break;

                    case "MODDTTM":
                        idx = 5;
                        break;

                    default:
                        break;
                }
                return idx;
            }

            protected override void Copy(Welririx.CDR.Planning.FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData from, Welririx.CDR.Planning.FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANFEETYPEKEY = from.APPLANFEETYPEKEY;
                to.APPLANINSPTYPEKEY = from.APPLANINSPTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
    }
}
