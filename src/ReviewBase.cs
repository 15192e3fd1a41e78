 namespace Welririx.CDR.Planning 
 {
   using System;
   using System.CodeDom.Compiler;
   using System.Runtime.Serialization;
   using System.Xml.Serialization;
   using Welririx.Core;
   using Welririx.Core.Attributes;
   using Welririx.Core.Business;
   using Welririx.Core.Data;
   
   
   [GeneratedCode("Example Vendor Rev 8.4.0.0", "8.4.0.0")]
   public abstract class ReviewBase : Welririx.Core.Business.Component, IReviewBase
   {
     
     protected static SchemaTable m_SchemaTable;
     
     private static object m_SchemaTableSync = new object();
     
     private ReviewBaseData _reviewBaseData = new ReviewBaseData();
     
     [GeneratedCode("Example Vendor Rev 8.4.0.0", "8.4.0.0")]
     public class ReviewBaseData : ComponentData<ReviewBaseData>
     {
       
       public double ACTLTM;
       
       public string ADDBY;
       
       public System.DateTime ADDDTTM;
       
       public int APPLANKEY;
       
       public int APPLANREVIEWKEY;
       
       public int APPLANREVIEWTYPEKEY;
       
       public string ASSIGNED;
       
       public string ASSIGNTO;
       
       public string CMPTRGEN;
       
       public string COMMENTS;
       
       public string COMMENTS_SEARCH;
       
       public string COMP;
       
       public string COMPBY;
       
       public System.DateTime COMPDTTM;
       
       public string DEPT;
       
       public string ISSBY;
       
       public System.DateTime ISSDTTM;
       
       public string MODBY;
       
       public System.DateTime MODDTTM;
       
       public string RELEVANTREVIEW;
       
       public string RESULT;
       
       public string RESULTBY;
       
       public System.DateTime RESULTDTTM;
       
       public string RESULTGEN;
       
       public string SCHEDBY;
       
       public System.DateTime SCHEDDTTM;
       
       public string STARTBY;
       
       public System.DateTime STARTDTTM;
       
       public string STARTED;
       
       public System.DateTime SUSPDT;
       
       public int TYPENO;
       
       public ReviewBaseData() : 
           base(31)
       {
       }
       
       public override int GetColumnIndex(string name)
       {
         int rc = -1;

         switch (name.ToUpper())
         {
           case "ACTLTM" :
             rc = 0;
             break;
           case "ADDBY" :
             rc = 1;
             break;
           case "ADDDTTM" :
             rc = 2;
             break;
           case "APPLANKEY" :
             rc =  3;
             break;
           case "APPLANREVIEWKEY" :
             rc = 4;
             break;
           case "APPLANREVIEWTYPEKEY" :
             rc = 5;
             break;
           case "ASSIGNED" :
             rc = 6;
             break;
           case "ASSIGNTO" :
             rc = 7;
             break;
           case "CMPTRGEN" :
             rc = 8;
             break;
           case "COMMENTS" :
             rc = 9;
             break;
           case "COMMENTS_SEARCH" :
             rc = 10;
             break;
           case "COMP" :
             rc = 11;
             break;
           case "COMPBY" :
             rc = 12;
             break;
           case "COMPDTTM" :
             rc = 13;
             break;
           case "DEPT" :
             rc = 14;
             break;
           case "ISSBY" :
             rc = 15;
             break;
           case "ISSDTTM" :
             rc = 16;
             break;
           case "MODBY" :
             rc = 17;
             break;
           case "MODDTTM" :
             rc = 18;
             break;
           case "RELEVANTREVIEW" :
             rc = 19;
             break;
           case "RESULT" :
             rc = 20;
             break;
           case "RESULTBY" :
             rc = 21;
             break;
           case "RESULTDTTM" :
             rc = 22;
             break;
           case "RESULTGEN" :
             rc = 23;
             break;
           case "SCHEDBY" :
             rc = 24;
             break;
           case "SCHEDDTTM" :
             rc = 25;
             break;
           case "STARTBY" :
             rc = 26;
             break;
           case "STARTDTTM" :
             rc = 27;
             break;
           case "STARTED" :
             rc = 28;
             break;
           case "SUSPDT" :
             rc = 29;
             break;
           case "TYPENO" :
             rc = 30;
             break;
         }
         return rc;
       }
       
       protected override void Copy(ReviewBaseData from, ReviewBaseData to)
       {
         to.ACTLTM = from.ACTLTM;
         to.ADDBY = from.ADDBY;
         to.ADDDTTM = from.ADDDTTM;
         to.APPLANKEY = from.APPLANKEY;
         to.APPLANREVIEWKEY = from.APPLANREVIEWKEY;
         to.APPLANREVIEWTYPEKEY = from.APPLANREVIEWTYPEKEY;
         to.ASSIGNED = from.ASSIGNED;
         to.ASSIGNTO = from.ASSIGNTO;
         to.CMPTRGEN = from.CMPTRGEN;
         to.COMMENTS = from.COMMENTS;
         to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
         to.COMP = from.COMP;
         to.COMPBY = from.COMPBY;
         to.COMPDTTM = from.COMPDTTM;
         to.DEPT = from.DEPT;
         to.ISSBY = from.ISSBY;
         to.ISSDTTM = from.ISSDTTM;
         to.MODBY = from.MODBY;
         to.MODDTTM = from.MODDTTM;
         to.RELEVANTREVIEW = from.RELEVANTREVIEW;
         to.RESULT = from.RESULT;
         to.RESULTBY = from.RESULTBY;
         to.RESULTDTTM = from.RESULTDTTM;
         to.RESULTGEN = from.RESULTGEN;
         to.SCHEDBY = from.SCHEDBY;
         to.SCHEDDTTM = from.SCHEDDTTM;
         to.STARTBY = from.STARTBY;
         to.STARTDTTM = from.STARTDTTM;
         to.STARTED = from.STARTED;
         to.SUSPDT = from.SUSPDT;
         to.TYPENO = from.TYPENO;
       }
     }
     
     public ReviewBase()
     {
       this.m_sTableName = "PLANREVIEW";
       this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY"));
       this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
       SetDefaultValues();
     }
     
     public ReviewBase(SerializationInfo info, StreamingContext context) : 
         base(info, context)
     {
       this.m_sTableName = "PLANREVIEW";
       this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY"));
       this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
       SetDefaultValues();
     }
     
     [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
     public override Welririx.Core.Business.IComponentData UnderlyingDataStore
     {
       get
       {
         return _reviewBaseData;
       }
     }
     
     public override string SystemLicense
     {
       get
       {
         return "CDR Planning";
       }
     }

     public override object GetDataValue(string name)
     {
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ACTLTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.ACTLTM;
					break;
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.ADDDTTM;
					break;
				case "APPLANKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.APPLANKEY;
					break;
				case "APPLANREVIEWKEY" :
					oValue = _reviewBaseData.APPLANREVIEWKEY;
					break;
				case "APPLANREVIEWTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.APPLANREVIEWTYPEKEY;
					break;
				case "ASSIGNED" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.ASSIGNED;
					break;
				case "ASSIGNTO" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.ASSIGNTO;
					break;
				case "CMPTRGEN" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.CMPTRGEN;
					break;
				case "COMMENTS" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH" :
					oValue = _reviewBaseData.COMMENTS_SEARCH;
					break;
				case "COMP" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.COMP;
					break;
				case "COMPBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.COMPBY;
					break;
				case "COMPDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.COMPDTTM;
					break;
				case "DEPT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.DEPT;
					break;
				case "ISSBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.ISSBY;
					break;
				case "ISSDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.ISSDTTM;
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.MODDTTM;
					break;
				case "RELEVANTREVIEW" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.RELEVANTREVIEW;
					break;
				case "RESULT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.RESULT;
					break;
				case "RESULTBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.RESULTBY;
					break;
				case "RESULTDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.RESULTDTTM;
					break;
				case "RESULTGEN" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.RESULTGEN;
					break;
				case "SCHEDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.SCHEDBY;
					break;
				case "SCHEDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.SCHEDDTTM;
					break;
				case "STARTBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.STARTBY;
					break;
				case "STARTDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.STARTDTTM;
					break;
				case "STARTED" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.STARTED;
					break;
				case "SUSPDT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.SUSPDT;
					break;
				case "TYPENO" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _reviewBaseData.TYPENO;
					break;
				default :
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
     }

     public override Result SetDataValue(string name, object value)
     {
       Result result = Result.Success;
       string colName = name.ToUpper();

       switch (colName)
       {
         case "ACTLTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is double)
         {
           if ((double)value != _reviewBaseData.ACTLTM)
           {
             _reviewBaseData.SetDirty("ACTLTM");
             _reviewBaseData.ACTLTM = (double)value;
             base.InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("ACTLTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("ACTLTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
         }
         break;
         case "ADDBY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.ADDBY)
           {
             _reviewBaseData.SetDirty("ADDBY");
             _reviewBaseData.ADDBY = (string)value;
             base.InternalOnPropertyChanged("ADDBY", _reviewBaseData.ADDBY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("ADDBY");
           }
           else
           {
             _reviewBaseData.SetNotNull("ADDBY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "ADDDTTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.ADDDTTM)
           {
             _reviewBaseData.SetDirty("ADDDTTM");
             _reviewBaseData.ADDDTTM = (System.DateTime)value;
             base.InternalOnPropertyChanged("ADDDTTM", _reviewBaseData.ADDDTTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("ADDDTTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("ADDDTTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "APPLANKEY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is int)
         {
           if ((int)value != _reviewBaseData.APPLANKEY)
           {
             _reviewBaseData.SetDirty("APPLANKEY");
             _reviewBaseData.APPLANKEY = (int)value;
             base.InternalOnPropertyChanged("APPLANKEY", _reviewBaseData.APPLANKEY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("APPLANKEY");
           }
           else
           {
             _reviewBaseData.SetNotNull("APPLANKEY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
         }
         break;
         case "APPLANREVIEWKEY" :
         if (value is int)
         {
           if ((int)value != _reviewBaseData.APPLANREVIEWKEY)
           {
             _reviewBaseData.SetDirty("APPLANREVIEWKEY");
             this.IsValid = false;
             this.IsLoaded = false;
             _reviewBaseData.APPLANREVIEWKEY = (int)value;
             this.NotifyParent();
             base.InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewBaseData.APPLANREVIEWKEY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("APPLANREVIEWKEY");
           }
           else
           {
             _reviewBaseData.SetNotNull("APPLANREVIEWKEY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
         }
         break;
         case "APPLANREVIEWTYPEKEY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is int)
         {
           if ((int)value != _reviewBaseData.APPLANREVIEWTYPEKEY)
           {
             _reviewBaseData.SetDirty("APPLANREVIEWTYPEKEY");
             _reviewBaseData.APPLANREVIEWTYPEKEY = (int)value;
             base.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewBaseData.APPLANREVIEWTYPEKEY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("APPLANREVIEWTYPEKEY");
           }
           else
           {
             _reviewBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
         }
         break;
         case "ASSIGNED" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.ASSIGNED)
           {
             _reviewBaseData.SetDirty("ASSIGNED");
             _reviewBaseData.ASSIGNED = (string)value;
             base.InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("ASSIGNED");
           }
           else
           {
             _reviewBaseData.SetNotNull("ASSIGNED");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "ASSIGNTO" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.ASSIGNTO)
           {
             _reviewBaseData.SetDirty("ASSIGNTO");
             _reviewBaseData.ASSIGNTO = (string)value;
             base.InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("ASSIGNTO");
           }
           else
           {
             _reviewBaseData.SetNotNull("ASSIGNTO");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "CMPTRGEN" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.CMPTRGEN)
           {
             _reviewBaseData.SetDirty("CMPTRGEN");
             _reviewBaseData.CMPTRGEN = (string)value;
             base.InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("CMPTRGEN");
           }
           else
           {
             _reviewBaseData.SetNotNull("CMPTRGEN");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "COMMENTS" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.COMMENTS)
           {
             _reviewBaseData.SetDirty("COMMENTS");
             _reviewBaseData.COMMENTS = (string)value;
             base.InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("COMMENTS");
           }
           else
           {
             _reviewBaseData.SetNotNull("COMMENTS");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "COMMENTS_SEARCH" :
         if (value is string)
         {
           if ((string)value != _reviewBaseData.COMMENTS_SEARCH)
           {
             _reviewBaseData.SetDirty("COMMENTS_SEARCH");
             _reviewBaseData.COMMENTS_SEARCH = (string)value;
             base.InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("COMMENTS_SEARCH");
           }
           else
           {
             _reviewBaseData.SetNotNull("COMMENTS_SEARCH");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "COMP" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.COMP)
           {
             _reviewBaseData.SetDirty("COMP");
             _reviewBaseData.COMP = (string)value;
             base.InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("COMP");
           }
           else
           {
             _reviewBaseData.SetNotNull("COMP");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "COMPBY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.COMPBY)
           {
             _reviewBaseData.SetDirty("COMPBY");
             _reviewBaseData.COMPBY = (string)value;
             base.InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("COMPBY");
           }
           else
           {
             _reviewBaseData.SetNotNull("COMPBY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "COMPDTTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.COMPDTTM)
           {
             _reviewBaseData.SetDirty("COMPDTTM");
             _reviewBaseData.COMPDTTM = (System.DateTime)value;
             base.InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("COMPDTTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("COMPDTTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "DEPT" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.DEPT)
           {
             _reviewBaseData.SetDirty("DEPT");
             _reviewBaseData.DEPT = (string)value;
             base.InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("DEPT");
           }
           else
           {
             _reviewBaseData.SetNotNull("DEPT");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "ISSBY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.ISSBY)
           {
             _reviewBaseData.SetDirty("ISSBY");
             _reviewBaseData.ISSBY = (string)value;
             base.InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("ISSBY");
           }
           else
           {
             _reviewBaseData.SetNotNull("ISSBY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "ISSDTTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.ISSDTTM)
           {
             _reviewBaseData.SetDirty("ISSDTTM");
             _reviewBaseData.ISSDTTM = (System.DateTime)value;
             base.InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("ISSDTTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("ISSDTTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "MODBY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.MODBY)
           {
             _reviewBaseData.SetDirty("MODBY");
             _reviewBaseData.MODBY = (string)value;
             base.InternalOnPropertyChanged("MODBY", _reviewBaseData.MODBY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("MODBY");
           }
           else
           {
             _reviewBaseData.SetNotNull("MODBY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "MODDTTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.MODDTTM)
           {
             _reviewBaseData.SetDirty("MODDTTM");
             _reviewBaseData.MODDTTM = (System.DateTime)value;
             base.InternalOnPropertyChanged("MODDTTM", _reviewBaseData.MODDTTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("MODDTTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("MODDTTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "RELEVANTREVIEW" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.RELEVANTREVIEW)
           {
             _reviewBaseData.SetDirty("RELEVANTREVIEW");
             _reviewBaseData.RELEVANTREVIEW = (string)value;
             base.InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("RELEVANTREVIEW");
           }
           else
           {
             _reviewBaseData.SetNotNull("RELEVANTREVIEW");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "RESULT" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.RESULT)
           {
             _reviewBaseData.SetDirty("RESULT");
             _reviewBaseData.RESULT = (string)value;
             base.InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("RESULT");
           }
           else
           {
             _reviewBaseData.SetNotNull("RESULT");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "RESULTBY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.RESULTBY)
           {
             _reviewBaseData.SetDirty("RESULTBY");
             _reviewBaseData.RESULTBY = (string)value;
             base.InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("RESULTBY");
           }
           else
           {
             _reviewBaseData.SetNotNull("RESULTBY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "RESULTDTTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.RESULTDTTM)
           {
             _reviewBaseData.SetDirty("RESULTDTTM");
             _reviewBaseData.RESULTDTTM = (System.DateTime)value;
             base.InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("RESULTDTTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("RESULTDTTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "RESULTGEN" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.RESULTGEN)
           {
             _reviewBaseData.SetDirty("RESULTGEN");
             _reviewBaseData.RESULTGEN = (string)value;
             base.InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("RESULTGEN");
           }
           else
           {
             _reviewBaseData.SetNotNull("RESULTGEN");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "SCHEDBY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.SCHEDBY)
           {
             _reviewBaseData.SetDirty("SCHEDBY");
             _reviewBaseData.SCHEDBY = (string)value;
             base.InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("SCHEDBY");
           }
           else
           {
             _reviewBaseData.SetNotNull("SCHEDBY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "SCHEDDTTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.SCHEDDTTM)
           {
             _reviewBaseData.SetDirty("SCHEDDTTM");
             _reviewBaseData.SCHEDDTTM = (System.DateTime)value;
             base.InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("SCHEDDTTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("SCHEDDTTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "STARTBY" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.STARTBY)
           {
             _reviewBaseData.SetDirty("STARTBY");
             _reviewBaseData.STARTBY = (string)value;
             base.InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("STARTBY");
           }
           else
           {
             _reviewBaseData.SetNotNull("STARTBY");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "STARTDTTM" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.STARTDTTM)
           {
             _reviewBaseData.SetDirty("STARTDTTM");
             _reviewBaseData.STARTDTTM = (System.DateTime)value;
             base.InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("STARTDTTM");
           }
           else
           {
             _reviewBaseData.SetNotNull("STARTDTTM");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "STARTED" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is string)
         {
           if ((string)value != _reviewBaseData.STARTED)
           {
             _reviewBaseData.SetDirty("STARTED");
             _reviewBaseData.STARTED = (string)value;
             base.InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("STARTED");
           }
           else
           {
             _reviewBaseData.SetNotNull("STARTED");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
         }
         break;
         case "SUSPDT" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is System.DateTime)
         {
           if ((System.DateTime)value != _reviewBaseData.SUSPDT)
           {
             _reviewBaseData.SetDirty("SUSPDT");
             _reviewBaseData.SUSPDT = (System.DateTime)value;
             base.InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("SUSPDT");
           }
           else
           {
             _reviewBaseData.SetNotNull("SUSPDT");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
         }
         break;
         case "TYPENO" :
         if (CanAutoLoad(name))
         {
           LoadByKey();
         }
         if (value is int)
         {
           if ((int)value != _reviewBaseData.TYPENO)
           {
             _reviewBaseData.SetDirty("TYPENO");
             _reviewBaseData.TYPENO = (int)value;
             base.InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
           }
           if (IsEmptyValue(value))
           {
             _reviewBaseData.SetNull("TYPENO");
           }
           else
           {
             _reviewBaseData.SetNotNull("TYPENO");
           }
         }
         else
         {
           result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
         }
         break;
         default :
         result = base.SetDataValue(name, value);
         break;
       }
       return result;
     }


     public static Result GetFKRelationships(ref RelationPool oFKRelationships)
     {
       Result result = Result.Success;
       CRelation r;

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_ASSIGNTO1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_ASSIGNTO";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "ASSIGNTO";
         r.ToProdFamAndTable = "Resources.EMPLOYEE";
         r.ToKey = "EMPID";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_ASSIGNTO1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_COMPBY1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_COMPBY";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "COMPBY";
         r.ToProdFamAndTable = "Resources.EMPLOYEE";
         r.ToKey = "EMPID";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_COMPBY1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_DEPT1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_DEPT";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "DEPT";
         r.ToProdFamAndTable = "CDR.Planning.PLANDEPTCODE";
         r.ToKey = "CODE";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_DEPT1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_ISSBY1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_ISSBY";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "ISSBY";
         r.ToProdFamAndTable = "Resources.EMPLOYEE";
         r.ToKey = "EMPID";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_ISSBY1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_APPLANKEY1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_APPLANKEY";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "APPLANKEY";
         r.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
         r.ToKey = "APPLANKEY";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_APPLANKEY1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_RESULTBY1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_RESULTBY";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "RESULTBY";
         r.ToProdFamAndTable = "Resources.EMPLOYEE";
         r.ToKey = "EMPID";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_RESULTBY1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_RESULT1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_RESULT";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "RESULT";
         r.ToProdFamAndTable = "CDR.Planning.PLANREVIEWRESULT";
         r.ToKey = "CODE";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_RESULT1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_PLANREVIEWTYPEKY1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_PLANREVIEWTYPEKY";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "APPLANREVIEWTYPEKEY";
         r.ToProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
         r.ToKey = "APPLANREVIEWTYPEKEY";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_PLANREVIEWTYPEKY1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_SCHEDBY1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_SCHEDBY";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "SCHEDBY";
         r.ToProdFamAndTable = "Resources.EMPLOYEE";
         r.ToKey = "EMPID";
         r.CommonID = "Review";
         oFKRelationships.Add("FK_PLANREVIEW_SCHEDBY1", r);
       }

       if (
         !oFKRelationships.ContainsKey("FK_PLANREVIEW_STARTBY1"))
       {
         r = new CRelation();
         r.Name = "FK_PLANREVIEW_STARTBY";
         r.FromProdFamAndTable = "CDR.Planning.PLANREVIEW";
         r.FromKey = "STARTBY";
         r.ToProdFamAndTable = "Resources.EMPLOYEE";
         r.ToKey = "EMPID";
         r.CommonID = "Reviews";
         oFKRelationships.Add("FK_PLANREVIEW_STARTBY1", r);
       }
       return result;
     }
     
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
             oTable.Name = "PLANREVIEW";
             oTable.Owner = "CDR_Planning";
             oTable.CommonID = "Review";
             oTable.ProductFamily = "CDR.Planning";
             oTable.HasNullRec = true;
             oTable.Moniker = "Welririx.CDR.Planning.Review";
             oTable.TableType = TableType.Table;

             SchemaColumn oColumn;
             
             oColumn = new SchemaColumn();
             oColumn.Name = "ACTLTM";
             oColumn.CommonID = "ActualTime";
             oColumn.DataType = "F";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("ACTLTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "ADDBY";
             oColumn.CommonID = "AddedBy";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)30;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("ADDBY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "ADDDTTM";
             oColumn.CommonID = "AddedDateTime";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "GETDATE()";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("ADDDTTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "ASSIGNTO";
             oColumn.CommonID = "AssignedTo";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)12;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "Resources.EMPLOYEE";
             oColumn.FKeyAsCommonID = "Resources.Employee";
             oColumn.FKeyColName = "EMPID";
             oTable.Columns.Add("ASSIGNTO", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "COMMENTS";
             oColumn.CommonID = "Comments";
             oColumn.DataType = "L";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("COMMENTS", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "COMMENTS_SEARCH";
             oColumn.CommonID = "";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)2000;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "COMPBY";
             oColumn.CommonID = "CompletedBy";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)12;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "Resources.EMPLOYEE";
             oColumn.FKeyAsCommonID = "Resources.Employee";
             oColumn.FKeyColName = "EMPID";
             oTable.Columns.Add("COMPBY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "COMPDTTM";
             oColumn.CommonID = "CompletedDateTime";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("COMPDTTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "DEPT";
             oColumn.CommonID = "Department";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)10;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "CDR.Planning.PLANDEPTCODE";
             oColumn.FKeyAsCommonID = "CDR.Planning.Department";
             oColumn.FKeyColName = "CODE";
             oTable.Columns.Add("DEPT", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "SUSPDT";
             oColumn.CommonID = "DueDate";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("SUSPDT", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "ASSIGNED";
             oColumn.CommonID = "IsAssigned";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)1;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = true;
             oTable.Columns.Add("ASSIGNED", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "COMP";
             oColumn.CommonID = "IsComplete";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)1;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = true;
             oTable.Columns.Add("COMP", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "CMPTRGEN";
             oColumn.CommonID = "IsComputerGenerated";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)1;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = true;
             oTable.Columns.Add("CMPTRGEN", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "RESULTGEN";
             oColumn.CommonID = "IsGeneratedBasedOnResult";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)1;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = true;
             oTable.Columns.Add("RESULTGEN", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "RELEVANTREVIEW";
             oColumn.CommonID = "IsRelevantReview";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)1;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = true;
             oTable.Columns.Add("RELEVANTREVIEW", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "STARTED";
             oColumn.CommonID = "IsReviewStarted";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)1;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = true;
             oTable.Columns.Add("STARTED", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "ISSBY";
             oColumn.CommonID = "IssuedBy";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)12;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "Resources.EMPLOYEE";
             oColumn.FKeyAsCommonID = "Resources.Employee";
             oColumn.FKeyColName = "EMPID";
             oTable.Columns.Add("ISSBY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "ISSDTTM";
             oColumn.CommonID = "IssuedDateTime";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("ISSDTTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "MODBY";
             oColumn.CommonID = "LastModifiedBy";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)30;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("MODBY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "MODDTTM";
             oColumn.CommonID = "LastModifiedDateTime";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("MODDTTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "APPLANKEY";
             oColumn.CommonID = "PlanningApplication";
             oColumn.DataType = "I";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "1";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "CDR.Planning.PLANAPPL";
             oColumn.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
             oColumn.FKeyColName = "APPLANKEY";
             oTable.Columns.Add("APPLANKEY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "RESULTBY";
             oColumn.CommonID = "ResultBy";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)12;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "Resources.EMPLOYEE";
             oColumn.FKeyAsCommonID = "Resources.Employee";
             oColumn.FKeyColName = "EMPID";
             oTable.Columns.Add("RESULTBY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "RESULTDTTM";
             oColumn.CommonID = "ResultDateTime";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("RESULTDTTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "APPLANREVIEWKEY";
             oColumn.CommonID = "ReviewKey";
             oColumn.DataType = "I";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oColumn.Key = "PRIMARY";
             oColumn.RefTable = "ZEQ_PLANREVIEW";
             oTable.PrimaryKeyColl.Add("APPLANREVIEWKEY");
             oTable.Columns.Add("APPLANREVIEWKEY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "RESULT";
             oColumn.CommonID = "ReviewResult";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)10;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "CDR.Planning.PLANREVIEWRESULT";
             oColumn.FKeyAsCommonID = "CDR.Planning.ReviewResult";
             oColumn.FKeyColName = "CODE";
             oTable.Columns.Add("RESULT", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "APPLANREVIEWTYPEKEY";
             oColumn.CommonID = "ReviewType";
             oColumn.DataType = "I";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "1";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "CDR.Planning.PLANREVIEWTYPE";
             oColumn.FKeyAsCommonID = "CDR.Planning.ReviewType";
             oColumn.FKeyColName = "APPLANREVIEWTYPEKEY";
             oTable.Columns.Add("APPLANREVIEWTYPEKEY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "TYPENO";
             oColumn.CommonID = "ReviewTypeNumber";
             oColumn.DataType = "I";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("TYPENO", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "SCHEDBY";
             oColumn.CommonID = "ScheduledBy";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)12;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "Resources.EMPLOYEE";
             oColumn.FKeyAsCommonID = "Resources.Employee";
             oColumn.FKeyColName = "EMPID";
             oTable.Columns.Add("SCHEDBY", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "SCHEDDTTM";
             oColumn.CommonID = "ScheduledDateTime";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("SCHEDDTTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "STARTDTTM";
             oColumn.CommonID = "StartDateTime";
             oColumn.DataType = "T";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)0;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = "";
             oColumn.HasCheckConstraint = false;
             oTable.Columns.Add("STARTDTTM", oColumn);

             oColumn = new SchemaColumn();
             oColumn.Name = "STARTBY";
             oColumn.CommonID = "StartedBy";
             oColumn.DataType = "V";
             oColumn.ParentObject = oTable;
             oColumn.Length = (short)12;
             oColumn.UseSearchOrder = (short)0;
             oColumn.ShowSearchOrder = (short)0;
             oColumn.DefaultValue = " ";
             oColumn.HasCheckConstraint = false;
             oColumn.FKey = "Resources.EMPLOYEE";
             oColumn.FKeyAsCommonID = "Resources.Employee";
             oColumn.FKeyColName = "EMPID";
             oTable.Columns.Add("STARTBY", oColumn);
             m_SchemaTable = oTable;
           }
         }
       }

       oTable = m_SchemaTable;
       return result;
     }
     
     protected override Result GetTheSchemaTable(out SchemaTable oTable)
     {
       Result result = Result.Success;

       oTable = null;
       
       result = GetSchemaTable(out oTable);
       if (result.IsSuccess)
       {
       
         result = AppendParentClassColumnsToSchema(ref oTable);
         
       }
   return result;
     }
     
     public override void SetDefaultValues()
     {
       _reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
       _reviewBaseData.ADDBY = NullDefault.StringDefault;
       _reviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
       _reviewBaseData.APPLANKEY = NullDefault.IntDefault;
       _reviewBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
       _reviewBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
       _reviewBaseData.ASSIGNED = NullDefault.StringDefault;
       _reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
       _reviewBaseData.CMPTRGEN = NullDefault.StringDefault;
       _reviewBaseData.COMMENTS = NullDefault.StringDefault;
       _reviewBaseData.COMP = NullDefault.StringDefault;
       _reviewBaseData.COMPBY = NullDefault.StringDefault;
       _reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
       _reviewBaseData.DEPT = NullDefault.StringDefault;
       _reviewBaseData.ISSBY = NullDefault.StringDefault;
       _reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
       _reviewBaseData.MODBY = NullDefault.StringDefault;
       _reviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
       _reviewBaseData.RELEVANTREVIEW = NullDefault.StringDefault;
       _reviewBaseData.RESULT = NullDefault.StringDefault;
       _reviewBaseData.RESULTBY = NullDefault.StringDefault;
       _reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
       _reviewBaseData.RESULTGEN = NullDefault.StringDefault;
       _reviewBaseData.SCHEDBY = NullDefault.StringDefault;
       _reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
       _reviewBaseData.STARTBY = NullDefault.StringDefault;
       _reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
       _reviewBaseData.STARTED = NullDefault.StringDefault;
       _reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
       _reviewBaseData.TYPENO = NullDefault.IntDefault;
       base.SetDefaultValues();
     }

     public static string GetTableNameOfChildCollection(string sFKCommonID)
     {
       if(sFKCommonID.CompareTo("Log") == 0)
         return "CDR.Planning.Log";
       else if(sFKCommonID.CompareTo("ReviewAttachments") == 0)
         return "CDR.Planning.ReviewAttachment";
       else if(sFKCommonID.CompareTo("ReviewDetails") == 0)
         return "CDR.Planning.ReviewDetail";
       else if(sFKCommonID.CompareTo("ReviewProblems") == 0)
         return "CDR.Planning.ReviewProblem";
       else
         return null;
     }

     protected override Result CheckAllRequired()
     {
       Result result = Result.Success;
       Result ciresult = Result.Success;

       result = base.CheckAllRequired();
       if (((IPlanningApplication)PlanningApplication) != null)
       {
         ciresult = PlanningApplication.CheckRequiredIDs();
       }
       if ((PlanningApplication.IsNullRec) || IsNull("APPLANKEY") || !ciresult.IsSuccess)
       {
         result = result.Add(ciresult);
         result = result.Add(new Result(3485000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "PlanningApplication", "Review" })));
       }
       if (IsNull("APPLANREVIEWKEY") && ComponentStatus != ComponentProcessStatus.Add)
       {
         result = result.Add(new Result(3485002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ReviewKey", "Review" })));
       } 
       if (((IReviewType)ReviewType) != null)
       {
         ciresult = ReviewType.CheckRequiredIDs();
       }
       if ((ReviewType.IsNullRec) || IsNull("APPLANREVIEWTYPEKEY") || !ciresult.IsSuccess)
       {
         result = result.Add(ciresult);
         result = result.Add(new Result(3485003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ReviewType", "Review" })));
       }
       return result;
     }
     
     protected override Result CheckChildrenInDatabase()
     {
       Result result = Result.Success;
       Result ciresult = Result.Success;

       result = base.CheckChildrenInDatabase();
       
       if(AssignedTo != null)
       {
         ciresult = AssignedTo.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssignedTo" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("ASSIGNTO") && !AssignedTo.IsEffective && AssignedTo.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AssignedTo" })));
         }
         else
         {
           AssignedTo = AssignedTo;
         }
       }
       
       if(CompletedBy != null)
       {
         ciresult = CompletedBy.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CompletedBy" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("COMPBY") && !CompletedBy.IsEffective && CompletedBy.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "CompletedBy" })));
         }
         else
         {
           CompletedBy = CompletedBy;
         }
       }
       
       if(Department != null)
       {
         ciresult = Department.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Department" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("DEPT") && !Department.IsEffective && Department.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Department" })));
         }
         else
         {
           Department = Department;
         }
       }
       
       if(IssuedBy != null)
       {
         ciresult = IssuedBy.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "IssuedBy" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("ISSBY") && !IssuedBy.IsEffective && IssuedBy.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "IssuedBy" })));
         }
         else
         {
           IssuedBy = IssuedBy;
         }
       }
       
       if(PlanningApplication != null)
       {
         ciresult = PlanningApplication.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PlanningApplication" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("APPLANKEY") && !PlanningApplication.IsEffective && PlanningApplication.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "PlanningApplication" })));
         }
         else
         {
           PlanningApplication = PlanningApplication;
         }
       }
       
       if(ResultBy != null)
       {
         ciresult = ResultBy.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ResultBy" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("RESULTBY") && !ResultBy.IsEffective && ResultBy.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ResultBy" })));
         }
         else
         {
           ResultBy = ResultBy;
         }
       }
       
       if(ReviewResult != null)
       {
         ciresult = ReviewResult.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReviewResult" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("RESULT") && !ReviewResult.IsEffective && ReviewResult.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReviewResult" })));
         }
         else
         {
           ReviewResult = ReviewResult;
         }
       }
       
       if(ReviewType != null)
       {
         ciresult = ReviewType.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReviewType" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("APPLANREVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReviewType" })));
         }
         else
         {
           ReviewType = ReviewType;
         }
       }
       
       if(ScheduledBy != null)
       {
         ciresult = ScheduledBy.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(337671372945745L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ScheduledBy" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("SCHEDBY") && !ScheduledBy.IsEffective && ScheduledBy.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ScheduledBy" })));
         }
         else
         {
           ScheduledBy = ScheduledBy;
         }
       }
       
       if(StartedBy != null)
       {
         ciresult = StartedBy.CheckInDatabase();
         if(!ciresult.IsSuccess)
         {
           result = result.Add(new Result(3485011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StartedBy" })));
           result = result.Add(ciresult);
         }
         else if (IsDirty("STARTBY") && !StartedBy.IsEffective && StartedBy.IsLoaded)
         {
           result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "StartedBy" })));
         }
         else
         {
           StartedBy = StartedBy;
         }
       }

       return result;
     }
     
     public virtual double ActualTime
     {
       get
       {
         if(CanAutoLoad("ACTLTM"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.ACTLTM;
       }
       set
       {
         if(CanAutoLoad("ACTLTM"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.ACTLTM != value)
         {
           _reviewBaseData.SetDirty("ACTLTM");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("ACTLTM");
           _reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("ACTLTM");
           _reviewBaseData.ACTLTM = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
         }
       }
     }
     
     public virtual string Comments
     {
       get
       {
         if(CanAutoLoad("COMMENTS"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.COMMENTS;
       }
       set
       {
         if(CanAutoLoad("COMMENTS"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.COMMENTS != value)
         {
           _reviewBaseData.SetDirty("COMMENTS");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("COMMENTS");
           _reviewBaseData.COMMENTS = NullDefault.StringDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("COMMENTS");
           _reviewBaseData.COMMENTS = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
         }
       }
     }
     
     public virtual System.DateTime CompletedDateTime
     {
       get
       {
         if(CanAutoLoad("COMPDTTM"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.COMPDTTM;
       }
       set
       {
         if(CanAutoLoad("COMPDTTM"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.COMPDTTM != value)
         {
           _reviewBaseData.SetDirty("COMPDTTM");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("COMPDTTM");
           _reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("COMPDTTM");
           _reviewBaseData.COMPDTTM = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
         }
       }
     }
     
     public virtual System.DateTime DueDate
     {
       get
       {
         if(CanAutoLoad("SUSPDT"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.SUSPDT;
       }
       set
       {
         if(CanAutoLoad("SUSPDT"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.SUSPDT != value)
         {
           _reviewBaseData.SetDirty("SUSPDT");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("SUSPDT");
           _reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("SUSPDT");
           _reviewBaseData.SUSPDT = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
         }
       }
     }
     
     public virtual bool IsAssigned
     {
       get
       {
         if(CanAutoLoad("ASSIGNED"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.ASSIGNED == "Y";
       }
       set
       {
         if(CanAutoLoad("ASSIGNED"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.ASSIGNED != (value ? "Y" : "N"))
         {
           _reviewBaseData.SetDirty("ASSIGNED");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("ASSIGNED");
           _reviewBaseData.ASSIGNED = "N";
         }
         else
         {
           _reviewBaseData.SetNotNull("ASSIGNED");
           _reviewBaseData.ASSIGNED = (value ? "Y" : "N");
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
         }
       }
     }
     
     public virtual bool IsComplete
     {
       get
       {
         if(CanAutoLoad("COMP"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.COMP == "Y";
       }
       set
       {
         if(CanAutoLoad("COMP"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.COMP != (value ? "Y" : "N"))
         {
           _reviewBaseData.SetDirty("COMP");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("COMP");
           _reviewBaseData.COMP = "N";
         }
         else
         {
           _reviewBaseData.SetNotNull("COMP");
           _reviewBaseData.COMP = (value ? "Y" : "N");
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
         }
       }
     }
     
     public virtual bool IsComputerGenerated
     {
       get
       {
         if(CanAutoLoad("CMPTRGEN"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.CMPTRGEN == "Y";
       }
       set
       {
         if(CanAutoLoad("CMPTRGEN"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.CMPTRGEN != (value ? "Y" : "N"))
         {
           _reviewBaseData.SetDirty("CMPTRGEN");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("CMPTRGEN");
           _reviewBaseData.CMPTRGEN = "N";
         }
         else
         {
           _reviewBaseData.SetNotNull("CMPTRGEN");
           _reviewBaseData.CMPTRGEN = (value ? "Y" : "N");
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
         }
       }
     }
     
     public virtual bool IsGeneratedBasedOnResult
     {
       get
       {
         if(CanAutoLoad("RESULTGEN"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.RESULTGEN == "Y";
       }
       set
       {
         if(CanAutoLoad("RESULTGEN"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.RESULTGEN != (value ? "Y" : "N"))
         {
           _reviewBaseData.SetDirty("RESULTGEN");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("RESULTGEN");
           _reviewBaseData.RESULTGEN = "N";
         }
         else
         {
           _reviewBaseData.SetNotNull("RESULTGEN");
           _reviewBaseData.RESULTGEN = (value ? "Y" : "N");
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
         }
       }
     }
     
     public virtual bool IsRelevantReview
     {
       get
       {
         if(CanAutoLoad("RELEVANTREVIEW"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.RELEVANTREVIEW == "Y";
       }
       set
       {
         if(CanAutoLoad("RELEVANTREVIEW"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.RELEVANTREVIEW != (value ? "Y" : "N"))
         {
           _reviewBaseData.SetDirty("RELEVANTREVIEW");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("RELEVANTREVIEW");
           _reviewBaseData.RELEVANTREVIEW = "N";
         }
         else
         {
           _reviewBaseData.SetNotNull("RELEVANTREVIEW");
           _reviewBaseData.RELEVANTREVIEW = (value ? "Y" : "N");
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
         }
       }
     }
     
     public virtual bool IsReviewStarted
     {
       get
       {
         if(CanAutoLoad("STARTED"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.STARTED == "Y";
       }
       set
       {
         if(CanAutoLoad("STARTED"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.STARTED != (value ? "Y" : "N"))
         {
           _reviewBaseData.SetDirty("STARTED");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("STARTED");
           _reviewBaseData.STARTED = "N";
         }
         else
         {
           _reviewBaseData.SetNotNull("STARTED");
           _reviewBaseData.STARTED = (value ? "Y" : "N");
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
         }
       }
     }
     
     public virtual System.DateTime IssuedDateTime
     {
       get
       {
         if(CanAutoLoad("ISSDTTM"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.ISSDTTM;
       }
       set
       {
         if(CanAutoLoad("ISSDTTM"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.ISSDTTM != value)
         {
           _reviewBaseData.SetDirty("ISSDTTM");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("ISSDTTM");
           _reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("ISSDTTM");
           _reviewBaseData.ISSDTTM = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
         }
       }
     }
     
     public virtual System.DateTime ResultDateTime
     {
       get
       {
         if(CanAutoLoad("RESULTDTTM"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.RESULTDTTM;
       }
       set
       {
         if(CanAutoLoad("RESULTDTTM"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.RESULTDTTM != value)
         {
           _reviewBaseData.SetDirty("RESULTDTTM");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("RESULTDTTM");
           _reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("RESULTDTTM");
           _reviewBaseData.RESULTDTTM = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
         }
       }
     }
     
     public virtual int ReviewKey
     {
       get
       {
         return _reviewBaseData.APPLANREVIEWKEY;
       }
       set
       {
         bool dirty = false;
         bool keyDirty = false;
         
         if(_reviewBaseData.APPLANREVIEWKEY != value)
         {
           _reviewBaseData.SetDirty("APPLANREVIEWKEY");
           keyDirty = true;
           this.IsValid = false;
           this.IsLoaded = false;
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("APPLANREVIEWKEY");
           _reviewBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("APPLANREVIEWKEY");
           _reviewBaseData.APPLANREVIEWKEY = value;
         }
         
         if(dirty)
         {
           this.NotifyParent();
         }

         if (keyDirty)
         {
           this.InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewBaseData.APPLANREVIEWKEY);
         }
       }
     }
     
     public virtual int ReviewTypeNumber
     {
       get
       {
         if(CanAutoLoad("TYPENO"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.TYPENO;
       }
       set
       {
         if(CanAutoLoad("TYPENO"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.TYPENO != value)
         {
           _reviewBaseData.SetDirty("TYPENO");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("TYPENO");
           _reviewBaseData.TYPENO = NullDefault.IntDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("TYPENO");
           _reviewBaseData.TYPENO = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
         }
       }
     }
     
     public virtual System.DateTime ScheduledDateTime
     {
       get
       {
         if(CanAutoLoad("SCHEDDTTM"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.SCHEDDTTM;
       }
       set
       {
         if(CanAutoLoad("SCHEDDTTM"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.SCHEDDTTM != value)
         {
           _reviewBaseData.SetDirty("SCHEDDTTM");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("SCHEDDTTM");
           _reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("SCHEDDTTM");
           _reviewBaseData.SCHEDDTTM = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
         }
       }
     }
     
     public virtual System.DateTime StartDateTime
     {
       get
       {
         if(CanAutoLoad("STARTDTTM"))
         {
           this.LoadByKey();
         }

         return _reviewBaseData.STARTDTTM;
       }
       set
       {
         if(CanAutoLoad("STARTDTTM"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if(_reviewBaseData.STARTDTTM != value)
         {
           _reviewBaseData.SetDirty("STARTDTTM");
           dirty = true;
         }
         
         if(IsEmptyValue(value))
         {
           _reviewBaseData.SetNull("STARTDTTM");
           _reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
         }
         else
         {
           _reviewBaseData.SetNotNull("STARTDTTM");
           _reviewBaseData.STARTDTTM = value;
         }
         if (dirty)
         {
           this.InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
         }
       }
     }
     
     public virtual Welririx.Resources.IEmployee AssignedTo
     {
       get
       {
         if(CanAutoLoad("ASSIGNTO"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.ASSIGNTO == NullDefault.StringDefault)
         {
           _reviewBaseData.ASSIGNTO = " ";
           _reviewBaseData.SetNotNull("ASSIGNTO");
         }
         result = GetChild("Welririx.Resources.Employee", "AssignedTo", ref c, true);

         if(result[0].Code == 30)
           ((Welririx.Resources.IEmployee)c).EmployeeID = (string)_reviewBaseData.ASSIGNTO;
         else if (c != null)
         {
           _reviewBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)c).EmployeeID;
           base.InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
         } 

         return (Welririx.Resources.IEmployee)c;
       }
       set
       {
         if(CanAutoLoad("ASSIGNTO"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.ASSIGNTO != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.ASSIGNTO != ((Welririx.Resources.IEmployee)value).EmployeeID))
         {
           _reviewBaseData.SetDirty("ASSIGNTO");
           dirty = true;
         }

         if(value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "")
         {
           RemoveChild("Welririx.Resources.Employee", "AssignedTo");
           _reviewBaseData.ASSIGNTO = " ";
         }
         else
         {
           SetChild("Welririx.Resources.Employee", "AssignedTo", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)value).EmployeeID;
         }

         _reviewBaseData.SetNotNull("ASSIGNTO");
         if (dirty)
         {
           this.InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
         }
       }
     }
     
     public virtual Welririx.Resources.IEmployee CompletedBy
     {
       get
       {
         if(CanAutoLoad("COMPBY"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.COMPBY == NullDefault.StringDefault)
         {
           _reviewBaseData.COMPBY = " ";
           _reviewBaseData.SetNotNull("COMPBY");
         }
         result = GetChild("Welririx.Resources.Employee", "CompletedBy", ref c, true);

         if(result[0].Code == 30)
           ((Welririx.Resources.IEmployee)c).EmployeeID = (string)_reviewBaseData.COMPBY;
         else if (c != null)
         {
           _reviewBaseData.COMPBY = ((Welririx.Resources.IEmployee)c).EmployeeID;
           base.InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
         } 

         return (Welririx.Resources.IEmployee)c;
       }
       set
       {
         if(CanAutoLoad("COMPBY"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.COMPBY != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.COMPBY != ((Welririx.Resources.IEmployee)value).EmployeeID))
         {
           _reviewBaseData.SetDirty("COMPBY");
           dirty = true;
         }

         if(value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "")
         {
           RemoveChild("Welririx.Resources.Employee", "CompletedBy");
           _reviewBaseData.COMPBY = " ";
         }
         else
         {
           SetChild("Welririx.Resources.Employee", "CompletedBy", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.COMPBY = ((Welririx.Resources.IEmployee)value).EmployeeID;
         }

         _reviewBaseData.SetNotNull("COMPBY");
         if (dirty)
         {
           this.InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
         }
       }
     }
     
     public virtual IDepartment Department
     {
       get
       {
         if(CanAutoLoad("DEPT"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.DEPT == NullDefault.StringDefault)
         {
           _reviewBaseData.DEPT = " ";
           _reviewBaseData.SetNotNull("DEPT");
         }
         result = GetChild("Welririx.CDR.Planning.Department", "Department", ref c, true);

         if(result[0].Code == 30)
           ((IDepartment)c).Code = (string)_reviewBaseData.DEPT;
         else if (c != null)
         {
           _reviewBaseData.DEPT = ((IDepartment)c).Code;
           base.InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
         } 

         return (IDepartment)c;
       }
       set
       {
         if(CanAutoLoad("DEPT"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.DEPT != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.DEPT != ((IDepartment)value).Code))
         {
           _reviewBaseData.SetDirty("DEPT");
           dirty = true;
         }

         if(value == null || ((IDepartment)value).Code == "")
         {
           RemoveChild("Welririx.CDR.Planning.Department", "Department");
           _reviewBaseData.DEPT = " ";
         }
         else
         {
           SetChild("Welririx.CDR.Planning.Department", "Department", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.DEPT = ((IDepartment)value).Code;
         }

         _reviewBaseData.SetNotNull("DEPT");
         if (dirty)
         {
           this.InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
         }
       }
     }
     
     public virtual Welririx.Resources.IEmployee IssuedBy
     {
       get
       {
         if(CanAutoLoad("ISSBY"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.ISSBY == NullDefault.StringDefault)
         {
           _reviewBaseData.ISSBY = " ";
           _reviewBaseData.SetNotNull("ISSBY");
         }
         result = GetChild("Welririx.Resources.Employee", "IssuedBy", ref c, true);

         if(result[0].Code == 30)
           ((Welririx.Resources.IEmployee)c).EmployeeID = (string)_reviewBaseData.ISSBY;
         else if (c != null)
         {
           _reviewBaseData.ISSBY = ((Welririx.Resources.IEmployee)c).EmployeeID;
           base.InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
         } 

         return (Welririx.Resources.IEmployee)c;
       }
       set
       {
         if(CanAutoLoad("ISSBY"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.ISSBY != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.ISSBY != ((Welririx.Resources.IEmployee)value).EmployeeID))
         {
           _reviewBaseData.SetDirty("ISSBY");
           dirty = true;
         }

         if(value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "")
         {
           RemoveChild("Welririx.Resources.Employee", "IssuedBy");
           _reviewBaseData.ISSBY = " ";
         }
         else
         {
           SetChild("Welririx.Resources.Employee", "IssuedBy", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.ISSBY = ((Welririx.Resources.IEmployee)value).EmployeeID;
         }

         _reviewBaseData.SetNotNull("ISSBY");
         if (dirty)
         {
           this.InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
         }
       }
     }
     
     public virtual IPlanningApplication PlanningApplication
     {
       get
       {
         if(CanAutoLoad("APPLANKEY"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.APPLANKEY == NullDefault.IntDefault)
         {
           _reviewBaseData.APPLANKEY = 1;
           _reviewBaseData.SetNotNull("APPLANKEY");
         }
         result = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref c, true);

         if(result[0].Code == 30)
           ((IPlanningApplication)c).PlanningApplicationKey = (int)_reviewBaseData.APPLANKEY;
         else if (c != null)
         {
           _reviewBaseData.APPLANKEY = ((IPlanningApplication)c).PlanningApplicationKey;
           base.InternalOnPropertyChanged("APPLANKEY", _reviewBaseData.APPLANKEY);
         } 

         return (IPlanningApplication)c;
       }
       set
       {
         if(CanAutoLoad("APPLANKEY"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.APPLANKEY != NullDefault.IntDefault) ||
             (value != null && _reviewBaseData.APPLANKEY != ((IPlanningApplication)value).PlanningApplicationKey))
         {
           _reviewBaseData.SetDirty("APPLANKEY");
           dirty = true;
         }

         if(value == null || ((IPlanningApplication)value).PlanningApplicationKey == 0)
         {
           RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
           _reviewBaseData.APPLANKEY = 1;
         }
         else
         {
           SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.APPLANKEY = ((IPlanningApplication)value).PlanningApplicationKey;
         }

         _reviewBaseData.SetNotNull("APPLANKEY");
         if (dirty)
         {
           this.InternalOnPropertyChanged("APPLANKEY", _reviewBaseData.APPLANKEY);
         }
       }
     }
     
     public virtual Welririx.Resources.IEmployee ResultBy
     {
       get
       {
         if(CanAutoLoad("RESULTBY"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.RESULTBY == NullDefault.StringDefault)
         {
           _reviewBaseData.RESULTBY = " ";
           _reviewBaseData.SetNotNull("RESULTBY");
         }
         result = GetChild("Welririx.Resources.Employee", "ResultBy", ref c, true);

         if(result[0].Code == 30)
           ((Welririx.Resources.IEmployee)c).EmployeeID = (string)_reviewBaseData.RESULTBY;
         else if (c != null)
         {
           _reviewBaseData.RESULTBY = ((Welririx.Resources.IEmployee)c).EmployeeID;
           base.InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
         } 

         return (Welririx.Resources.IEmployee)c;
       }
       set
       {
         if(CanAutoLoad("RESULTBY"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.RESULTBY != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.RESULTBY != ((Welririx.Resources.IEmployee)value).EmployeeID))
         {
           _reviewBaseData.SetDirty("RESULTBY");
           dirty = true;
         }

         if(value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "")
         {
           RemoveChild("Welririx.Resources.Employee", "ResultBy");
           _reviewBaseData.RESULTBY = " ";
         }
         else
         {
           SetChild("Welririx.Resources.Employee", "ResultBy", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.RESULTBY = ((Welririx.Resources.IEmployee)value).EmployeeID;
         }

         _reviewBaseData.SetNotNull("RESULTBY");
         if (dirty)
         {
           this.InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
         }
       }
     }
     
     public virtual IReviewResult ReviewResult
     {
       get
       {
         if(CanAutoLoad("RESULT"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.RESULT == NullDefault.StringDefault)
         {
           _reviewBaseData.RESULT = " ";
           _reviewBaseData.SetNotNull("RESULT");
         }
         result = GetChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult", ref c, true);

         if(result[0].Code == 30)
           ((IReviewResult)c).Code = (string)_reviewBaseData.RESULT;
         else if (c != null)
         {
           _reviewBaseData.RESULT = ((IReviewResult)c).Code;
           base.InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
         } 

         return (IReviewResult)c;
       }
       set
       {
         if(CanAutoLoad("RESULT"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.RESULT != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.RESULT != ((IReviewResult)value).Code))
         {
           _reviewBaseData.SetDirty("RESULT");
           dirty = true;
         }

         if(value == null || ((IReviewResult)value).Code == "")
         {
           RemoveChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult");
           _reviewBaseData.RESULT = " ";
         }
         else
         {
           SetChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.RESULT = ((IReviewResult)value).Code;
         }

         _reviewBaseData.SetNotNull("RESULT");
         if (dirty)
         {
           this.InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
         }
       }
     }
     
     public virtual IReviewType ReviewType
     {
       get
       {
         if(CanAutoLoad("APPLANREVIEWTYPEKEY"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.APPLANREVIEWTYPEKEY == NullDefault.IntDefault)
         {
           _reviewBaseData.APPLANREVIEWTYPEKEY = 1;
           _reviewBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
         }
         result = GetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", ref c, true);

         if(result[0].Code == 30)
           ((IReviewType)c).ReviewTypeKey = (int)_reviewBaseData.APPLANREVIEWTYPEKEY;
         else if (c != null)
         {
           _reviewBaseData.APPLANREVIEWTYPEKEY = ((IReviewType)c).ReviewTypeKey;
           base.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewBaseData.APPLANREVIEWTYPEKEY);
         } 

         return (IReviewType)c;
       }
       set
       {
         if(CanAutoLoad("APPLANREVIEWTYPEKEY"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.APPLANREVIEWTYPEKEY != NullDefault.IntDefault) ||
             (value != null && _reviewBaseData.APPLANREVIEWTYPEKEY != ((IReviewType)value).ReviewTypeKey))
         {
           _reviewBaseData.SetDirty("APPLANREVIEWTYPEKEY");
           dirty = true;
         }

         if(value == null || ((IReviewType)value).ReviewTypeKey == 0)
         {
           RemoveChild("Welririx.CDR.Planning.ReviewType", "ReviewType");
           _reviewBaseData.APPLANREVIEWTYPEKEY = 1;
         }
         else
         {
           SetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.APPLANREVIEWTYPEKEY = ((IReviewType)value).ReviewTypeKey;
         }

         _reviewBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
         if (dirty)
         {
           this.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewBaseData.APPLANREVIEWTYPEKEY);
         }
       }
     }
     
     public virtual Welririx.Resources.IEmployee ScheduledBy
     {
       get
       {
         if(CanAutoLoad("SCHEDBY"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.SCHEDBY == NullDefault.StringDefault)
         {
           _reviewBaseData.SCHEDBY = " ";
           _reviewBaseData.SetNotNull("SCHEDBY");
         }
         result = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref c, true);

         if(result[0].Code == 30)
           ((Welririx.Resources.IEmployee)c).EmployeeID = (string)_reviewBaseData.SCHEDBY;
         else if (c != null)
         {
           _reviewBaseData.SCHEDBY = ((Welririx.Resources.IEmployee)c).EmployeeID;
           base.InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
         } 

         return (Welririx.Resources.IEmployee)c;
       }
       set
       {
         if(CanAutoLoad("SCHEDBY"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.SCHEDBY != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.SCHEDBY != ((Welririx.Resources.IEmployee)value).EmployeeID))
         {
           _reviewBaseData.SetDirty("SCHEDBY");
           dirty = true;
         }

         if(value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "")
         {
           RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
           _reviewBaseData.SCHEDBY = " ";
         }
         else
         {
           SetChild("Welririx.Resources.Employee", "ScheduledBy", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.SCHEDBY = ((Welririx.Resources.IEmployee)value).EmployeeID;
         }

         _reviewBaseData.SetNotNull("SCHEDBY");
         if (dirty)
         {
           this.InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
         }
       }
     }
     
     public virtual Welririx.Resources.IEmployee StartedBy
     {
       get
       {
         if(CanAutoLoad("STARTBY"))
         {
           this.LoadByKey();
         }
         
         Result result = null;

         Welririx.Core.Business.IComponent c = null; 
         if(_reviewBaseData.STARTBY == NullDefault.StringDefault)
         {
           _reviewBaseData.STARTBY = " ";
           _reviewBaseData.SetNotNull("STARTBY");
         }
         result = GetChild("Welririx.Resources.Employee", "StartedBy", ref c, true);

         if(result[0].Code == 30)
           ((Welririx.Resources.IEmployee)c).EmployeeID = (string)_reviewBaseData.STARTBY;
         else if (c != null)
         {
           _reviewBaseData.STARTBY = ((Welririx.Resources.IEmployee)c).EmployeeID;
           base.InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
         } 

         return (Welririx.Resources.IEmployee)c;
       }
       set
       {
         if(CanAutoLoad("STARTBY"))
         {
           this.LoadByKey();
         }
         
         bool dirty = false;

         if((value == null && _reviewBaseData.STARTBY != NullDefault.StringDefault) ||
             (value != null && _reviewBaseData.STARTBY != ((Welririx.Resources.IEmployee)value).EmployeeID))
         {
           _reviewBaseData.SetDirty("STARTBY");
           dirty = true;
         }

         if(value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "")
         {
           RemoveChild("Welririx.Resources.Employee", "StartedBy");
           _reviewBaseData.STARTBY = " ";
         }
         else
         {
           SetChild("Welririx.Resources.Employee", "StartedBy", (Welririx.Core.Business.IComponent)value); 
           _reviewBaseData.STARTBY = ((Welririx.Resources.IEmployee)value).EmployeeID;
         }

         _reviewBaseData.SetNotNull("STARTBY");
         if (dirty)
         {
           this.InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
         }
       }
     }
     
     public virtual Welririx.CDR.Planning.ILogCollection Log
     {
       get
       {
         Welririx.Core.Business.IComponent c;
         Result result = GetChild("Welririx.CDR.Planning.LogCollection", "Log", out c);
         if(result[0].Code == 30)
         {
           ((ILogCollection)c).Review = (int)_reviewBaseData.APPLANREVIEWKEY;
         }

         return (ILogCollection)c;
       }
     }
     
     public virtual Welririx.CDR.Planning.IReviewAttachmentCollection ReviewAttachments
     {
       get
       {
         Welririx.Core.Business.IComponent c;
         Result result = GetChild("Welririx.CDR.Planning.ReviewAttachmentCollection", "ReviewAttachments", out c);
         if(result[0].Code == 30)
         {
           ((IReviewAttachmentCollection)c).Review = (int)_reviewBaseData.APPLANREVIEWKEY;
         }

         return (IReviewAttachmentCollection)c;
       }
     }
     
     public virtual Welririx.CDR.Planning.IReviewDetailCollection ReviewDetails
     {
       get
       {
         Welririx.Core.Business.IComponent c;
         Result result = GetChild("Welririx.CDR.Planning.ReviewDetailCollection", "ReviewDetails", out c);
         if(result[0].Code == 30)
         {
           ((IReviewDetailCollection)c).Review = (int)_reviewBaseData.APPLANREVIEWKEY;
         }

         return (IReviewDetailCollection)c;
       }
     }
     
     public virtual Welririx.CDR.Planning.IReviewProblemCollection ReviewProblems
     {
       get
       {
         Welririx.Core.Business.IComponent c;
         Result result = GetChild("Welririx.CDR.Planning.ReviewProblemCollection", "ReviewProblems", out c);
         if(result[0].Code == 30)
         {
           ((IReviewProblemCollection)c).Review = (int)_reviewBaseData.APPLANREVIEWKEY;
         }

         return (IReviewProblemCollection)c;
       }
     }
   }
 }
