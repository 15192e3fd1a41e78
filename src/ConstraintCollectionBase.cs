using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	///<summary>
	///
	///A ConstraintCollectionBase represents all rows from the ConstraintBase database table. A partial implementation of Component Collection that should be passed around in a type-safe manner.  Provides access to the Constraints enclosed in this collection and access to commit changes back to the underlying datastore.
	///Supports the Component Property Behavior by inheriting from ComponentCollection.
	///</summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Civic Tools build 8.4.0.0", "8.4.0.0")]
	public class ConstraintCollectionBase : ComponentCollection, IConstraintCollectionBase
	{
		private ConstraintBase.ConstraintBaseData _constraintBaseData = new ConstraintBase.ConstraintBaseData();

		public ConstraintCollectionBase()
		{
			m_sTableName = "PLANCONSTRAINTS";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCONSTRAINTSKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			SetDefaultValues();
		}
		
		public ConstraintCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "PLANCONSTRAINTS";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCONSTRAINTSKEY"));
			ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			SetDefaultValues();
		}

		protected override String ChildMoniker
		{
			get { return "Welririx.CDR.Planning.Constraint"; }
		}

		///<summary>
		///
		///Gets or sets the ApplicationTypeKey column of the ConstraintBase as a int.
		///</summary>
		public virtual int ApplicationTypeKey
		{
			get
			{
				if (CanAutoLoad("APTYPEKEY"))
				{
					LoadByKey();
				}
				return _constraintBaseData.APTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APTYPEKEY"))
				{
					LoadByKey();
				}
				bool	bChanged = false;
				if (_constraintBaseData.APTYPEKEY != value)
				{
					_constraintBaseData.SetDirty("APTYPEKEY");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("APTYPEKEY");
		                        _constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("APTYPEKEY");
					_constraintBaseData.APTYPEKEY = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
				}
			}
		}

		///<summary>
		///
		///Gets or sets the ConstraintKey column of the ConstraintBase as a int.
		///</summary>
		public virtual int ConstraintKey
		{
			get
			{
				return _constraintBaseData.PLANCONSTRAINTSKEY;
			}
			set
			{
				bool	bChanged = false;
				bool	bKeyChanged = false;
				if (_constraintBaseData.PLANCONSTRAINTSKEY != value)
				{
					_constraintBaseData.SetDirty("PLANCONSTRAINTSKEY");
					bKeyChanged = true;

					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("PLANCONSTRAINTSKEY");
		                        _constraintBaseData.PLANCONSTRAINTSKEY = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("PLANCONSTRAINTSKEY");
					_constraintBaseData.PLANCONSTRAINTSKEY = value;
				}

				if (bChanged)
				{
					NotifyParent();
				}

				if (bKeyChanged)
				{
					InternalOnPropertyChanged("PLANCONSTRAINTSKEY", _constraintBaseData.PLANCONSTRAINTSKEY);
				}
			}
		}

		///<summary>
		///
		///Gets or sets the Milestone column of the ConstraintBase as a int.
		///</summary>
		public virtual int Milestone
		{
			get
			{
				if (CanAutoLoad("MILESTONE"))
				{
					LoadByKey();
				}
				return _constraintBaseData.MILESTONE;
			}
			set
			{
				if (CanAutoLoad("MILESTONE"))
				{
					LoadByKey();
				}
				bool	bChanged = false;
				if (_constraintBaseData.MILESTONE != value)
				{
					_constraintBaseData.SetDirty("MILESTONE");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("MILESTONE");
		                        _constraintBaseData.MILESTONE = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("MILESTONE");
					_constraintBaseData.MILESTONE = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
				}
			}
		}

		public override string SystemLicense { get { return "CDR Planning"; } }

		///<summary>
		///
		///Returns the underlying data store for this component.
		///</summary>
		///<exception cref="Welririx.Core.Security.SecurityException">Client attempts to get value determined by ClientVisibility attribute.</exception>
		[ClientVisibility(ClientVisibility.VisibilityLevel.HideFromClient)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _constraintBaseData;
			}
		}

		///<summary>
		///Returns the value in the underlying datastore of the given property.  This allows the property name to be determined at run-time.
		///Name of the property to retrieve as an IComponent
		///</summary>
		///<returns>The object in the datastore for the given property.</returns>
		public override object GetDataValue(string name)
		{
			object	oValue = null;

			switch(name.ToUpper())
			{
				case "APTYPEKEY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _constraintBaseData.APTYPEKEY;
						break;

				case "MILESTONE":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _constraintBaseData.MILESTONE;
						break;

				case "PLANCONSTRAINTSKEY":
						oValue = _constraintBaseData.PLANCONSTRAINTSKEY;
						break;

				default:
						oValue = base.GetDataValue(name);
						break;
			}
			return oValue;
		}

		///<summary>
		///
		///Updates the correct field in the Component. This method does not perform any validation.
		///Specifies the component to set the value on.
		///The value to set.
		///Attempts to set a field that cannot be null to null.
		///</summary>	
		///<exception cref="Welririx.Core.Security.SecurityException">Client attempts to set value determined by ClientVisibility attribute.</exception>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "APTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();	
					}
					if (value is int)
					{
						if ((int)value != _constraintBaseData.APTYPEKEY)
						{
							_constraintBaseData.SetDirty("APTYPEKEY");
							_constraintBaseData.APTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("APTYPEKEY");
						}
						else
						{
							_constraintBaseData.SetNotNull("APTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "MILESTONE":
					if (CanAutoLoad(name))
					{
						LoadByKey();	
					}
					if (value is int)
					{
						if ((int)value != _constraintBaseData.MILESTONE)
						{
							_constraintBaseData.SetDirty("MILESTONE");
							_constraintBaseData.MILESTONE = (int)value;
							InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
						}
						if (Component.IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("MILESTONE");
						}
						else
						{
							_constraintBaseData.SetNotNull("MILESTONE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "PLANCONSTRAINTSKEY":
					if (value is int)
					{
						if ((int)value != _constraintBaseData.PLANCONSTRAINTSKEY)
						{
							_constraintBaseData.SetDirty("PLANCONSTRAINTSKEY");
							IsValid = false;
							IsLoaded = false;
							_constraintBaseData.PLANCONSTRAINTSKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANCONSTRAINTSKEY", (int)value);
						}
						if (Component.IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("PLANCONSTRAINTSKEY");
						}
						else
						{
							_constraintBaseData.SetNotNull("PLANCONSTRAINTSKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
	
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConstraintBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConstraintBase.GetSchemaTable(out oTable);
		}

		///<summary>
		///Resets all of the fields of the underlying data store to their default values.
		///</summary>
		public override void SetDefaultValues()
		{
			_constraintBaseData.ADDBY = NullDefault.StringDefault;
			_constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
			_constraintBaseData.MILESTONE = NullDefault.IntDefault;
			_constraintBaseData.MODBY = NullDefault.StringDefault;
			_constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.PLANCONSTRAINTSKEY = NullDefault.IntDefault;
			_constraintBaseData.SETTING = 1;
			base.SetDefaultValues();
		}
	}
}
