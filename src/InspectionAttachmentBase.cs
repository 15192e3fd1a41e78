/*
 * Maps one row of the ATTCHMTPLANINSP link table, whose composite key pairs an attachment key with
 * an inspection key, onto a business component. Column values live in a nested data object; the
 * typed properties, GetDataValue and SetDataValue read and write it, mark columns dirty or null,
 * and raise property-changed notices. The Attachment and Inspection properties keep the two key
 * columns in step with child components obtained through GetChild and SetChild. The validation
 * overrides check that both children are present, carry valid required IDs and exist in the
 * database. Static helpers build the table schema once under a lock and register the two
 * foreign-key relations in a caller-supplied pool.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Core.Attachments;

namespace Welririx.CDR.Planning
{
	/// <summary />
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionAttachmentBase : AttachmentLink, IInspectionAttachmentBase
	{
		/// <summary />
		protected static SchemaTable m_SchemaTable = null;
		/// <summary />
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionAttachmentBaseData : ComponentData<InspectionAttachmentBaseData>
		{
			/// <summary />
			public string @ADDBY;

			/// <summary />
			public System.DateTime @ADDDTTM;

			/// <summary />
			public int @APPLANINSPKEY;

			/// <summary />
			public int @ATTCHMTKEY;

			/// <summary />
			public string @DEFATTCHMT;

			/// <summary />
			public string @MODBY;

			/// <summary />
			public System.DateTime @MODDTTM;

			/// <summary />
			public InspectionAttachmentBaseData() : base(7) {}

			/// <summary />
			public override int GetColumnIndex( string name )
			{
				// Matches the name case-insensitively through ToUpper, so name must not be null.
				// Slots 0 to 6 follow the field order and the count of 7 passed to the base
				// constructor. For example, "modby" becomes "MODBY" and returns 5, while an
				// unknown name leaves -1.
				int _idx = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY":
						_idx = 0;
						break;
					case "ADDDTTM":
						_idx = 1;
						break;
					case "APPLANINSPKEY":
						_idx = 2;
						break;
					case "ATTCHMTKEY":
						_idx = 3;
						break;
					case "DEFATTCHMT":
						_idx = 4;
						break;
					case "MODBY":
						_idx = 5;
						break;
					case "MODDTTM":
						_idx = 6;
						break;
				}
				return _idx;
			}

			/// <summary />
			protected override void Copy( InspectionAttachmentBaseData from, InspectionAttachmentBaseData to )
			{
				// Copies all seven fields one by one. The strings are immutable and the int and
				// DateTime fields are value types, so the target keeps no link to mutable state in
				// the source.
				to.@ADDBY = from.@ADDBY;
				to.@ADDDTTM = from.@ADDDTTM;
				to.@APPLANINSPKEY = from.@APPLANINSPKEY;
				to.@ATTCHMTKEY = from.@ATTCHMTKEY;
				to.@DEFATTCHMT = from.@DEFATTCHMT;
				to.@MODBY = from.@MODBY;
				to.@MODDTTM = from.@MODDTTM;
			}
		}

		/// <summary />
		private InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBaseData();

		/// <summary />
		public InspectionAttachmentBase()
		{
			// Registers the table name and the two key columns, ATTCHMTKEY first and then
			// APPLANINSPKEY, the same order the schema uses for PrimaryKeyColl. It then links
			// APPLANINSPKEY to the PLANINSP parent. SetDefaultValues runs last, so all seven data
			// fields start from their defaults.
			m_sTableName = @"ATTCHMTPLANINSP";
			KeyColumns.Add( new DBRef( m_sTableName, @"ATTCHMTKEY" ) );
			KeyColumns.Add( new DBRef( m_sTableName, @"APPLANINSPKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPKEY", @"APPLANINSPKEY", @"PLANINSP" ) );
			SetDefaultValues();
		}

		/// <summary />
		public InspectionAttachmentBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			// Repeats the default constructor's table, key and parent setup after base(info,
			// context). The closing SetDefaultValues call resets the seven data fields.
			m_sTableName = @"ATTCHMTPLANINSP";
			KeyColumns.Add( new DBRef( m_sTableName, @"ATTCHMTKEY" ) );
			KeyColumns.Add( new DBRef( m_sTableName, @"APPLANINSPKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPKEY", @"APPLANINSPKEY", @"PLANINSP" ) );
			SetDefaultValues();
		}

		/// <summary />
		public virtual Welririx.Core.Attachments.IAttachment Attachment
		{
			get
			{
				Result _result1 = null;
				IComponent _comp = null;

				// While the key still holds NullDefault.IntDefault, the getter writes 1 into it
				// and marks the column not null without calling SetDirty. Merely reading
				// Attachment on a fresh component therefore changes its data.
				if ( _inspectionAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault )
				{
					_inspectionAttachmentBaseData.ATTCHMTKEY = 1;
					_inspectionAttachmentBaseData.SetNotNull( @"ATTCHMTKEY" );
				}
				
				// GetChild fills _comp. When the first result's code is 30, the child receives
				// this row's key. Otherwise a returned child pushes its AttachmentKey back into
				// ATTCHMTKEY and raises a property-changed notice, even when the value is the
				// same.
				_result1 = GetChild( @"Welririx.Core.Attachments.Attachment", @"Attachment", ref _comp, true );
				if ( _result1[0].Code == 30 )
				{
					((Welririx.Core.Attachments.IAttachment) _comp).AttachmentKey = _inspectionAttachmentBaseData.ATTCHMTKEY;
				}
				else if ( _comp != null )
				{
					_inspectionAttachmentBaseData.ATTCHMTKEY = ((Welririx.Core.Attachments.IAttachment) _comp).AttachmentKey;
					InternalOnPropertyChanged( @"ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY );
				}
				
				// The result is null when GetChild supplied no component.
				return (Welririx.Core.Attachments.IAttachment) _comp;
			}
			set
			{
				bool _notifyParent = false;
				bool _changed = false;

				// Clearing with null counts as a change only while the key is not the null
				// default; a non-null value counts when its key differs. A change marks the column
				// dirty, clears IsValid and IsLoaded, and later notifies the parent and raises
				// property-changed.
				if ( value == null && _inspectionAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault 
						||
						value != null && _inspectionAttachmentBaseData.ATTCHMTKEY != value.AttachmentKey )
				{
					_inspectionAttachmentBaseData.SetDirty( @"ATTCHMTKEY" );
					_changed = true;
					IsValid = false;
					IsLoaded = false;
					_notifyParent = true;
				}

				// A null value, or one whose AttachmentKey is 0, removes the child and stores 1.
				// For example, assigning null while the key is 42 marks it dirty, removes the
				// child, stores 1, notifies the parent and raises the notice with 1.
				if ( value == null || value.AttachmentKey == 0 )
				{
					RemoveChild( @"Welririx.Core.Attachments.Attachment", @"Attachment" );
					_inspectionAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild( "Welririx.Core.Attachments.Attachment", "Attachment", value );
					_inspectionAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
				}
				_inspectionAttachmentBaseData.SetNotNull( @"ATTCHMTKEY" );

				// Both notifications run after the new key is stored, so they see the final value;
				// the parent is told first.
				if ( _notifyParent )
				{
					NotifyParent();
				}

				if ( _changed )
				{
					InternalOnPropertyChanged( @"ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY );
				}
			}
		}

		/// <summary />
		public virtual Welririx.CDR.Planning.IInspection Inspection
		{
			get
			{
				Result _result1 = null;
				IComponent _comp = null;

				// Follows the same pattern as the Attachment getter, but for APPLANINSPKEY and the
				// child's InspectionKey. An unset key becomes 1 and is marked not null before
				// GetChild runs.
				if ( _inspectionAttachmentBaseData.APPLANINSPKEY == NullDefault.IntDefault )
				{
					_inspectionAttachmentBaseData.APPLANINSPKEY = 1;
					_inspectionAttachmentBaseData.SetNotNull( @"APPLANINSPKEY" );
				}
				
				_result1 = GetChild( @"Welririx.CDR.Planning.Inspection", @"Inspection", ref _comp, true );
				if ( _result1[0].Code == 30 )
				{
					((Welririx.CDR.Planning.IInspection) _comp).InspectionKey = _inspectionAttachmentBaseData.APPLANINSPKEY;
				}
				else if ( _comp != null )
				{
					_inspectionAttachmentBaseData.APPLANINSPKEY = ((Welririx.CDR.Planning.IInspection) _comp).InspectionKey;
					InternalOnPropertyChanged( @"APPLANINSPKEY", _inspectionAttachmentBaseData.APPLANINSPKEY );
				}
				
				return (Welririx.CDR.Planning.IInspection) _comp;
			}
			set
			{
				bool _notifyParent = false;
				bool _changed = false;

				// Uses the same change test as the Attachment setter, applied to InspectionKey.
				// Assigning an inspection whose key is 0 while the stored key is 1 still counts as
				// a change, although 1 is stored again.
				if ( value == null && _inspectionAttachmentBaseData.APPLANINSPKEY != NullDefault.IntDefault 
						||
						value != null && _inspectionAttachmentBaseData.APPLANINSPKEY != value.InspectionKey )
				{
					_inspectionAttachmentBaseData.SetDirty( @"APPLANINSPKEY" );
					_changed = true;
					IsValid = false;
					IsLoaded = false;
					_notifyParent = true;
				}

				// A null value, or a key of 0, removes the child and stores 1; any other value
				// becomes the child and supplies the key.
				if ( value == null || value.InspectionKey == 0 )
				{
					RemoveChild( @"Welririx.CDR.Planning.Inspection", @"Inspection" );
					_inspectionAttachmentBaseData.APPLANINSPKEY = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.Planning.Inspection", "Inspection", value );
					_inspectionAttachmentBaseData.APPLANINSPKEY = value.InspectionKey;
				}
				_inspectionAttachmentBaseData.SetNotNull( @"APPLANINSPKEY" );

				if ( _notifyParent )
				{
					NotifyParent();
				}

				if ( _changed )
				{
					InternalOnPropertyChanged( @"APPLANINSPKEY", _inspectionAttachmentBaseData.APPLANINSPKEY );
				}
			}
		}

		/// <summary />
		public virtual bool IsDefault
		{
			get
			{
				// Loads the row by key first when CanAutoLoad permits. Only the stored text "Y"
				// reads as true, so "N", null or anything else reads as false.
				if ( CanAutoLoad( "DEFATTCHMT" ) )
				{
					LoadByKey();
				}
				return _inspectionAttachmentBaseData.DEFATTCHMT == "Y";
			}
			set
			{
				if ( CanAutoLoad( "DEFATTCHMT" ) )
				{
					LoadByKey();
				}
				bool _changed = false;
				// Compares against the text the bool maps to. For example, with "Y" stored,
				// setting true marks nothing dirty and raises no notice.
				if ( _inspectionAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N") )
				{
					_inspectionAttachmentBaseData.SetDirty( @"DEFATTCHMT" );
					_changed = true;
				}
				// When Component.IsEmptyValue judges the bool empty, the column is flagged null
				// but still holds "N", so the getter returns false.
				if ( Component.IsEmptyValue( value ) )
				{
					_inspectionAttachmentBaseData.SetNull( @"DEFATTCHMT" );
					_inspectionAttachmentBaseData.DEFATTCHMT = "N";
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull( @"DEFATTCHMT" );
					_inspectionAttachmentBaseData.DEFATTCHMT = (value ? "Y" : "N");
				}
				if ( _changed )
				{
					InternalOnPropertyChanged( @"DEFATTCHMT", _inspectionAttachmentBaseData.DEFATTCHMT );
				}
			}
		}

		/// <summary />
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary />
		[ClientVisibility( ClientVisibility.VisibilityLevel.Remote )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the same nested data object that every property and SetDataValue write
				// to, not a separate instance.
				return _inspectionAttachmentBaseData;
			}
		}

		/// <summary />
		protected override Result CheckAllRequired()
		{
			Result _result = Result.Success;
			Result _childResult = Result.Success;

			// Starts from the base checks; each failing child check below adds Critical results to
			// this result instead of stopping early.
			_result = base.CheckAllRequired();

			// Every read of Attachment runs its getter, which can write 1 into an unset key and
			// mark it not null before IsNull("ATTCHMTKEY") is tested.
			if ( Attachment != null )
			{
				_childResult = Attachment.CheckRequiredIDs();
			}

			// _childResult still holds the attachment's CheckRequiredIDs result, or Success when there was
			// no attachment; it is added together with the required-field error so both reach the
			// caller.
			if ( this.Attachment == null || this.Attachment.IsNullRec || this.IsNull("ATTCHMTKEY") || !_childResult.IsSuccess )
			{
				_result = _result.Add( _childResult );
				_result = _result.Add( new Result( 4731002, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", "Attachment","InspectionAttachment") ) );				
			}
			// Checks the inspection the same way, with its own error number and the inspection
			// label in the localized message.
			if ( Inspection != null )
			{
				_childResult = Inspection.CheckRequiredIDs();
			}

			// _childResult is reused from the attachment check when Inspection is null, so a failed
			// attachment result can be added again under the inspection error.
			if ( this.Inspection == null || this.Inspection.IsNullRec || this.IsNull("APPLANINSPKEY") || !_childResult.IsSuccess )
			{
				_result = _result.Add( _childResult );
				_result = _result.Add( new Result( 4731000, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorRequired", "Inspection","InspectionAttachment") ) );				
			}

			return _result;
		}

		/// <summary />
		protected override Result CheckChildrenInDatabase()
		{
			Result _result = Result.Success;
			Result _childResult = Result.Success;

			// For each child that is present, a failed CheckInDatabase adds an invalid-record
			// error plus the child's own result. Otherwise, a dirty key whose loaded child is not
			// effective adds a not-effective error. In the remaining case, the child is
			// reassigned.
			_result = base.CheckChildrenInDatabase();

			if ( Attachment != null )
			{
				_childResult = Attachment.CheckInDatabase();
				if ( !_childResult.IsSuccess )
				{
					_result = _result.Add( new Result( 4731003, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "Attachment") ) );
					_result = _result.Add( _childResult );
				}
				else if ( IsDirty("ATTCHMTKEY") && ! Attachment.IsEffective && Attachment.IsLoaded )
				{
					_result = _result.Add( new Result( 2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "Attachment") ) );
				}
				else
				{
					// Runs the getter and then the setter, which stores the child's AttachmentKey
					// into ATTCHMTKEY again. When the keys already match, nothing is marked dirty
					// and no notice is raised, though SetChild and SetNotNull still run.
					Attachment = Attachment;
				}
			}

			if ( this.Inspection != null )
			{
				_childResult = Inspection.CheckInDatabase();
				if ( !_childResult.IsSuccess )
				{
					_result = _result.Add( new Result( 4731001, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "Inspection") ) );
					_result = _result.Add( _childResult );
				}
				else if ( IsDirty("APPLANINSPKEY") && ! Inspection.IsEffective && Inspection.IsLoaded )
				{
					// Mirrors the attachment branch, with the same not-effective error number and
					// the inspection label.
					_result = _result.Add( new Result( 2029, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorNotEffective", "Inspection") ) );
				}
				else
				{
					// Reassigns through the Inspection setter so APPLANINSPKEY is stored again
					// from the child's InspectionKey.
					Inspection = Inspection;
				}
			}

			return _result;
		}

		/// <summary />
		public override object GetDataValue( string name )
		{
			object _value = null;

			// Matches names case-insensitively. Non-key columns call LoadByKey first when
			// CanAutoLoad allows, while the two key columns are returned with no load attempt. Int
			// and DateTime values come back boxed.
			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					_value = _inspectionAttachmentBaseData.ADDBY;
				}
				break;
				case "ADDDTTM":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					_value = _inspectionAttachmentBaseData.ADDDTTM;
				}
				break;
				case "APPLANINSPKEY":
				{
					_value = _inspectionAttachmentBaseData.APPLANINSPKEY;
				}
				break;
				case "ATTCHMTKEY":
				{
					_value = _inspectionAttachmentBaseData.ATTCHMTKEY;
				}
				break;
				case "DEFATTCHMT":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					_value = _inspectionAttachmentBaseData.DEFATTCHMT;
				}
				break;
				case "MODBY":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					_value = _inspectionAttachmentBaseData.MODBY;
				}
				break;
				case "MODDTTM":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					_value = _inspectionAttachmentBaseData.MODDTTM;
				}
				break;
				default:
					// Names that are not among the seven columns go to the base component.
					_value = base.GetDataValue( name );
					break;
			}

			return _value;
		}

		/// <summary />
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result _result = Result.Success;
			// Each relation is added only when its pool key is absent, so repeated calls add
			// nothing new. The pool keys end in "1" but the Name values do not, so lookups must
			// use the pool key.
			if ( ! oFKRelationships.ContainsKey( "FK_ATTCHMTPLANINSP_ATTCHMTKEY1" ) )
			{
				CRelation _R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1 = new CRelation();
				_R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1.Name = "FK_ATTCHMTPLANINSP_ATTCHMTKEY";
				_R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1.FromProdFamAndTable = "CDR.Planning.ATTCHMTPLANINSP";
				_R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1.FromKey = "ATTCHMTKEY";
				_R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				_R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1.ToKey = "ATTCHMTKEY";
				_R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1.CommonID = "InspectionAttachments";
				oFKRelationships.Add( "FK_ATTCHMTPLANINSP_ATTCHMTKEY1", _R_FK_ATTCHMTPLANINSP_ATTCHMTKEY1 );
			}			if ( ! oFKRelationships.ContainsKey( "FK_ATTCHMTPLANINSP_PLANINSPKEY1" ) )
			{
				// The second relation ties APPLANINSPKEY to the PLANINSP table under the same
				// CommonID as the attachment relation.
				CRelation _R_FK_ATTCHMTPLANINSP_PLANINSPKEY1 = new CRelation();
				_R_FK_ATTCHMTPLANINSP_PLANINSPKEY1.Name = "FK_ATTCHMTPLANINSP_PLANINSPKEY";
				_R_FK_ATTCHMTPLANINSP_PLANINSPKEY1.FromProdFamAndTable = "CDR.Planning.ATTCHMTPLANINSP";
				_R_FK_ATTCHMTPLANINSP_PLANINSPKEY1.FromKey = "APPLANINSPKEY";
				_R_FK_ATTCHMTPLANINSP_PLANINSPKEY1.ToProdFamAndTable = "CDR.Planning.PLANINSP";
				_R_FK_ATTCHMTPLANINSP_PLANINSPKEY1.ToKey = "APPLANINSPKEY";
				_R_FK_ATTCHMTPLANINSP_PLANINSPKEY1.CommonID = "InspectionAttachments";
				oFKRelationships.Add( "FK_ATTCHMTPLANINSP_PLANINSPKEY1", _R_FK_ATTCHMTPLANINSP_PLANINSPKEY1 );
			}			return _result;
		}

		/// <summary>
		/// Lock object that guards the one-time build of the shared static schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary />
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result _result = Result.Success;

			// Uses a double null check. The outer test skips the lock once the table exists, and
			// the inner test stops a thread that waited on the lock from building a second table.
			if ( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if ( m_SchemaTable == null )
					{
						// Columns are added in the order ADDBY, ADDDTTM, ATTCHMTKEY,
						// APPLANINSPKEY, DEFATTCHMT, MODBY, MODDTTM; only the two key columns
						// enter PrimaryKeyColl.
						SchemaTable _t = new SchemaTable();
						_t.Name = @"ATTCHMTPLANINSP";
						_t.Owner = @"CDR_Planning";
						_t.CommonID = @"InspectionAttachment";
						_t.ProductFamily = @"CDR.Planning";
						_t.HasNullRec = false;
						_t.Moniker = @"Welririx.CDR.Planning.InspectionAttachment";
						// The table is flagged as a link table.
						_t.TableType = TableType.Link;
						SchemaColumn _c;
						_c = new SchemaColumn();
						_c.Name = @"ADDBY";
						_c.CommonID = @"AddedBy";
						_c.DataType = @"V";
						_c.ParentObject = _t;
						// Lengths and search orders are parsed from string literals with
						// Convert.ToInt16; for example, "30" gives a short of 30.
						_c.Length = System.Convert.ToInt16( @"30" );
						_c.UseSearchOrder = System.Convert.ToInt16( @"0" );
						_c.ShowSearchOrder = System.Convert.ToInt16( @"0" );
						_c.DefaultValue = @"";
						_c.HasCheckConstraint = false;
						_t.Columns.Add( "ADDBY", _c );
						_c = new SchemaColumn();
						_c.Name = @"ADDDTTM";
						_c.CommonID = @"AddedDateTime";
						_c.DataType = @"T";
						_c.ParentObject = _t;
						_c.Length = System.Convert.ToInt16( @"0" );
						_c.UseSearchOrder = System.Convert.ToInt16( @"0" );
						_c.ShowSearchOrder = System.Convert.ToInt16( @"0" );
						// The default is stored as the text GETDATE(), a SQL Server function name,
						// and is not evaluated here.
						_c.DefaultValue = @"GETDATE()";
						_c.HasCheckConstraint = false;
						_t.Columns.Add( "ADDDTTM", _c );
						_c = new SchemaColumn();
						_c.Name = @"ATTCHMTKEY";
						_c.CommonID = @"Attachment";
						_c.DataType = @"I";
						_c.ParentObject = _t;
						_c.Length = System.Convert.ToInt16( @"0" );
						_c.UseSearchOrder = System.Convert.ToInt16( @"0" );
						_c.ShowSearchOrder = System.Convert.ToInt16( @"0" );
						_c.DefaultValue = @"";
						_c.HasCheckConstraint = false;
						// The foreign-key fields name the same target table and column as the
						// first relation in GetFKRelationships.
						_c.FKey = @"Core.Attachments.ATTCHMT";
						_c.FKeyAsCommonID = @"Core.Attachments.Attachment";
						_c.FKeyColName = @"ATTCHMTKEY";
						_c.Key = @"PRIMARY";
						_t.PrimaryKeyColl.Add( "ATTCHMTKEY" );
						_t.Columns.Add( "ATTCHMTKEY", _c );
						_c = new SchemaColumn();
						_c.Name = @"APPLANINSPKEY";
						_c.CommonID = @"Inspection";
						_c.DataType = @"I";
						_c.ParentObject = _t;
						_c.Length = System.Convert.ToInt16( @"0" );
						_c.UseSearchOrder = System.Convert.ToInt16( @"0" );
						_c.ShowSearchOrder = System.Convert.ToInt16( @"0" );
						_c.DefaultValue = @"";
						_c.HasCheckConstraint = false;
						// Points at the same PLANINSP table and APPLANINSPKEY column as the parent
						// linkage set up in the constructors.
						_c.FKey = @"CDR.Planning.PLANINSP";
						_c.FKeyAsCommonID = @"CDR.Planning.Inspection";
						_c.FKeyColName = @"APPLANINSPKEY";
						_c.Key = @"PRIMARY";
						_t.PrimaryKeyColl.Add( "APPLANINSPKEY" );
						_t.Columns.Add( "APPLANINSPKEY", _c );
						_c = new SchemaColumn();
						_c.Name = @"DEFATTCHMT";
						_c.CommonID = @"IsDefault";
						_c.DataType = @"V";
						_c.ParentObject = _t;
						_c.Length = System.Convert.ToInt16( @"1" );
						_c.UseSearchOrder = System.Convert.ToInt16( @"0" );
						_c.ShowSearchOrder = System.Convert.ToInt16( @"0" );
						// The default "N" matches what SetDefaultValues stores and what the
						// IsDefault setter writes for false.
						_c.DefaultValue = @"N";
						_c.HasCheckConstraint = true;
						_t.Columns.Add( "DEFATTCHMT", _c );
						_c = new SchemaColumn();
						_c.Name = @"MODBY";
						_c.CommonID = @"LastModifiedBy";
						_c.DataType = @"V";
						_c.ParentObject = _t;
						_c.Length = System.Convert.ToInt16( @"30" );
						_c.UseSearchOrder = System.Convert.ToInt16( @"0" );
						_c.ShowSearchOrder = System.Convert.ToInt16( @"0" );
						_c.DefaultValue = @"";
						_c.HasCheckConstraint = false;
						_t.Columns.Add( "MODBY", _c );
						_c = new SchemaColumn();
						_c.Name = @"MODDTTM";
						_c.CommonID = @"LastModifiedDateTime";
						_c.DataType = @"T";
						_c.ParentObject = _t;
						_c.Length = System.Convert.ToInt16( @"0" );
						_c.UseSearchOrder = System.Convert.ToInt16( @"0" );
						_c.ShowSearchOrder = System.Convert.ToInt16( @"0" );
						_c.DefaultValue = @"";
						_c.HasCheckConstraint = false;
						_t.Columns.Add( "MODDTTM", _c );
						// The shared field is assigned only after every column is added, so it
						// moves from null straight to a fully built table.
						m_SchemaTable = _t;
					}
				}
			}

			oTable = m_SchemaTable;
			return _result;
		}

		/// <summary />
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			// Returns null for every input.
			return null;
		}

		/// <summary />
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result _result = Result.Success;
			oTable = null;
			// Fetches the shared static table. Parent-class columns are appended through the ref
			// argument only when that step succeeds; otherwise its failed result is returned as it
			// is.
			_result = GetSchemaTable( out oTable );
			if ( _result.IsSuccess )
			{
				_result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return _result;
		}

		/// <summary />
		public override Result SetDataValue( string name, object value )
		{
			Result _result = Result.Success;
			// Each known column checks the runtime type of value with no conversion. A mismatch
			// returns result 28011 with a localized message and leaves the data untouched; for
			// example, passing the string "5" for ATTCHMTKEY fails.
			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					// A null value fails the is test, so it gets the invalid-value result instead
					// of clearing the column.
					if ( value is string )
					{
						if ( (string) value != _inspectionAttachmentBaseData.ADDBY )
						{
							_inspectionAttachmentBaseData.SetDirty( @"ADDBY" );
							_inspectionAttachmentBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged( @"ADDBY", _inspectionAttachmentBaseData.ADDBY );
						}
						// The null flag is set or cleared even when the value equals the stored
						// one, so an equal value can still change the column's null state.
						if ( Component.IsEmptyValue( value ) )
						{
							_inspectionAttachmentBaseData.SetNull( @"ADDBY" );
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull( @"ADDBY" );
						}
					}
					else
					{
						_result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value) ) );
					}
					break;
				}
				case "ADDDTTM":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.DateTime )
					{
						if ( (System.DateTime) value != _inspectionAttachmentBaseData.ADDDTTM )
						{
							_inspectionAttachmentBaseData.SetDirty( @"ADDDTTM" );
							_inspectionAttachmentBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged( @"ADDDTTM", _inspectionAttachmentBaseData.ADDDTTM );
						}
						if ( Component.IsEmptyValue( value ) )
						{
							_inspectionAttachmentBaseData.SetNull( @"ADDDTTM" );
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull( @"ADDDTTM" );
						}
					}
					else
					{
						_result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value) ) );
					}
					break;
				}
				case "APPLANINSPKEY":
				{
					// The key columns skip auto-loading. A changed value also clears IsValid and
					// IsLoaded and notifies the parent, as the typed setters do, but no child
					// component is set or removed here.
					if ( value is int )
					{
						if ( (int) value != _inspectionAttachmentBaseData.APPLANINSPKEY )
						{
							_inspectionAttachmentBaseData.SetDirty( @"APPLANINSPKEY" );
							IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.APPLANINSPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged( @"APPLANINSPKEY", _inspectionAttachmentBaseData.APPLANINSPKEY );
						}
						if ( Component.IsEmptyValue( value ) )
						{
							_inspectionAttachmentBaseData.SetNull( @"APPLANINSPKEY" );
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull( @"APPLANINSPKEY" );
						}
					}
					else
					{
						_result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value) ) );
					}
					break;
				}
				case "ATTCHMTKEY":
				{
					// Same handling as APPLANINSPKEY, applied to the attachment key.
					if ( value is int )
					{
						if ( (int) value != _inspectionAttachmentBaseData.ATTCHMTKEY )
						{
							_inspectionAttachmentBaseData.SetDirty( @"ATTCHMTKEY" );
							IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.ATTCHMTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged( @"ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY );
						}
						if ( Component.IsEmptyValue( value ) )
						{
							_inspectionAttachmentBaseData.SetNull( @"ATTCHMTKEY" );
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull( @"ATTCHMTKEY" );
						}
					}
					else
					{
						_result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value) ) );
					}
					break;
				}
				case "DEFATTCHMT":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is string )
					{
						// Any string is accepted here, not just "Y" or "N", unlike the IsDefault
						// setter, which only writes those two.
						if ( (string) value != _inspectionAttachmentBaseData.DEFATTCHMT )
						{
							_inspectionAttachmentBaseData.SetDirty( @"DEFATTCHMT" );
							_inspectionAttachmentBaseData.DEFATTCHMT = (string) value;
							InternalOnPropertyChanged( @"DEFATTCHMT", _inspectionAttachmentBaseData.DEFATTCHMT );
						}
						if ( Component.IsEmptyValue( value ) )
						{
							_inspectionAttachmentBaseData.SetNull( @"DEFATTCHMT" );
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull( @"DEFATTCHMT" );
						}
					}
					else
					{
						_result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value) ) );
					}
					break;
				}
				case "MODBY":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is string )
					{
						if ( (string) value != _inspectionAttachmentBaseData.MODBY )
						{
							_inspectionAttachmentBaseData.SetDirty( @"MODBY" );
							_inspectionAttachmentBaseData.MODBY = (string) value;
							InternalOnPropertyChanged( @"MODBY", _inspectionAttachmentBaseData.MODBY );
						}
						if ( Component.IsEmptyValue( value ) )
						{
							_inspectionAttachmentBaseData.SetNull( @"MODBY" );
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull( @"MODBY" );
						}
					}
					else
					{
						_result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value) ) );
					}
					break;
				}
				case "MODDTTM":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.DateTime )
					{
						if ( (System.DateTime) value != _inspectionAttachmentBaseData.MODDTTM )
						{
							_inspectionAttachmentBaseData.SetDirty( @"MODDTTM" );
							_inspectionAttachmentBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged( @"MODDTTM", _inspectionAttachmentBaseData.MODDTTM );
						}
						if ( Component.IsEmptyValue( value ) )
						{
							_inspectionAttachmentBaseData.SetNull( @"MODDTTM" );
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull( @"MODDTTM" );
						}
					}
					else
					{
						_result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value) ) );
					}
					break;
				}
				default:
				{
					// Other names are passed to the base component, whose result is returned
					// unchanged.
					_result = base.SetDataValue( name, value );
					break;
				}
			}
			return _result;
		}

		/// <summary />
		public override void SetDefaultValues()
		{
			// Resets six fields to their NullDefault values and DEFATTCHMT to "N". No SetDirty or
			// SetNull call happens here, and the base reset runs last.
			_inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.APPLANINSPKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT = "N";
			_inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
