#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;


#endregion

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Base class for PlanningHearingAttachmentCollectionBase.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningHearingAttachmentCollectionBase : AttachmentLinkCollection, IPlanningHearingAttachmentCollectionBase
	{
		
		#region Internal Member Variables

		private PlanningHearingAttachmentBase.PlanningHearingAttachmentBaseData _planningHearingAttachmentBaseData = new PlanningHearingAttachmentBase.PlanningHearingAttachmentBaseData(); 

		#endregion



		#region Constructors

		
		/// <summary>
		/// Constructor.
		/// </summary>
		public PlanningHearingAttachmentCollectionBase() : base()
		{
			m_sTableName = "ATTCHMTPLANHEAR";
			
			KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ) );
			KeyColumns.Add( new DBRef( m_sTableName, "PLANHEARKEY" ) );
			
			
			
			ParentLinkages.Add( new DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING") );
			SetDefaultValues();
		}

		#endregion

		#region Serialization
		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		public PlanningHearingAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : base( info, context) 
		{
			m_sTableName = "ATTCHMTPLANHEAR";
			
			KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ) );
			KeyColumns.Add( new DBRef( m_sTableName, "PLANHEARKEY" ) );
			
			
			
			ParentLinkages.Add( new DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING") );
			SetDefaultValues();
		}
		#endregion

		#region ChildMoniker
		
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningHearingAttachment"; } }
		
		#endregion
		
		#region Accessor Methods

			
		/// <summary>
		/// Attachment.
		/// </summary>
		public virtual int Attachment 
		{ 
			
			get 
			{
				return _planningHearingAttachmentBaseData.ATTCHMTKEY ;
			}					
			
			set 
			{ 
				bool bNotify = false;
				bool bLinked = false;
				
				if ( _planningHearingAttachmentBaseData.ATTCHMTKEY != value )
				{
					_planningHearingAttachmentBaseData.SetDirty( "ATTCHMTKEY");
					bLinked = true;				
					// Invalidate / unload.
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_planningHearingAttachmentBaseData.SetNull( "ATTCHMTKEY");
					_planningHearingAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault ;
				}
				else
				{
					_planningHearingAttachmentBaseData.SetNotNull( "ATTCHMTKEY");
					_planningHearingAttachmentBaseData.ATTCHMTKEY = value ;
				}
				if(bNotify)
                {
    	            NotifyParent();
                }
				if (bLinked)
				{
					InternalOnPropertyChanged( "ATTCHMTKEY",  _planningHearingAttachmentBaseData.ATTCHMTKEY );
				}		
			}
		}
			
		/// <summary>
		/// PlanningHearing.
		/// </summary>
		public virtual int PlanningHearing 
		{ 
			
			get 
			{
				return _planningHearingAttachmentBaseData.PLANHEARKEY ;
			}					
			
			set 
			{ 
				bool bNotify = false;
				bool bLinked = false;
				
				if ( _planningHearingAttachmentBaseData.PLANHEARKEY != value )
				{
					_planningHearingAttachmentBaseData.SetDirty( "PLANHEARKEY");
					bLinked = true;				
					// Invalidate / unload.
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if ( IsEmptyValue( value ) )
				{
					_planningHearingAttachmentBaseData.SetNull( "PLANHEARKEY");
					_planningHearingAttachmentBaseData.PLANHEARKEY = NullDefault.IntDefault ;
				}
				else
				{
					_planningHearingAttachmentBaseData.SetNotNull( "PLANHEARKEY");
					_planningHearingAttachmentBaseData.PLANHEARKEY = value ;
				}
				if(bNotify)
                {
    	            NotifyParent();
                }
				if (bLinked)
				{
					InternalOnPropertyChanged( "PLANHEARKEY",  _planningHearingAttachmentBaseData.PLANHEARKEY );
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
		#endregion
		
		#region Underlying Data Store Access
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ShowAll)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningHearingAttachmentBaseData;
			}
		}
		
		/// <summary>
		/// GetDataValue:  Get a data value by string (virtual to allow override in custom class)
		/// <param name="name">string</param>
		/// <returns>object value</returns>
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ATTCHMTKEY":
					oValue = _planningHearingAttachmentBaseData.ATTCHMTKEY ;
					break;
				case "PLANHEARKEY":
					oValue = _planningHearingAttachmentBaseData.PLANHEARKEY ;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}
		
		#endregion
        #region Schema Information


		/// <summary>
		/// Returns the schema table.
		/// </summary>
		/// <param name="oTable">Output SchemaTable.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningHearingAttachmentBase.GetSchemaTable(out oTable);
		}


        /// <summary>
		/// Returns the schema table.
		/// </summary>
        /// <param name="oTable">Output SchemaTable.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningHearingAttachmentBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region Instance Management

		
		/// <summary>
		/// SetDataValue:  Set a data value by string (ISetableComponent)
		/// </summary>
		/// <param name="name">string</param>
		/// <param name="value">object</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success; 

			switch (name.ToUpper())
			{

				case "ATTCHMTKEY":
					if ( value is int )
					{
						if ((int)value != _planningHearingAttachmentBaseData.ATTCHMTKEY) 
						{
							_planningHearingAttachmentBaseData.SetDirty( "ATTCHMTKEY");
							// Invalidate / unload.
							IsValid = false;
							IsLoaded = false;
							_planningHearingAttachmentBaseData.ATTCHMTKEY = (int)value ;
            	            NotifyParent();
							InternalOnPropertyChanged( "ATTCHMTKEY", _planningHearingAttachmentBaseData.ATTCHMTKEY );
						}
						if ( IsEmptyValue( value ) )
						{
							_planningHearingAttachmentBaseData.SetNull( "ATTCHMTKEY");
						}
						else
						{
							_planningHearingAttachmentBaseData.SetNotNull( "ATTCHMTKEY");
						}
					}
					else
					{
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PLANHEARKEY":
					if ( value is int )
					{
						if ((int)value != _planningHearingAttachmentBaseData.PLANHEARKEY) 
						{
							_planningHearingAttachmentBaseData.SetDirty( "PLANHEARKEY");
							// Invalidate / unload.
							IsValid = false;
							IsLoaded = false;
							_planningHearingAttachmentBaseData.PLANHEARKEY = (int)value ;
            	            NotifyParent();
							InternalOnPropertyChanged( "PLANHEARKEY", _planningHearingAttachmentBaseData.PLANHEARKEY );
						}
						if ( IsEmptyValue( value ) )
						{
							_planningHearingAttachmentBaseData.SetNull( "PLANHEARKEY");
						}
						else
						{
							_planningHearingAttachmentBaseData.SetNotNull( "PLANHEARKEY");
						}
					}
					else
					{
                        oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult=base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}


		/// <summary>
		/// SetDefaultValues.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningHearingAttachmentBaseData.ADDBY = NullDefault.StringDefault ;
			_planningHearingAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
			_planningHearingAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault ;
			_planningHearingAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault ;
			_planningHearingAttachmentBaseData.MODBY = NullDefault.StringDefault ;
			_planningHearingAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault ;
			_planningHearingAttachmentBaseData.PLANHEARKEY = NullDefault.IntDefault ;
			base.SetDefaultValues();
		}
		#endregion
	}
}
