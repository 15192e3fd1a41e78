using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

// ReSharper disable CheckNamespace
namespace Welririx.CDR.Planning
// ReSharper restore CheckNamespace
{
	///<summary>
	/// This class represents a collection component for ReviewTypeGroupLink
	///</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeGroupLinkCollectionBase : LinkComponentCollection, IReviewTypeGroupLinkCollectionBase
	{
		///<summary>
		/// The data that is represented in a validatable object
		///</summary>
		private ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData();
		#region Constructors

		///<summary>
		///</summary>
		public ReviewTypeGroupLinkCollectionBase()
		{
			// Table name
			m_sTableName = "PLANREVTYPEGRPLINK";
			 
			// Primary Key(s)
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			 
			// Parents
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));
			 
			SetDefaultValues();
		}

		///<summary>
		///</summary>
		public ReviewTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Table name
			m_sTableName = "PLANREVTYPEGRPLINK";
			 
			// Primary Key(s)
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			 
			// Parents
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));
			 
			SetDefaultValues();
		}


		#endregion

		///<summary>
		///The moniker to narrow down the type of child component to be added to the collection. Must be overridden in inheriting classes.
		///</summary>
		protected override string ChildMoniker
		{ 
			get { return "Welririx.CDR.Planning.ReviewTypeGroupLink"; } 
		}

		///<summary>
		/// This property represents the underlying field in the PLANREVTYPEGRPLINK object
		///</summary>
		public virtual int FilterGroup
		{
			get 
			{ 
				return _reviewTypeGroupLinkBaseData.FILTERGRP; 
			}
			set 
			{
				var bOnChanged = false;
				var bOnPropertyChanged = false;
				if (_reviewTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bOnPropertyChanged = true;

					IsValid = false;
					IsLoaded = false;

					bOnChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = value;
				}
			
				if (bOnChanged)
				{
					NotifyParent();
				}

				if (bOnPropertyChanged)
				{
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		///<summary>
		/// This property represents the underlying field in the PLANREVTYPEGRPLINK object
		///</summary>
		public virtual int ReviewType
		{
			get 
			{ 
				return _reviewTypeGroupLinkBaseData.REVTYPE; 
			}
			set 
			{
				var bOnChanged = false;
				var bOnPropertyChanged = false;
				if (_reviewTypeGroupLinkBaseData.REVTYPE != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					bOnPropertyChanged = true;

					IsValid = false;
					IsLoaded = false;

					bOnChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = value;
				}
			
				if (bOnChanged)
				{
					NotifyParent();
				}

				if (bOnPropertyChanged)
				{
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
				}
			}
		}
		#region Helper Properties

		/// <summary>
		/// Helper Property to return the system this component belongs to
		/// </summary>
		public override string SystemLicense
		{
			get 
			{ return "CDR Planning"; }
		}

		#endregion // Helper Properties
		#region Methods

		///<summary>
		/// Returns the underlying data
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VISIBILITY_LEVEL_CHILD_ONLY)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewTypeGroupLinkBaseData; }
		}

		///<summary>
		/// Used for databinding or anywhere you have a string with the property name and need to retrieve a value
		///</summary>
		///<returns>Return an object containing the value requested, or null if the value doesn't exist</returns>
		public override object GetDataValue(string name)
		{
			object oRetVal = null;

			switch (name.ToUpper())
			{
				case "FILTERGRP":
					oRetVal = _reviewTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "REVTYPE":
					oRetVal = _reviewTypeGroupLinkBaseData.REVTYPE;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}

			return oRetVal;
		}

		///<summary>
		/// A static method that returns a SchemaTable object
		///</summary>
		///<returns>A SchemaTable object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Get the SchemaTable
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		///<summary>
		/// Used for databinding or anywhere you have a string with the property name and need to set a value
		///</summary>
		public override Result SetDataValue(string name, object value)
		{
			var oRetVal = Result.Success;

			switch (name.ToUpper())
			{
				case "FILTERGRP":
				{
					if (value is int)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
						
							IsValid = false;
							IsLoaded = false;

							_reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();

							InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
						}

						if (Component.IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						oRetVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,new [] { name , "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "REVTYPE":
				{
					if (value is int)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.REVTYPE)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
						
							IsValid = false;
							IsLoaded = false;

							_reviewTypeGroupLinkBaseData.REVTYPE = (int)value;
							NotifyParent();

							InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
						}
					}
					else
					{
						oRetVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" ,new [] { name , "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				
				default:
					oRetVal = base.SetDataValue(name, value);
					break;
			}

			return oRetVal;
		}

		#region Defaults

		///<summary>
		///Sets the default values in this object
		///</summary>
		public override void SetDefaultValues()
		{ 
			_reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion // Defaults
		#endregion
	}
}
