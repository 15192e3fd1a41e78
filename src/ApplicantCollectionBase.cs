using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using BoAttributes = Welririx.Core.Attributes;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This is a generated class, please don't modify it as your changes may be overwritten by code generation tools.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicantCollectionBase : ComponentCollection, IApplicantCollectionBase
	{
		#region private _applicantBaseData variable
		
		private ApplicantBase.ApplicantBaseData _applicantBaseData = new ApplicantBase.ApplicantBaseData();
		#endregion
		
		// CLASS CODE SURROUNDED BY "#region You may edit this code" SHOULD NEVER BE RE-GENERATED
		#region You may edit this code
		/////////////////////////////////////////////////////////////////////////////
		/// PUT YOUR CODE IN THIS REGION OTHERWISE YOUR CODE WILL BE OVERWRITTEN
		#region Constructors
		
        /// <summary>
        /// default NEW Constructor
        /// </summary>
		public ApplicantCollectionBase() 
		{ 
			m_sTableName = "PLANAPL";
			KeyColumns.Add(new DBRef("PLANAPL", "APPLANAPLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			// init of default values is done by code gen tools
			SetDefaultValues();
		} 


        /// <summary>
        /// construction from serialization
        /// </summary>
        /// <param name="info">the serialization info</param>
        /// <param name="context">the streaming context</param>
		public ApplicantCollectionBase(SerializationInfo info, StreamingContext context )
			: base(info, context)
		{ 
			m_sTableName = "PLANAPL";
			KeyColumns.Add(new DBRef("PLANAPL", "APPLANAPLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			// init of default values is done by code gen tools
			SetDefaultValues();
		}
        

		#endregion

		#region Component

        protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.Applicant";
			}
		}

		#endregion

		#region Properties
		#region APPLANAPLKEY

		public virtual int ApplicantKey
		{
			get
			{
				return _applicantBaseData.APPLANAPLKEY;
			}
			set
			{
				bool bNotify = false, bNotify2 = false;
				
				if (_applicantBaseData.APPLANAPLKEY != value)
				{
					_applicantBaseData.SetDirty("APPLANAPLKEY");
					bNotify2 = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				
				if (Component.IsEmptyValue(value) == true)
				{
				    _applicantBaseData.SetNull("APPLANAPLKEY");
				    _applicantBaseData.APPLANAPLKEY = NullDefault.IntDefault;
				}
				else
				{
				    _applicantBaseData.SetNotNull("APPLANAPLKEY");
				    _applicantBaseData.APPLANAPLKEY = value;
				}
				
				if (bNotify)
					NotifyParent();
				
				if( bNotify2 )
					InternalOnPropertyChanged( "APPLANAPLKEY", _applicantBaseData.APPLANAPLKEY);
			}
		}
		
		#endregion

		#region CAPACITY

        /// <summary>
        /// capacity of applicant
        /// </summary>
		public virtual string Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();

				return _applicantBaseData.CAPACITY;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();

				bool bNotify = false;
				
				if (_applicantBaseData.CAPACITY != value)
				{
					_applicantBaseData.SetDirty("CAPACITY");
					bNotify = true;
				}
				
				if (Component.IsEmptyValue(value) == true)
				{
				    _applicantBaseData.SetNull("CAPACITY");
				    _applicantBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
				    _applicantBaseData.SetNotNull("CAPACITY");
				    _applicantBaseData.CAPACITY = value;
				}
				
				if( bNotify )
					InternalOnPropertyChanged( "CAPACITY", _applicantBaseData.CAPACITY);
			}
		}
		
		#endregion

		#region CNTCTKEY

		public virtual int Contact
		{
			get
			{
				if (CanAutoLoad("CNTCTKEY"))
					LoadByKey();

				return _applicantBaseData.CNTCTKEY;
			}
			set
			{
				if (CanAutoLoad("CNTCTKEY"))
					LoadByKey();

				bool bNotify = false;
				
				if (_applicantBaseData.CNTCTKEY != value)
				{
					_applicantBaseData.SetDirty("CNTCTKEY");
					bNotify = true;
				}
				
				if (Component.IsEmptyValue(value) == true)
				{
				    _applicantBaseData.SetNull("CNTCTKEY");
				    _applicantBaseData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
				    _applicantBaseData.SetNotNull("CNTCTKEY");
				    _applicantBaseData.CNTCTKEY = value;
				}
				
				if( bNotify )
					InternalOnPropertyChanged( "CNTCTKEY", _applicantBaseData.CNTCTKEY);
			}
		}
		
		#endregion

		#region APPLANKEY

		public virtual int PlanningApplication
		{
			get
			{
				if (CanAutoLoad("APPLANKEY"))
					LoadByKey();

				return _applicantBaseData.APPLANKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY"))
					LoadByKey();

				bool bNotify = false;
				
				if (_applicantBaseData.APPLANKEY != value)
				{
					_applicantBaseData.SetDirty("APPLANKEY");
					bNotify = true;
				}
				
				if (Component.IsEmptyValue(value) == true)
				{
				    _applicantBaseData.SetNull("APPLANKEY");
				    _applicantBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
				    _applicantBaseData.SetNotNull("APPLANKEY");
				    _applicantBaseData.APPLANKEY = value;
				}
				
				if( bNotify )
					InternalOnPropertyChanged( "APPLANKEY", _applicantBaseData.APPLANKEY);
			}
		}
		
		#endregion

		#endregion

		#region Non-Property Methods
		/// <summary>
		/// Returns the name of the license that must be purchased to allow business objects of this type to be used
		/// </summary>
		public override string SystemLicense { get { return "CDR Planning"; } }

		[BoAttributes.ClientVisibility(BoAttributes.ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_applicantBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object objectValue = null;

			switch(name.ToUpper())
			{
				case "APPLANAPLKEY":
					objectValue = _applicantBaseData.APPLANAPLKEY;
					break;
				case "APPLANKEY":
					if( CanAutoLoad(name) )
						LoadByKey();
					
					objectValue = _applicantBaseData.APPLANKEY;
					break;
				case "CAPACITY":
					if( CanAutoLoad(name) )
						LoadByKey();
					
					objectValue = _applicantBaseData.CAPACITY;
					break;
				case "CNTCTKEY":
					if( CanAutoLoad(name) )
						LoadByKey();
					
					objectValue = _applicantBaseData.CNTCTKEY;
					break;

				default:
					objectValue = base.GetDataValue(name);
					break;
			}

			return objectValue;
		}

        /// <summary>
        /// Gets the schema table that represtents this data
        /// </summary>
        /// <param name="oTable">the schema to return</param>
        /// <returns>a Result object indicating success or failure</returns>
		
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicantBase.GetSchemaTable(out oTable);
		}
		
        /// <summary>
        /// Gets the schema table that represtents this data
        /// </summary>
        /// <param name="oTable">the schema to return</param>
        /// <returns>a Result object indicating success or failure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicantBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets a data value
        /// </summary>
        /// <param name="name">Name of the property</param>
        /// <param name="value">value to set it to</param>
        /// <returns>A Result object indicating success or failure</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			
			switch(name.ToUpper())
			{
				case "APPLANAPLKEY":
					if(value is System.Int32)
					{
						if((int)value != _applicantBaseData.APPLANAPLKEY)
						{
							_applicantBaseData.SetDirty("APPLANAPLKEY");
							IsValid = false;
							IsLoaded = false;
							_applicantBaseData.APPLANAPLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged( "APPLANAPLKEY", _applicantBaseData.APPLANAPLKEY);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APPLANAPLKEY");
						}
						else
						{
						    _applicantBaseData.SetNotNull("APPLANAPLKEY");
						}
					}
					else
					{
						oRes = new Result(28011, dfdError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APPLANKEY":
					if( CanAutoLoad(name) )
						LoadByKey();
					
					if(value is System.Int32)
					{
						if((int)value != _applicantBaseData.APPLANKEY)
						{
							_applicantBaseData.SetDirty("APPLANKEY");
							_applicantBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged( "APPLANKEY", _applicantBaseData.APPLANKEY);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APPLANKEY");
						}
						else
						{
						    _applicantBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						oRes = new Result(28011, dfdError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if( CanAutoLoad(name) )
						LoadByKey();
					
					if(value is System.String)
					{
						if((string)value != _applicantBaseData.CAPACITY)
						{
							_applicantBaseData.SetDirty("CAPACITY");
							_applicantBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged( "CAPACITY", _applicantBaseData.CAPACITY);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CAPACITY");
						}
						else
						{
						    _applicantBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						oRes = new Result(28011, dfdError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CNTCTKEY":
					if( CanAutoLoad(name) )
						LoadByKey();
					
					if(value is System.Int32)
					{
						if((int)value != _applicantBaseData.CNTCTKEY)
						{
							_applicantBaseData.SetDirty("CNTCTKEY");
							_applicantBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged( "CNTCTKEY", _applicantBaseData.CNTCTKEY);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CNTCTKEY");
						}
						else
						{
						    _applicantBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						oRes = new Result(28011, dfdError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
					oRes = base.SetDataValue(name, value);
					break;
			}

			return oRes;
		}
        
		public override void SetDefaultValues()
		{
			_applicantBaseData.ADDBY = NullDefault.StringDefault;
			_applicantBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.APLTY = NullDefault.IntDefault;
			_applicantBaseData.APPLANAPLKEY = NullDefault.IntDefault;
			_applicantBaseData.APPLANKEY = NullDefault.IntDefault;
			_applicantBaseData.CAPACITY = NullDefault.StringDefault;
			_applicantBaseData.CNTCTKEY = NullDefault.IntDefault;
			_applicantBaseData.COMMENTS = NullDefault.StringDefault;
			_applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.MODBY = NullDefault.StringDefault;
			_applicantBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.PRIM = NullDefault.StringDefault;
			_applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
			base.SetDefaultValues();
		}
		#endregion
		
		/////////////////////////////////////////////////////////////////////////////
		/// PUT YOUR CODE IN ABOVE REGION OTHERWISE YOUR CODE WILL BE OVERWRITTEN
		#endregion
	}
}
