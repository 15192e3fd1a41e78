using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// BaseClass for Planning - ApplicationEmployeeCollection.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationEmployeeCollectionBase : ComponentCollection, IApplicationEmployeeCollectionBase
	{
		/// <summary>
		/// Accessor for the strongly typed underlying data store.
		/// </summary>
		private ApplicationEmployeeBase.ApplicationEmployeeBaseData _applicationEmployeeBaseData = new ApplicationEmployeeBase.ApplicationEmployeeBaseData();

		/// <summary>
		/// Creates an instance of an ApplicationEmployeeCollection.
		/// <para>The underlying table ("PLANEMP") for this component is the primary table for the collection. The following table is a summary of the foreign keys are linked from parent components:</para>
		/// <list type="table">
		/// <listheader><term>Parent Table</term><description>Keys</description></listheader>
		/// <item><term>PLANAPPL</term><description>APPLANKEY:APPLANKEY</description></item>
		/// </list>
		/// </summary>
		public ApplicationEmployeeCollectionBase() : base()
		{
			//Collection
			m_sTableName = "PLANEMP";

			//DataKeys
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANEMPKEY"));

			//Parent Linkages
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			this.SetDefaultValues();
		}

		/// <summary>
		/// Creates an ApplicationEmployeeCollection from serialization.		
		/// </summary>
		/// <param name="info" />
		/// <param name="context" />
		/// <exception cref="System.ArgumentNullException">
		///		<list type="bullet">
		///			<item>
		///				<description>
		///					When <paramref>info</paramref> is a null reference (<b>Nothing</b> in Visual Basic) or does not contain all fields serialized by <see cref="GetObjectData(SerializationInfo, StreamingContext)" />.
		///				</description>
		///			</item>
		///		</list>
		///	</exception>
		///	<exception cref="System.Runtime.Serialization.SerializationException">
		///		<list type="bullet">
		///			<item>
		///				<description>
		///					When <paramref>info</paramref> does not contain any fields corresponding to the CDR.
		///				</description>
		///			</item>
		///		</list>
		///	</exception>
		public ApplicationEmployeeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//Collection
			m_sTableName = "PLANEMP";

			//DataKeys
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANEMPKEY"));

			//Parent Linkages
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			this.SetDefaultValues();
		}

		#region Base Methods

		/// <summary>
		/// Returns the moniker for the child component.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.ApplicationEmployee"; }
		}

		#endregion /* Base Methods */

		#region Properties


		#region ApplicationEmployeeKey

		/// <summary>
		/// ApplicationEmployeeKey
		/// </summary>		
		/// <remarks>
		/// Planning - Application Employee Key
		/// 
		///  This field is a Key Field
		/// </remarks>
		public virtual int ApplicationEmployeeKey
		{
			get
			{
				return _applicationEmployeeBaseData.APPLANEMPKEY;
			}
			set
			{
				bool isDirty = false;
				bool isKeyModified = false;

				if (_applicationEmployeeBaseData.APPLANEMPKEY != value)
				{
					_applicationEmployeeBaseData.SetDirty("APPLANEMPKEY");
					isKeyModified = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isDirty = true;
				}				

				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("APPLANEMPKEY");
					_applicationEmployeeBaseData.APPLANEMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("APPLANEMPKEY");
					_applicationEmployeeBaseData.APPLANEMPKEY = value;
				}

				if (isDirty)
				{
					this.NotifyParent();
				}
				if (isKeyModified)
				{				
					this.InternalOnPropertyChanged("APPLANEMPKEY", _applicationEmployeeBaseData.APPLANEMPKEY);
				}
			}
		}

		#endregion



		#region Capacity

		/// <summary>
		/// Capacity
		/// </summary>		
		/// <value>Max Length = 100</value>
		/// <remarks>
		/// Planning - Capacity 
		/// </remarks>
		public virtual string Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}
				
				return _applicationEmployeeBaseData.CAPACITY;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
				{
					this.LoadByKey();
				}
				
				bool isDirty = false;
				if (_applicationEmployeeBaseData.CAPACITY != value)
				{
					_applicationEmployeeBaseData.SetDirty("CAPACITY");
					isDirty = true;
				}								

				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("CAPACITY");
					_applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("CAPACITY");
					_applicationEmployeeBaseData.CAPACITY = value;
				}

				if (isDirty)
				{
					this.InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
				}
			}
		}

		#endregion



		#region Employee

		/// <summary>
		/// Employee
		/// </summary>		
		/// <value>Max Length = 32</value>
		/// <remarks>
		/// Planning - Assigned Employee ID
		/// </remarks>
		public virtual string Employee
		{
			get
			{
				if (CanAutoLoad("EMPID"))
				{
					this.LoadByKey();
				}
				
				return _applicationEmployeeBaseData.EMPID;
			}
			set
			{
				if (CanAutoLoad("EMPID"))
				{
					this.LoadByKey();
				}
				
				bool isDirty = false;
				if (_applicationEmployeeBaseData.EMPID != value)
				{
					_applicationEmployeeBaseData.SetDirty("EMPID");
					isDirty = true;
				}								

				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("EMPID");
					_applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("EMPID");
					_applicationEmployeeBaseData.EMPID = value;
				}

				if (isDirty)
				{
					this.InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
				}
			}
		}

		#endregion



		#region PlanningApplication

		/// <summary>
		/// PlanningApplication
		/// </summary>		
		/// <remarks>
		/// Planning - Application Key
		/// </remarks>
		public virtual int PlanningApplication
		{
			get
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					this.LoadByKey();
				}
				
				return _applicationEmployeeBaseData.APPLANKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					this.LoadByKey();
				}
				
				bool isDirty = false;
				if (_applicationEmployeeBaseData.APPLANKEY != value)
				{
					_applicationEmployeeBaseData.SetDirty("APPLANKEY");
					isDirty = true;
				}								

				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("APPLANKEY");
					_applicationEmployeeBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("APPLANKEY");
					_applicationEmployeeBaseData.APPLANKEY = value;
				}

				if (isDirty)
				{
					this.InternalOnPropertyChanged("APPLANKEY", _applicationEmployeeBaseData.APPLANKEY);
				}
			}
		}

		#endregion



		#region SystemLicense

		/// <summary>
		/// The software product that this component is associated with.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

		#endregion






		/// <summary>
		/// The underlying data store for this component. This is provided to allow use of this component with the generic business logic API.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return (IComponentData)_applicationEmployeeBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "APPLANEMPKEY":
					value = _applicationEmployeeBaseData.APPLANEMPKEY;
					break;
				
				case "APPLANKEY":
					if (CanAutoLoad(name)) { this.LoadByKey(); }
					value = _applicationEmployeeBaseData.APPLANKEY;
					break;
				
				case "CAPACITY":
					if (CanAutoLoad(name)) { this.LoadByKey(); }
					value = _applicationEmployeeBaseData.CAPACITY;
					break;
				
				case "EMPID":
					if (CanAutoLoad(name)) { this.LoadByKey(); }
					value = _applicationEmployeeBaseData.EMPID;
					break;				
				
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}


		



		/// <summary>
		/// Returns the schema information about this collections properties.
		/// </summary>
		/// <param name="oTable">A reference to a SchemaTable object.</param>		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationEmployeeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema information about this collections properties.
		/// </summary>
		/// <param name="oTable">A reference to a SchemaTable object.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationEmployeeBase.GetSchemaTable(out oTable);
		}



		/// <summary>
		/// Set a certain data field with the specified value.		
		/// </summary>
		/// <param name="name">The name of the data field</param>
		/// <param name="value">The value of the data field.  Note that the data type of this parameter must match the data type of the underlying data field, or else a Result error will be returned.</param>
		/// <returns>A Result object indicating the outcome of this method.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APPLANEMPKEY":
					if (value is Int32)
					{
						if ((int)value != _applicationEmployeeBaseData.APPLANEMPKEY)
						{
							_applicationEmployeeBaseData.SetDirty("APPLANEMPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationEmployeeBaseData.APPLANEMPKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPLANEMPKEY", _applicationEmployeeBaseData.APPLANEMPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("APPLANEMPKEY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("APPLANEMPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
					
				case "APPLANKEY":
					if (CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is Int32)
					{
						if ((int)value != _applicationEmployeeBaseData.APPLANKEY)
						{
							_applicationEmployeeBaseData.SetDirty("APPLANKEY");
							_applicationEmployeeBaseData.APPLANKEY = (int)value;
							this.InternalOnPropertyChanged("APPLANKEY", _applicationEmployeeBaseData.APPLANKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;					
					
				case "CAPACITY":
					if (CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is String)
					{
						if ((string)value != _applicationEmployeeBaseData.CAPACITY)
						{
							_applicationEmployeeBaseData.SetDirty("CAPACITY");
							_applicationEmployeeBaseData.CAPACITY = (string)value;
							this.InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
						}

						if (Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("CAPACITY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;					
					
				case "EMPID":
					if (CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is String)
					{
						if ((string)value != _applicationEmployeeBaseData.EMPID)
						{
							_applicationEmployeeBaseData.SetDirty("EMPID");
							_applicationEmployeeBaseData.EMPID = (string)value;
							this.InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
						}

						if (Component.IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("EMPID");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("EMPID");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;					
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}


		
		/// <summary>
		/// Initializes any properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationEmployeeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.APPLANEMPKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.APPLANKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
			_applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.MODBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		
		#endregion // Properties (+Base)

	}

	#region ApplicationEmployeeCollection

	/// <summary>
	/// This class has been used to encapauate and provide additional member and behaviors pertaining to Planning - ApplicationEmployeeCollection.
	/// You should use this class when working with Planning - ApplicationEmployeeCollection and not the underlying ApplicationEmployeeCollectionBase class.
	/// </summary>	
	[SerializableAttribute()]
	public class ApplicationEmployeeCollection : ApplicationEmployeeCollectionBase, IApplicationEmployeeCollection
	{
		/// <summary>
		/// New constructor that allows object to take advantage of .NET serialization.
		/// </summary>
		/// <param name="info" />
		/// <param name="context" />
		/// <remarks> Required in .NET custom serialization.</remarks>
		///	<exception cref="System.ArgumentNullException">
		///		<list type="bullet">
		///			<item>
		///				<description>
		///					When <paramref>info</paramref> is a null reference (<b>Nothing</b> in Visual Basic) or does not contain all fields serialized by <see cref="GetObjectData(SerializationInfo, StreamingContext)" />.
		///				</description>
		///			</item>
		///		</list>
		///	</exception>
		///	<exception cref="System.Runtime.Serialization.SerializationException">
		///		<list type="bullet">
		///			<item>
		///				<description>
		///					When <paramref>info</paramref> does not contain any fields corresponding to the CDR.
		///				</description>
		///			</item>
		///		</list>
		///	</exception>
		public ApplicationEmployeeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Construction
		}
		/// <summary>
		/// The default constructor.		
		/// </summary>
		public ApplicationEmployeeCollection() : base()
		{
			// Construction
		}			
	}

	#endregion /* ApplicationEmployeeCollection */
}
