using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// <para>
	/// The component class <b>PlanningConditionBase</b> implements 
    /// the base class for component <see cref="PlanningCondition" />.
	/// Every component has two identifiers. The CommonID
	/// value is used by both client and server to identify a component and 
	/// remains unchanged in all locations. The MonikerID is used by the
	/// .Net client to instantiate new component objects. It contains 
	/// the Assembly and Class used to create new objects.
	/// </para>
	/// <para>
	/// <b>MonikerID:</b> Welririx.CDR.Planning.PlanningCondition<br />
	/// <b>CommonID:</b> PlanningCondition<br />
	///	<b>Version:</b> 1.0<br />
	///	<b>SchemaName:</b> PLANPLCOND<br />
	///	<b>Owner:</b> CDR_Planning<br />
	///	<b>SEQID:</b> 1<br />
	/// </para>
	/// <para>
    /// <b>Description:</b> The PlanningCondition table is used to capture the transactional
    /// details of a set of conditions for a specific project or entitlement.
	/// </para>
	/// </summary>
	///<remarks>
	///<para>
	/// <b>Inherited from class Welririx.Core.Business.Component (in class UnderlyingDataStore)</b><br /><br/>
	///<em>ADDBY</em>: A required text field (length = 30). Indicates the person or process that added the row.<br />Default Value: ""<br>Default function when client created: <i>User-defined value supplied when inserting the row</i><br>Default function when batch created: <i>User-defined value supplied when inserting the row</i><br><em>ADDDTTM</em>: A required time stamp field. Indicates when the row was added.<br />Default Value: "GETDATE()"<br>Default function when client created: <i>The operating system date and time when the row is inserted</i><br>Default function when batch created: <i>The operating system date and time when the row is inserted</i><br><em>MODBY</em>: A required text field (length = 30). Indicates who or what process last modified the row.<br />Default Value: ""<br>Default function when client created: <i>User-defined value supplied when inserting the row</i><br>Default function when batch created: <i>User-defined value supplied when inserting the row</i><br><em>MODDTTM</em>: A required time stamp field. Indicates when the row was last modified.<br />Default Value: ""<br>Default function when client created: <i>User-defined value supplied when inserting the row</i><br>Default function when batch created: <i>User-defined value supplied when inserting the row</i><br><em>Miscellaneous</em>: The schema column named TXNNO is not reproduced in the component class as the component object assigns it automatically behind the scenes.<br />
	///</para>
	///<para>
	/// <b>Inherited from class Welririx.Core.Business.ChildComponent (in class UnderlyingDataStore)</b><br /><br/>
	///<em>Miscellaneous</em>: No direct usage of ChildComponent in component<br />
	///</para>
	///<para>
	/// <b></b><br /><br/>
	///<em>APPLANPLCONDKEY</em>: A required field. Indicates the system-assigned unique identifier of a particular planning condition.<br />Default Value: ""<br>Default function when client created: <i>A new unique value is generated when the row is inserted</i><br>Default function when batch created: <i>A new unique value is generated when the row is inserted</i><br><em>AUTOSTATUSFRMKEY</em>: An optional field. Indicates the system-assigned unique identifier of a planning autostatus formula.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>BLDGAUTOSTATUSFRMKEY</em>: An optional field. Indicates the system-assigned unique identifier of a plannng bldg autostatus formula.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>COMMENTS</em>: An optional memo field (length = 2000). Comments about users planning condition.<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>CONDTEXT</em>: An optional memo field (length = 2000). Text/Rule associated with the planning condition.<br />Default Value: ""<br>Default function when client created: <i>Set to "" when row is inserted</i><br>Default function when batch created: <i>Set to "" when row is inserted</i><br><em>CONDTEXTCHANGED</em>: An optional text field (length = 1). Indicator that the condition text has changedfrom original.<br />Default Value: "N"<br>Default function when client created: <i>"N"</i><br>Default function when batch created: <i>"N"</i><br><em>CONDTITLE</em>: A required text field (length = 300). Title of the planning condition.<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>CONDTYPE</em>: A required list field. Condition Type<br />Default Value: "1"<br>Default function when client created: <i>Condition Type- A select list box that provides the values Standard and Required to end users for data entry.</i><br>Default function when batch created: <i>Condition Type- A select list box that provides the values Standard and Required to end users for data entry.</i><br><em>DEFFERREDMILESTONE</em>: An optional field. Indicates the system-assigned unique identifier of a deferred milestone code.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>DEPARTMENT</em>: An optional text field (length = 10). Indicates a unique abbreviation of a department that is associated with a planning condition type.<br />Default Value: " "<br>Default function when client created: <i>Set to " " when row is inserted</i><br>Default function when batch created: <i>Set to " " when row is inserted</i><br><em>EFFDATE</em>: An optional date/time field. Condition effective date'<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>EXPDATE</em>: An optional date/time field. Condition exp date'<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>INHERITRULEKEY</em>: An optional field. Indicates the system-assigned unique identifier of a plannng inherit rule.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>MILESTONEDATE</em>: An optional date/time field. Milestone Date<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>MILESTONERULE</em>: An optional field. Indicates the system-assigned unique identifier of a planning bldg autostatus formula.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>ORIGINAPKEY</em>: An optional field. Indicates the system-assigned unique identifier of the entitlement that the data was originally linked to.<br />Default Value: ""<br>Default function when client created: <i>The active entitlement key when the row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>ORIGINCDRTYPE</em>: An optional smallint field. Indicates the CDR Type of the entitlement to which the data was originally linked.<br />Default Value: "0"<br>Default function when client created: <i>The ProductFamilyFlag of the active entitlement when the row is inserted</i><br>Default function when batch created: <i>Set to 0 when a row is inserted</i><br><em>PARENTAPKEY</em>: An optional field. Indicates the system-assigned unique identifier of a parent app plan.<br />Default Value: ""<br>Default function when client created: <i>The active entitlement key when the row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>PARENTCDRTYPE</em>: An optional decimal field. Indicates the CDR Type of the entitlement that the data was originally added to.<br />Default Value: "0"<br>Default function when client created: <i>The ProductFamilyFlag of the active entitlement when the row is inserted</i><br>Default function when batch created: <i>Set to 0 when a row is inserted</i><br><em>PLANAUTOSTATUSFRMKEY</em>: An optional field. Indicates the system-assigned unique identifier of a planning autostatus formula.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>PLANCONDNO</em>: An optional field. Planning Condition No<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>PLCONDTYPE</em>: An optional field. Indicates the system-assigned unique identifier of a a planning condition type.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>PROJAUTOSTATUSFRMKEY</em>: An optional field. Indicates the system-assigned unique identifier of a planning project autostatus formula.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>APPLANKEY</em>: An optional field. Indicates the system-assigned unique identifier of a particular planning application.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>APPLANSTATUSKEY</em>: An optional field. Indicates the system-assigned unique identifier of a Planning Status.<br />Default Value: "1"<br>Default function when client created: <i>Set to (none) when row is inserted</i><br>Default function when batch created: <i>Set to (none) when row is inserted</i><br><em>COMMENTS_SEARCH</em>: An optional text field (length = 2000). This is a duplicate of the COMMENTS attribute in the plancond table. It is used to search the comments field via the UI only.<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>CONDTEXT_SEARCH</em>: An optional text field (length = 2000). This is a duplicate of the CONDTEXT attribute in the plancond table. It is used to search the conditiontext field via the UI only.<br />Default Value: ""<br>Default function when client created: <i>No default</i><br>Default function when batch created: <i>No default</i><br><em>MODBY</em>: An optional text field (length = 30). Indicates the person or process that last modified the row.<br />Default Value: "user name"<br>Default function when client created: <i>The logged in user name</i><br>Default function when batch created: <i></i><br><em>MODDTTM</em>: An optional time stamp field. Indicates the date and time the row was last modified.<br />Default Value: "GETDATE()"<br>Default function when client created: <i>The system date and time</i><br>Default function when batch created: <i></i><br><em>STATUSBY</em>: An optional text field (length = 30). Indicates the user name of who last updated the planning condition status.<br />Default Value: ""<br>Default function when client created: <i>User name of who last updated the status</i><br>Default function when batch created: <i></i><br><em>STATUSDATE</em>: An optional date/time field. Indicates the date of the last planning condition status update..<br />Default Value: ""<br>Default function when client created: <i>Date of the last status update</i><br>Default function when batch created: <i></i><br>
	///</para>
	///<para>
	/// <b>Inherited from class Welririx.Core.Business.ChildComponent</b><br /><br/>
	///<em>APPLANPLCONDKEY</em>: Indicates the unique identifier.<br>Data is <b>Required</b> and <b>Unique</b>.<br /><b></b><br /><em>PLANCONDNO</em>: Indicates the planning condition number.<br>Data is <b>Unique</b>.<br /><b></b><br /><em>PLANNINGCONDTYPE</em>: A reference to an instance of the related component class PlanningConditionType.<br>Data is <b>Required</b>.<br /><b></b><br />
	///</para>
	///<para>
	/// <b>Events:</b> No component specific events<br />
	///</para>
	///<para>
	/// <b>States:</b> No component specific states<br />
	///</para>
	///<para>
	/// <b>Actions inherited from class Welririx.Core.Business.Component</b><br />
	///<em>AddByFromTable:</em> This method helps to create Component records in bulk in one database call
	///using non-shared Context object, which is passed in as a parameter.<br />
	///<em>Child:</em> Retrieves a child component from the associated component collection if it exists
	/// otherwise instantiates a new child component and returns it.<br />
	///<em>ChildByKey:</em> Retrieves a child component from the associated component collection
	/// that has a given row context otherwise if instantiate it by prompting the user
	/// (only where user interface is active).<br />
	///<em>ChildJustInTime:</em> Retrieves a child component from the associated component collection
	/// that has a given row context otherwise it instantiates it from the database.<br />
	///<em>ChildWithKey:</em> Retrieves a child component with a given key from the associated component collection
	/// otherwise if instantiates the first child it finds by prompting the user
	/// (only where user interface is active).<br />
	///<em>ChildWithKeyJustInTime:</em> Retrieves a child component with a key from the associated component collection
	/// otherwise instantiates the first child from the database.<br />
	///<em>Clear:</em> Clears the Component data back to its default values.<br />
	///<em>ClearKeys:</em> Clears the Key data back to its default values.<br />
	///<em>CollectionByKey:</em> Retrieves a child component collection that has a given row context
	/// otherwise if instantiates it by prompting the user (only where user interface is active).<br />
	///<em>CollectionJustInTime:</em> Retrieves a child component collection that has a given row context
	/// otherwise instantiates it from the database.<br />
	///<em>Copy:</em> Copies the ComponentData from one Component to the current Component.<br />
	///<em>CopyTo:</em> Copies the ComponentData from the current Component into another.<br />
	///<em>Create:</em> Proactively loads the component keys with data if it can, otherwise it sets default values.<br />
	///<em>Delete:</em> Removes a component from the database.<br />
	///<em>DirtyClone:</em> Creates a deep copy of an existing Component using ICloneable.<br />
	///<em>DisableTrigger:</em> Disables all database triggers for the current transction.<br />
	///<em>Equals:</em> Compares if two objects are of the same type with data.<br />
	///<em>GetBaseType:</em> Finds a base type given the name the specific type.<br />
	///<em>GetDataValue:</em> Gets data from a specific column.<br />
	///<em>GetEntityList:</em> Gets a list of components from the database.<br />
	///<em>GetEntityMonikerList:</em> A list of components from the database.<br />
	///<em>GetEntityOrderedList:</em> Gets a, ordered, list of components from the database.<br />
	///<em>GetHashCode:</em> Gets the hash code for the current object.<br />
	///<em>GetInactiveStatusCodes:</em> Gets the inactive status codes for this component.<br />
	///<em>GetOuterXml:</em> Gets the outer-xml of the current state of the collection.<br />
	///<em>GetStatus:</em> Gets the history of modifications made to the object.<br />
	///<em>GetStatusByKey:</em> Gets the history of modifications made a specific object.<br />
	///<em>Insert:</em> Inserts and saves a component's data onto the database.<br />
	///<em>InternalOnPropertyChanged:</em> Notifies interface that a specified property data value in this object has been changed.<br />
	///<em>InvokeAction:</em> Invokes a specific action.<br />
	///<em>IsDataAvailableFromTable:</em> Determines if data is available for this object in a session table file.<br />
	///<em>IsDirty:</em> Checks if a specific column's data has changed.<br />
	///<em>IsNull:</em> Checks if a specific column is <see cref="NullData"/>.<br />
	///<em>Load:</em> Loads the component keys with data.<br />
	///<em>LoadByKey:</em> Loads the component keys with data only if it has not been loaded already.<br />
	///<em>LoadDefault:</em> Proactively loads the component keys with default data.<br />
	///<em>LoadFromDataReader:</em> Populates the Component data using the IDataRecord.<br />
	///<em>Lock:</em> Locks the component within the database.<br />
	///<em>MarkForCreate:</em> Marks the status of a <see cref="Component"/> for creation.<br />
	///<em>MarkForDelete:</em> Marks the status of a <see cref="Component"/> for deletion.<br />
	///<em>MarkForUpdate:</em> Marks the status of a <see cref="Component"/> for update.<br />
	///<em>OnInitializeUnderlyingData:</em> Executes when this object type creates new underlying data.<br />
	///<em>OnLoadXmlSchemaHeader:</em> Executes when XML schema header is read.<br />
	///<em>OnLoadXmlSchemaDataType:</em> Processes XML schema 'Welririx.Core.type' element.<br />
	///<em>RemoveChild:</em> Removes the child component from the associated component collection.<br />
	///<em>RemoveChildByKey:</em> Removes the specified child component from the associated component collection.<br />
	///<em>Revert:</em> Reverts the data back to the last known saved state.<br />
	///<em>ReRetrieveFromCache:</em> Retrieves the Component from the Cache.<br />
	///<em>ReRetrieveFromDatabase:</em> Re-retrieves the data of the currently loaded row from the backing store.<br />
	///<em>ReRetrieveFromStatus:</em> Re-retrieves the data of the component from the status table.<br />
	///<em>Restore:</em> Restores a component from an archive.<br />
	///<em>Save:</em> Saves the component keys with data.<br />
	///<em>Select:</em> Executes a custom select method.<br />
	///<em>SetChild:</em> Sets a component as a child component of another component.<br />
	///<em>SetDataValue:</em> Sets data in a specific column.<br />
	///<em>SetDefaultValues:</em> Sets all default values of this component.<br />
	///<em>SetProperty:</em> Sets an enum property name.<br />
	///<em>ToString:</em> Gets a string representation of a Component.<br />
	///<em>Unlock:</em> Unlocks the component within the database.<br />
	///<em>Update:</em> Updates the Component keys with data in the database.<br />
	///<em>UpdateAndSaveKeys:</em> Updates a component's data onto the database.<br />
	///<em>Validate:</em> Validates data of a component and returns a combined result.<br />
	///<em>Validate:</em> Validates data of a component for a specific column and returns a combined result.<br />
	///<em>VerifyRecordIdentityChange:</em> This method is used to reject run time updates to the identity columns.<br />
	///<em>WriteOuterXml:</em> Writes the outer-xml of the current state of the collection to a XmlWriter.<br />
	///<em>WriteParent:</em> The writes the outer-xml of the parent of the current state of the collection to a XmlWriter.<br />
	/// </para>
	/// <para>
	/// This class is responsible for all generated data layer code that is required to operate.
	/// Business specific code is defined in <see cref="PlanningCondition" />.
	/// </para>
	/// <para>
	/// The constants defined here are useful for testing which kind of data has been sent
	/// between client and server vice versa, especial when using <see cref="Attributes.ClientVisibility"/>.
	/// They can also be very useful when a component as the parameter of an action or event.
	/// The are used to identify what kind of component has been passed in.
	/// </para>
	///</remarks>
	/// <example>
	/// Using the params defined here to check if a component is from a certain type.
	/// <code>
	/// // Check if an action parameter of a button press event is used for a 'GlobalEdit' action.
	/// if (p.ActionName == "GlobalEdit")
	/// {
	///   // Check what kind of data is been passed in .i.e. The Identifier of ClassA.
	///   if ( p.GlobalEditIdentifiers[ClassA.MonikerID] != null )
	///   {
	///      // Do whatever with ClassA.
	///   }
	/// }
	/// </code>
	/// <code>
	/// // Check if an action parameter of a button press event is used for a DynLink
	/// if (p.ActionName == "DynLink")
	/// {
	///   // Ignore unimportant links
	///	  if ( p.Uid != "VIEW_DISAMBIGUATION" )
	/// 	  return;
	/// 
	///   // We only care about two types of links. ClassA (& ClassB) or any of their derivations.
	///   if (ClassA.BaseMonikerID.IsBaseOf(p.CallerType))
	///   {
	///      // Do stuff when the link comes from a ClassA or any of it's derivations.
	///   }
	///   else if (ClassB.BaseMonikerID.IsBaseOf(p.CallerType))
	///   {
	///      // Do some other stuff when the link comes from a ClassB or any of it's derivations.
	///   }
	/// }
	/// </code>
	/// </example>
	///<seealso cref="PlanningCondition"/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanningConditionBase : Welririx.Core.Business.Component, IPlanningConditionBase
	{
		public PlanningConditionBase()
		{
			this.m_sTableName = "PLANPLCOND";
			
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANPLCONDKEY"));			
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));

			SetDefaultValues();
		}
		
		public PlanningConditionBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			this.m_sTableName = "PLANPLCOND";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANPLCONDKEY"));			
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));
			SetDefaultValues();
		}

		#region Public Methods

		#region AutoStatusFormula
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a planning autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Autostatus Formula<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> AUTOSTATUSFRMKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 6<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.Core.IEventHandler" />		
		public virtual Welririx.Core.IEventHandler AutoStatusFormula
		{
			get
			{
                if (CanAutoLoad("AUTOSTATUSFRMKEY"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_AutoStatusFormula = null;
				if(_planningConditionBaseData.AUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
					_planningConditionBaseData.AUTOSTATUSFRMKEY = (int)1;
					_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
                }

				oResult = GetChild("Welririx.Core.EventHandler", "AutoStatusFormula", ref i_AutoStatusFormula, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_AutoStatusFormula).HandlerKey = _planningConditionBaseData.AUTOSTATUSFRMKEY;
				}
                else if(i_AutoStatusFormula != null)
				{
					_planningConditionBaseData.AUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_AutoStatusFormula).HandlerKey;
					InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
				}

				return (Welririx.Core.IEventHandler) i_AutoStatusFormula;
			}
			set
			{
				if (CanAutoLoad("AUTOSTATUSFRMKEY"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.AUTOSTATUSFRMKEY != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.AUTOSTATUSFRMKEY != value.HandlerKey))
				{
					_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
					bChanged = true;
				}

                if (null == value || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AutoStatusFormula");
					_planningConditionBaseData.AUTOSTATUSFRMKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AutoStatusFormula", value);
					_planningConditionBaseData.AUTOSTATUSFRMKEY = value.HandlerKey;
                }
				
				_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
				
                if (bChanged)
					InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
            }
        }
		#endregion		
				
		#region BuildingAutoStatusFormula
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a plannng bldg autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Building Autostatus Formula<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> BLDGAUTOSTATUSFRMKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 7<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.Core.IEventHandler" />		
		public virtual Welririx.Core.IEventHandler BuildingAutoStatusFormula
		{
			get
			{
                if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_BuildingAutoStatusFormula = null;
				if(_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int)1;
					_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
                }

				oResult = GetChild("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", ref i_BuildingAutoStatusFormula, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_BuildingAutoStatusFormula).HandlerKey = _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
				}
                else if(i_BuildingAutoStatusFormula != null)
				{
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_BuildingAutoStatusFormula).HandlerKey;
					InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
				}

				return (Welririx.Core.IEventHandler) i_BuildingAutoStatusFormula;
			}
			set
			{
				if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != value.HandlerKey))
				{
					_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
					bChanged = true;
				}

                if (null == value || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "BuildingAutoStatusFormula");
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", value);
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = value.HandlerKey;
                }
				
				_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
				
                if (bChanged)
					InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
            }
        }
		#endregion		
				
		#region Comments
		/// <summary>
		/// <para>
		///	Comments about users planning condition.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Comments<br/>
		/// <b>Data:</b> Optional, default is "".<br/>
		/// <b>Property:</b> Optional, default is "".<br/>
		/// <b>Column name:</b> COMMENTS<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (2000)<br />
		/// <b>Sequence:</b> 8<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> Text<br />
		/// </para>
		///</value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _planningConditionBaseData.COMMENTS;
			}						
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.COMMENTS != value)
				{
					_planningConditionBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("COMMENTS");
					_planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("COMMENTS");
					_planningConditionBaseData.COMMENTS = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("COMMENTS", _planningConditionBaseData.COMMENTS);
            }
        }
		#endregion		
				
		#region ConditionText
		/// <summary>
		/// <para>
		///	Text/Rule associated with the planning condition.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Text<br/>
		/// <b>Data:</b> Optional, default is "".<br/>
		/// <b>Property:</b> Optional, default is "".<br/>
		/// <b>Column name:</b> CONDTEXT<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (2000)<br />
		/// <b>Sequence:</b> 10<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> Text<br />
		/// </para>
		///</value>
		public virtual string ConditionText
		{
			get
			{
				if (CanAutoLoad("CONDTEXT"))
					LoadByKey();
				return _planningConditionBaseData.CONDTEXT;
			}						
			set
			{
				if (CanAutoLoad("CONDTEXT"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.CONDTEXT != value)
				{
					_planningConditionBaseData.SetDirty("CONDTEXT");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("CONDTEXT");
					_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTEXT");
					_planningConditionBaseData.CONDTEXT = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("CONDTEXT", _planningConditionBaseData.CONDTEXT);
            }
        }
		#endregion		
				
		#region ConditionTitle
		/// <summary>
		/// <para>
		///	Title of the planning condition.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Title<br/>
		/// <b>Data:</b> Required, default is "".<br/>
		/// <b>Property:</b> Optional, default is "".<br/>
		/// <b>Column name:</b> CONDTITLE<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (300)<br />
		/// <b>Sequence:</b> 12<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> Text<br />
		/// </para>
		///</value>
		public virtual string ConditionTitle
		{
			get
			{
				if (CanAutoLoad("CONDTITLE"))
					LoadByKey();
				return _planningConditionBaseData.CONDTITLE;
			}						
			set
			{
				if (CanAutoLoad("CONDTITLE"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.CONDTITLE != value)
				{
					_planningConditionBaseData.SetDirty("CONDTITLE");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("CONDTITLE");
					_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTITLE");
					_planningConditionBaseData.CONDTITLE = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("CONDTITLE", _planningConditionBaseData.CONDTITLE);
            }
        }
		#endregion		
				
		#region ConditionType
		/// <summary>
		/// <para>
		///	Condition Type
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Type<br/>
		/// <b>Data:</b> Required, default is 1.<br/>
		/// <b>Property:</b> Optional, default is 1.<br/>
		/// <b>Column name:</b> CONDTYPE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 13<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> List<br />
		/// </para>
		///</value>
		public virtual Welririx.CDR.ConditionTypeEnum ConditionType
		{
			get
			{
				if (CanAutoLoad("CONDTYPE"))
					LoadByKey();
				return (Welririx.CDR.ConditionTypeEnum) _planningConditionBaseData.CONDTYPE;
			}						
			set
			{
				bool bChanged = false;
				if (CanAutoLoad("CONDTYPE"))
					LoadByKey();
                if (_planningConditionBaseData.CONDTYPE != (int)value)
				{
					_planningConditionBaseData.SetDirty("CONDTYPE");
					bChanged = true;
				}
				
				if (value == (Welririx.CDR.ConditionTypeEnum)0)
				{
					_planningConditionBaseData.SetNull("CONDTYPE");
					_planningConditionBaseData.CONDTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTYPE");
					_planningConditionBaseData.CONDTYPE = (int)value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("CONDTYPE", _planningConditionBaseData.CONDTYPE);
            }
        }
		#endregion		
				
		#region DefferredMilestone
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a deferred milestone code.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Deferred Milestone<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> DEFFERREDMILESTONE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 14<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionMilestoneRule" />		
		public virtual IPlanningConditionMilestoneRule DefferredMilestone
		{
			get
			{
                if (CanAutoLoad("DEFFERREDMILESTONE"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_DefferredMilestone = null;
				if(_planningConditionBaseData.DEFFERREDMILESTONE == NullDefault.IntDefault)
                {
					_planningConditionBaseData.DEFFERREDMILESTONE = (int)1;
					_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
                }

				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "DefferredMilestone", ref i_DefferredMilestone, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanningConditionMilestoneRuleBase) (Welririx.CDR.Planning.IPlanningConditionMilestoneRule) i_DefferredMilestone).PlanningConditionMilestoneRuleKey = _planningConditionBaseData.DEFFERREDMILESTONE;
				}
                else if(i_DefferredMilestone != null)
				{
					_planningConditionBaseData.DEFFERREDMILESTONE = ((Welririx.CDR.Planning.IPlanningConditionMilestoneRuleBase) (Welririx.CDR.Planning.IPlanningConditionMilestoneRule) i_DefferredMilestone).PlanningConditionMilestoneRuleKey;
					InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
				}

				return (Welririx.CDR.Planning.IPlanningConditionMilestoneRule) i_DefferredMilestone;
			}
			set
			{
				if (CanAutoLoad("DEFFERREDMILESTONE"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.DEFFERREDMILESTONE != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.DEFFERREDMILESTONE != value.PlanningConditionMilestoneRuleKey))
				{
					_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
					bChanged = true;
				}

                if (null == value || value.PlanningConditionMilestoneRuleKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "DefferredMilestone");
					_planningConditionBaseData.DEFFERREDMILESTONE = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "DefferredMilestone", value);
					_planningConditionBaseData.DEFFERREDMILESTONE = value.PlanningConditionMilestoneRuleKey;
                }
				
				_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
				
                if (bChanged)
					InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
            }
        }
		#endregion		
				
		#region Department
		/// <summary>
		/// <para>
		///	Indicates a unique abbreviation of a department that is associated with a planning condition type.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Department<br/>
		/// <b>Data:</b> Optional, default is " ".<br/>
		/// <b>Property:</b> Optional, default is " ".<br/>
		/// <b>Column name:</b> DEPARTMENT<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 15<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionDepartment" />		
		public virtual IPlanningConditionDepartment Department
		{
			get
			{
                if (CanAutoLoad("DEPARTMENT"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_Department = null;
				if(_planningConditionBaseData.DEPARTMENT == NullDefault.StringDefault)
                {
					_planningConditionBaseData.DEPARTMENT = @" ";
					_planningConditionBaseData.SetNotNull("DEPARTMENT");
                }

				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", ref i_Department, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode) (Welririx.CDR.Planning.IPlanningConditionDepartment) i_Department).Code = _planningConditionBaseData.DEPARTMENT;
				}
                else if(i_Department != null)
				{
					_planningConditionBaseData.DEPARTMENT = ((Welririx.Core.Business.IComponentCode) (Welririx.CDR.Planning.IPlanningConditionDepartment) i_Department).Code;
					InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
				}

				return (Welririx.CDR.Planning.IPlanningConditionDepartment) i_Department;
			}
			set
			{
				if (CanAutoLoad("DEPARTMENT"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.DEPARTMENT != NullDefault.StringDefault)
                        || (null != value && _planningConditionBaseData.DEPARTMENT != value.Code))
				{
					_planningConditionBaseData.SetDirty("DEPARTMENT");
					bChanged = true;
				}

                if (null == value || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionDepartment", "Department");
					_planningConditionBaseData.DEPARTMENT = @" ";
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", value);
					_planningConditionBaseData.DEPARTMENT = value.Code;
                }
				
				_planningConditionBaseData.SetNotNull("DEPARTMENT");
				
                if (bChanged)
					InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
            }
        }
		#endregion		
				
		#region EffectiveDate
		/// <summary>
		/// <para>
		///	Condition effective date
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Effective Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> EFFDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 16<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> Date<br />
		/// </para>
		///</value>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _planningConditionBaseData.EFFDATE;
			}						
			set
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.EFFDATE != value)
				{
					_planningConditionBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("EFFDATE");
					_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("EFFDATE");
					_planningConditionBaseData.EFFDATE = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("EFFDATE", _planningConditionBaseData.EFFDATE);
            }
        }
		#endregion		
				
		#region ExpireDate
		/// <summary>
		/// <para>
		///	Condition exp date'
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Expire Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> EXPDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 17<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> Date<br />
		/// </para>
		///</value>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _planningConditionBaseData.EXPDATE;
			}						
			set
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.EXPDATE != value)
				{
					_planningConditionBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("EXPDATE");
					_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("EXPDATE");
					_planningConditionBaseData.EXPDATE = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("EXPDATE", _planningConditionBaseData.EXPDATE);
            }
        }
		#endregion		
				
		#region HasConditionTextChanged
		/// <summary>
		/// <para>
		///	Indicator that the condition text has changedfrom original.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Condition Text Changed<br/>
		/// <b>Data:</b> Optional, default is "N".<br/>
		/// <b>Property:</b> Optional, default is "N".<br/>
		/// <b>Column name:</b> CONDTEXTCHANGED<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (1)<br />
		/// <b>Sequence:</b> 18<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> Boolean<br />
		/// </para>
		///</value>
		public virtual bool HasConditionTextChanged
		{
			get
			{
				if (CanAutoLoad("CONDTEXTCHANGED"))
					LoadByKey();
				return _planningConditionBaseData.CONDTEXTCHANGED == "Y";
			}						
			set
			{
				if (CanAutoLoad("CONDTEXTCHANGED"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.CONDTEXTCHANGED != (value ? "Y" : "N"))
				{
					_planningConditionBaseData.SetDirty("CONDTEXTCHANGED");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("CONDTEXTCHANGED");
					_planningConditionBaseData.CONDTEXTCHANGED = "N";
				}
				else
				{
					_planningConditionBaseData.SetNotNull("CONDTEXTCHANGED");
					_planningConditionBaseData.CONDTEXTCHANGED = (value ? "Y" : "N");
                }
					
                if (bChanged)
					InternalOnPropertyChanged("CONDTEXTCHANGED", _planningConditionBaseData.CONDTEXTCHANGED);
            }
        }
		#endregion		
				
		#region InheritanceRule
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a plannng inherit rule.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Inherit Rule<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> INHERITRULEKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 19<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionInheritanceRule" />		
		public virtual IPlanningConditionInheritanceRule InheritanceRule
		{
			get
			{
                if (CanAutoLoad("INHERITRULEKEY"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_InheritanceRule = null;
				if(_planningConditionBaseData.INHERITRULEKEY == NullDefault.IntDefault)
                {
					_planningConditionBaseData.INHERITRULEKEY = (int)1;
					_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
                }

				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", ref i_InheritanceRule, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanningConditionInheritanceRuleBase) (Welririx.CDR.Planning.IPlanningConditionInheritanceRule) i_InheritanceRule).PlanningConditionInheritanceRuleKey = _planningConditionBaseData.INHERITRULEKEY;
				}
                else if(i_InheritanceRule != null)
				{
					_planningConditionBaseData.INHERITRULEKEY = ((Welririx.CDR.Planning.IPlanningConditionInheritanceRuleBase) (Welririx.CDR.Planning.IPlanningConditionInheritanceRule) i_InheritanceRule).PlanningConditionInheritanceRuleKey;
					InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
				}

				return (Welririx.CDR.Planning.IPlanningConditionInheritanceRule) i_InheritanceRule;
			}
			set
			{
				if (CanAutoLoad("INHERITRULEKEY"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.INHERITRULEKEY != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.INHERITRULEKEY != value.PlanningConditionInheritanceRuleKey))
				{
					_planningConditionBaseData.SetDirty("INHERITRULEKEY");
					bChanged = true;
				}

                if (null == value || value.PlanningConditionInheritanceRuleKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule");
					_planningConditionBaseData.INHERITRULEKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", value);
					_planningConditionBaseData.INHERITRULEKEY = value.PlanningConditionInheritanceRuleKey;
                }
				
				_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
				
                if (bChanged)
					InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
            }
        }
		#endregion		
				
		#region MilestoneDate
		/// <summary>
		/// <para>
		///	Milestone Date
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Milestone Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> MILESTONEDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 20<br />
		/// </para>
		///</value>
		public virtual System.DateTime MilestoneDate
		{
			get
			{
				if (CanAutoLoad("MILESTONEDATE"))
					LoadByKey();
				return _planningConditionBaseData.MILESTONEDATE;
			}						
			set
			{
				if (CanAutoLoad("MILESTONEDATE"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.MILESTONEDATE != value)
				{
					_planningConditionBaseData.SetDirty("MILESTONEDATE");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("MILESTONEDATE");
					_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("MILESTONEDATE");
					_planningConditionBaseData.MILESTONEDATE = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("MILESTONEDATE", _planningConditionBaseData.MILESTONEDATE);
            }
        }
		#endregion		
				
		#region MilestoneRule
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a planning bldg autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Milestone Rule<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> MILESTONERULE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 21<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionMilestoneRule" />		
		public virtual IPlanningConditionMilestoneRule MilestoneRule
		{
			get
			{
                if (CanAutoLoad("MILESTONERULE"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_MilestoneRule = null;
				if(_planningConditionBaseData.MILESTONERULE == NullDefault.IntDefault)
                {
					_planningConditionBaseData.MILESTONERULE = (int)1;
					_planningConditionBaseData.SetNotNull("MILESTONERULE");
                }

				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", ref i_MilestoneRule, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanningConditionMilestoneRuleBase) (Welririx.CDR.Planning.IPlanningConditionMilestoneRule) i_MilestoneRule).PlanningConditionMilestoneRuleKey = _planningConditionBaseData.MILESTONERULE;
				}
                else if(i_MilestoneRule != null)
				{
					_planningConditionBaseData.MILESTONERULE = ((Welririx.CDR.Planning.IPlanningConditionMilestoneRuleBase) (Welririx.CDR.Planning.IPlanningConditionMilestoneRule) i_MilestoneRule).PlanningConditionMilestoneRuleKey;
					InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
				}

				return (Welririx.CDR.Planning.IPlanningConditionMilestoneRule) i_MilestoneRule;
			}
			set
			{
				if (CanAutoLoad("MILESTONERULE"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.MILESTONERULE != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.MILESTONERULE != value.PlanningConditionMilestoneRuleKey))
				{
					_planningConditionBaseData.SetDirty("MILESTONERULE");
					bChanged = true;
				}

                if (null == value || value.PlanningConditionMilestoneRuleKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule");
					_planningConditionBaseData.MILESTONERULE = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", value);
					_planningConditionBaseData.MILESTONERULE = value.PlanningConditionMilestoneRuleKey;
                }
				
				_planningConditionBaseData.SetNotNull("MILESTONERULE");
				
                if (bChanged)
					InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
            }
        }
		#endregion		
				
		#region OriginApplicationKey
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of the entitlement that the data was originally linked to.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Origin Application Key<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> ORIGINAPKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 23<br />
		/// </para>
		///</value>
		public virtual int OriginApplicationKey
		{
			get
			{
				if (CanAutoLoad("ORIGINAPKEY"))
					LoadByKey();
				return _planningConditionBaseData.ORIGINAPKEY;
			}						
			set
			{
				if (CanAutoLoad("ORIGINAPKEY"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.ORIGINAPKEY != value)
				{
					_planningConditionBaseData.SetDirty("ORIGINAPKEY");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("ORIGINAPKEY");
					_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("ORIGINAPKEY");
					_planningConditionBaseData.ORIGINAPKEY = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("ORIGINAPKEY", _planningConditionBaseData.ORIGINAPKEY);
            }
        }
		#endregion		
				
		#region OriginCDRType
		/// <summary>
		/// <para>
		///	Indicates the CDR Type of the entitlement to which the data was originally linked.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Origin CDR Type<br/>
		/// <b>Data:</b> Optional, default is 0.<br/>
		/// <b>Property:</b> Optional, default is 0.<br/>
		/// <b>Column name:</b> ORIGINCDRTYPE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (5)<br />
		/// <b>Sequence:</b> 24<br />
		/// </para>
		///</value>
		public virtual Welririx.CDR.CDRProductFamily OriginCDRType
		{
			get
			{
				if (CanAutoLoad("ORIGINCDRTYPE"))
					LoadByKey();
				return (Welririx.CDR.CDRProductFamily) _planningConditionBaseData.ORIGINCDRTYPE;
			}						
			set
			{
				bool bChanged = false;
				if (CanAutoLoad("ORIGINCDRTYPE"))
					LoadByKey();
                if (_planningConditionBaseData.ORIGINCDRTYPE != (int)value)
				{
					_planningConditionBaseData.SetDirty("ORIGINCDRTYPE");
					bChanged = true;
				}
				
				if (value == (Welririx.CDR.CDRProductFamily)0)
				{
					_planningConditionBaseData.SetNull("ORIGINCDRTYPE");
					_planningConditionBaseData.ORIGINCDRTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("ORIGINCDRTYPE");
					_planningConditionBaseData.ORIGINCDRTYPE = (int)value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("ORIGINCDRTYPE", _planningConditionBaseData.ORIGINCDRTYPE);
            }
        }
		#endregion		
				
		#region ParentApplicationKey
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a parent app plan.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Parent Application Key<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> PARENTAPKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 25<br />
		/// </para>
		///</value>
		public virtual int ParentApplicationKey
		{
			get
			{
				if (CanAutoLoad("PARENTAPKEY"))
					LoadByKey();
				return _planningConditionBaseData.PARENTAPKEY;
			}						
			set
			{
				if (CanAutoLoad("PARENTAPKEY"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.PARENTAPKEY != value)
				{
					_planningConditionBaseData.SetDirty("PARENTAPKEY");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PARENTAPKEY");
					_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PARENTAPKEY");
					_planningConditionBaseData.PARENTAPKEY = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("PARENTAPKEY", _planningConditionBaseData.PARENTAPKEY);
            }
        }
		#endregion		
				
		#region ParentCDRType
		/// <summary>
		/// <para>
		///	Indicates the CDR Type of the entitlement that the data was originally added to.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Parent CDR Type<br/>
		/// <b>Data:</b> Optional, default is 0.<br/>
		/// <b>Property:</b> Optional, default is 0.<br/>
		/// <b>Column name:</b> PARENTCDRTYPE<br/>
		/// <b>Type:</b> Decimal<br />
		/// <b>Length:</b> (5.0)<br />
		/// <b>Sequence:</b> 26<br />
		/// </para>
		///</value>
		public virtual Welririx.CDR.CDRProductFamily ParentCDRType
		{
			get
			{
				if (CanAutoLoad("PARENTCDRTYPE"))
					LoadByKey();
				return (Welririx.CDR.CDRProductFamily) _planningConditionBaseData.PARENTCDRTYPE;
			}						
			set
			{
				bool bChanged = false;
				if (CanAutoLoad("PARENTCDRTYPE"))
					LoadByKey();
                if (_planningConditionBaseData.PARENTCDRTYPE != (int)value)
				{
					_planningConditionBaseData.SetDirty("PARENTCDRTYPE");
					bChanged = true;
				}
				
				if (value == (Welririx.CDR.CDRProductFamily)0)
				{
					_planningConditionBaseData.SetNull("PARENTCDRTYPE");
					_planningConditionBaseData.PARENTCDRTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PARENTCDRTYPE");
					_planningConditionBaseData.PARENTCDRTYPE = (int)value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("PARENTCDRTYPE", _planningConditionBaseData.PARENTCDRTYPE);
            }
        }
		#endregion		
				
		#region PlanningApplication
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a particular planning application.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Application<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> APPLANKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 27<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningApplication" />		
		public virtual IPlanningApplication PlanningApplication
		{
			get
			{
                if (CanAutoLoad("APPLANKEY"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_PlanningApplication = null;
				if(_planningConditionBaseData.APPLANKEY == NullDefault.IntDefault)
                {
					_planningConditionBaseData.APPLANKEY = (int)1;
					_planningConditionBaseData.SetNotNull("APPLANKEY");
                }

				oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref i_PlanningApplication, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanningApplicationBase) (Welririx.CDR.Planning.IPlanningApplication) i_PlanningApplication).PlanningApplicationKey = _planningConditionBaseData.APPLANKEY;
				}
                else if(i_PlanningApplication != null)
				{
					_planningConditionBaseData.APPLANKEY = ((Welririx.CDR.Planning.IPlanningApplicationBase) (Welririx.CDR.Planning.IPlanningApplication) i_PlanningApplication).PlanningApplicationKey;
					InternalOnPropertyChanged("APPLANKEY", _planningConditionBaseData.APPLANKEY);
				}

				return (Welririx.CDR.Planning.IPlanningApplication) i_PlanningApplication;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.APPLANKEY != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.APPLANKEY != value.PlanningApplicationKey))
				{
					_planningConditionBaseData.SetDirty("APPLANKEY");
					bChanged = true;
				}

                if (null == value || value.PlanningApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
					_planningConditionBaseData.APPLANKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", value);
					_planningConditionBaseData.APPLANKEY = value.PlanningApplicationKey;
                }
				
				_planningConditionBaseData.SetNotNull("APPLANKEY");
				
                if (bChanged)
					InternalOnPropertyChanged("APPLANKEY", _planningConditionBaseData.APPLANKEY);
            }
        }
		#endregion		
				
		#region PlanningAutoStatusFormula
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a planning autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Autostatus Formula<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> PLANAUTOSTATUSFRMKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 28<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.Core.IEventHandler" />		
		public virtual Welririx.Core.IEventHandler PlanningAutoStatusFormula
		{
			get
			{
                if (CanAutoLoad("PLANAUTOSTATUSFRMKEY"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_PlanningAutoStatusFormula = null;
				if(_planningConditionBaseData.PLANAUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int)1;
					_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
                }

				oResult = GetChild("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", ref i_PlanningAutoStatusFormula, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_PlanningAutoStatusFormula).HandlerKey = _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
				}
                else if(i_PlanningAutoStatusFormula != null)
				{
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_PlanningAutoStatusFormula).HandlerKey;
					InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
				}

				return (Welririx.Core.IEventHandler) i_PlanningAutoStatusFormula;
			}
			set
			{
				if (CanAutoLoad("PLANAUTOSTATUSFRMKEY"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.PLANAUTOSTATUSFRMKEY != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.PLANAUTOSTATUSFRMKEY != value.HandlerKey))
				{
					_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
					bChanged = true;
				}

                if (null == value || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "PlanningAutoStatusFormula");
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", value);
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = value.HandlerKey;
                }
				
				_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
				
                if (bChanged)
					InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
            }
        }
		#endregion		
				
		#region PlanningConditionKey
		/// <summary>
		/// <para>
		///	Indicates the unique identifier.<br />
		/// </para>
		/// </summary>
		/// <value>
		/// <para>
		/// <b>Display:</b> Planning Condition Key<br />
		/// <b>Data:</b> Required.<br />
		/// <b>Property:</b> Required.<br />
		/// <b>Column name:</b> APPLANPLCONDKEY<br />
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Key Sequence:</b> 0<br />
		/// <b>Sequence:</b> 3<br />
		/// </para>
		/// </value>
		public virtual int PlanningConditionKey
		{
			get
			{
				return _planningConditionBaseData.APPLANPLCONDKEY;				
			}
			set
			{
                bool bChanged = false;
                bool bParentChanged = false;
                if (_planningConditionBaseData.APPLANPLCONDKEY != value)
                {
                    _planningConditionBaseData.SetDirty("APPLANPLCONDKEY");
                    bParentChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planningConditionBaseData.SetNull("APPLANPLCONDKEY");
                    _planningConditionBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("APPLANPLCONDKEY");
                    _planningConditionBaseData.APPLANPLCONDKEY = value;
                }

                if (bChanged)
                    NotifyParent();

                if (bParentChanged)
                    InternalOnPropertyChanged("APPLANPLCONDKEY", _planningConditionBaseData.APPLANPLCONDKEY);
            }
		}
		#endregion		
				
		#region PlanningConditionLogEntries
		/// <summary>
		/// <para>
		///	Planning condition change logs for the planning condition.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Condition Log Entries<br/>
		/// <b>Property:</b> ReadOnly.
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionLogCollection" />		
		public virtual IPlanningConditionLogCollection PlanningConditionLogEntries
		{
			get
			{
				Welririx.Core.Business.IComponent i_PlanningConditionLogEntries;
				Result oResult = GetChild("Welririx.CDR.Planning.PlanningConditionLogCollection", "PlanningConditionLogEntries", out i_PlanningConditionLogEntries);
				if (oResult[0].Code == 30)
				{
					((IPlanningConditionLogCollectionBase) (IPlanningConditionLogCollection) i_PlanningConditionLogEntries).PlanningCondition = _planningConditionBaseData.APPLANPLCONDKEY;								
				}

				return (IPlanningConditionLogCollection) i_PlanningConditionLogEntries;
			}
		}
		#endregion		
				
		#region PlanningConditionNumber
		/// <summary>
		/// <para>
		///	Planning Condition No
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Condition No<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> PLANCONDNO<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 29<br />
		/// </para>
		///</value>
		public virtual int PlanningConditionNumber
		{
			get
			{
				if (CanAutoLoad("PLANCONDNO"))
					LoadByKey();
				return _planningConditionBaseData.PLANCONDNO;
			}						
			set
			{
				if (CanAutoLoad("PLANCONDNO"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.PLANCONDNO != value)
				{
					_planningConditionBaseData.SetDirty("PLANCONDNO");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PLANCONDNO");
					_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PLANCONDNO");
					_planningConditionBaseData.PLANCONDNO = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("PLANCONDNO", _planningConditionBaseData.PLANCONDNO);
            }
        }
		#endregion		
				
		#region PlanningConditionType
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a a planning condition type.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Condition Type<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> PLCONDTYPE<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 31<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionType" />		
		public virtual IPlanningConditionType PlanningConditionType
		{
			get
			{
                if (CanAutoLoad("PLCONDTYPE"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_PlanningConditionType = null;
				if(_planningConditionBaseData.PLCONDTYPE == NullDefault.IntDefault)
                {
					_planningConditionBaseData.PLCONDTYPE = (int)1;
					_planningConditionBaseData.SetNotNull("PLCONDTYPE");
                }

				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", ref i_PlanningConditionType, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanningConditionTypeBase) (Welririx.CDR.Planning.IPlanningConditionType) i_PlanningConditionType).PlanningConditionTypeKey = _planningConditionBaseData.PLCONDTYPE;
				}
                else if(i_PlanningConditionType != null)
				{
					_planningConditionBaseData.PLCONDTYPE = ((Welririx.CDR.Planning.IPlanningConditionTypeBase) (Welririx.CDR.Planning.IPlanningConditionType) i_PlanningConditionType).PlanningConditionTypeKey;
					InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
				}

				return (Welririx.CDR.Planning.IPlanningConditionType) i_PlanningConditionType;
			}
			set
			{
				if (CanAutoLoad("PLCONDTYPE"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.PLCONDTYPE != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.PLCONDTYPE != value.PlanningConditionTypeKey))
				{
					_planningConditionBaseData.SetDirty("PLCONDTYPE");
					bChanged = true;
				}

                if (null == value || value.PlanningConditionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType");
					_planningConditionBaseData.PLCONDTYPE = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", value);
					_planningConditionBaseData.PLCONDTYPE = value.PlanningConditionTypeKey;
                }
				
				_planningConditionBaseData.SetNotNull("PLCONDTYPE");
				
                if (bChanged)
					InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
            }
        }
		#endregion		
				
		#region ProjectAutoStatusFormula
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a planning project autostatus formula.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Project Autostatus Formula<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> PROJAUTOSTATUSFRMKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 32<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.Core.IEventHandler" />		
		public virtual Welririx.Core.IEventHandler ProjectAutoStatusFormula
		{
			get
			{
                if (CanAutoLoad("PROJAUTOSTATUSFRMKEY"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_ProjectAutoStatusFormula = null;
				if(_planningConditionBaseData.PROJAUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int)1;
					_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
                }

				oResult = GetChild("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", ref i_ProjectAutoStatusFormula, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_ProjectAutoStatusFormula).HandlerKey = _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
				}
                else if(i_ProjectAutoStatusFormula != null)
				{
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = ((Welririx.Core.IEventHandlerBase) (Welririx.Core.IEventHandler) i_ProjectAutoStatusFormula).HandlerKey;
					InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
				}

				return (Welririx.Core.IEventHandler) i_ProjectAutoStatusFormula;
			}
			set
			{
				if (CanAutoLoad("PROJAUTOSTATUSFRMKEY"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.PROJAUTOSTATUSFRMKEY != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.PROJAUTOSTATUSFRMKEY != value.HandlerKey))
				{
					_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
					bChanged = true;
				}

                if (null == value || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "ProjectAutoStatusFormula");
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", value);
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = value.HandlerKey;
                }
				
				_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
				
                if (bChanged)
					InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
            }
        }
		#endregion		
				
		#region Status
		/// <summary>
		/// <para>
		///	Indicates the system-assigned unique identifier of a Planning Status.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Planning Condition Status<br/>
		/// <b>Data:</b> Optional, default is (none).<br/>
		/// <b>Property:</b> Optional, default is (none).<br/>
		/// <b>Column name:</b> APPLANSTATUSKEY<br/>
		/// <b>Type:</b> Integer<br />
		/// <b>Length:</b> (10)<br />
		/// <b>Sequence:</b> 34<br />
		/// </para>
		///</value>
		/// <seealso cref="Welririx.CDR.Planning.IPlanningConditionStatus" />		
		public virtual IPlanningConditionStatus Status
		{
			get
			{
                if (CanAutoLoad("APPLANSTATUSKEY"))
					LoadByKey();
                
				Result oResult = null;
				Welririx.Core.Business.IComponent i_Status = null;
				if(_planningConditionBaseData.APPLANSTATUSKEY == NullDefault.IntDefault)
                {
					_planningConditionBaseData.APPLANSTATUSKEY = (int)1;
					_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
                }

				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", ref i_Status, true);
                if (oResult[0].Code == 30)
				{
					((Welririx.CDR.Planning.IPlanningConditionStatusBase) (Welririx.CDR.Planning.IPlanningConditionStatus) i_Status).PlanningConditionStatusKey = _planningConditionBaseData.APPLANSTATUSKEY;
				}
                else if(i_Status != null)
				{
					_planningConditionBaseData.APPLANSTATUSKEY = ((Welririx.CDR.Planning.IPlanningConditionStatusBase) (Welririx.CDR.Planning.IPlanningConditionStatus) i_Status).PlanningConditionStatusKey;
					InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
				}

				return (Welririx.CDR.Planning.IPlanningConditionStatus) i_Status;
			}
			set
			{
				if (CanAutoLoad("APPLANSTATUSKEY"))
					LoadByKey();
				
				bool bChanged = false;
                if ((null == value && _planningConditionBaseData.APPLANSTATUSKEY != NullDefault.IntDefault)
                        || (null != value && _planningConditionBaseData.APPLANSTATUSKEY != value.PlanningConditionStatusKey))
				{
					_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
					bChanged = true;
				}

                if (null == value || value.PlanningConditionStatusKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status");
					_planningConditionBaseData.APPLANSTATUSKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", value);
					_planningConditionBaseData.APPLANSTATUSKEY = value.PlanningConditionStatusKey;
                }
				
				_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
				
                if (bChanged)
					InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
            }
        }
		#endregion		
				
		#region StatusBy
		/// <summary>
		/// <para>
		///	Indicates the user name of who last updated the planning condition status.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Status By<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> STATUSBY<br/>
		/// <b>Type:</b> String<br />
		/// <b>Length:</b> (30)<br />
		/// <b>Sequence:</b> 35<br />
		/// </para>
		///</value>
		public virtual string StatusBy
		{
			get
			{
				if (CanAutoLoad("STATUSBY"))
					LoadByKey();
				return _planningConditionBaseData.STATUSBY;
			}						
			set
			{
				if (CanAutoLoad("STATUSBY"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.STATUSBY != value)
				{
					_planningConditionBaseData.SetDirty("STATUSBY");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("STATUSBY");
					_planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("STATUSBY");
					_planningConditionBaseData.STATUSBY = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("STATUSBY", _planningConditionBaseData.STATUSBY);
            }
        }
		#endregion		
				
		#region StatusDate
		/// <summary>
		/// <para>
		///	Date of the last status update
		/// </para>
		/// </summary>
		///<value>
		///<para>
		/// <b>Display:</b> Status Date<br/>
		/// <b>Data:</b> Optional, default is ("").<br/>
		/// <b>Property:</b> Optional, default is ("").<br/>
		/// <b>Column name:</b> STATUSDATE<br/>
		/// <b>Type:</b> Timestamp<br />
		/// <b>Length:</b> (7)<br />
		/// <b>Sequence:</b> 36<br />
		///<b>Attributes:</b> 
		///<br/>
		///<b>UI Hint:</b> DateTime<br />
		/// </para>
		///</value>
		public virtual System.DateTime StatusDate
		{
			get
			{
				if (CanAutoLoad("STATUSDATE"))
					LoadByKey();
				return _planningConditionBaseData.STATUSDATE;
			}						
			set
			{
				if (CanAutoLoad("STATUSDATE"))
					LoadByKey();
				bool bChanged = false;
                if (_planningConditionBaseData.STATUSDATE != value)
				{
					_planningConditionBaseData.SetDirty("STATUSDATE");
					bChanged = true;
				}
					
                if (Component.IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("STATUSDATE");
					_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("STATUSDATE");
					_planningConditionBaseData.STATUSDATE = value;
                }
					
                if (bChanged)
					InternalOnPropertyChanged("STATUSDATE", _planningConditionBaseData.STATUSDATE);
            }
        }
		#endregion		
				
		#region IsEffective
		///<summary>
		///<para>
		/// Indicates whether this component is effective currently
		///</para>
		///</summary>
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}

				if (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date > DateTime.Now.Date)
				{
					return false;
				}

				return true;
			}
		}
		#endregion		

		#region SystemLicense
		///<summary>
		///<para>
		/// Gets a specified System/FrameworkLicense name that qualifies this component.
		///</para>
		///</summary>
		public override string SystemLicense
		{
			get
			{
				return @"CDR Planning";
			}
		}
		#endregion		

		#region UnderlyingDataStore
		/// <summary>
		/// <para>
		/// When overridden in a derived class, this property is a strongly typed
		/// version of <see cref="Component.UnderlyingData" />.  This property is a
		/// convience property that provides easy, strongly typed, access to underlying
		/// component data along side the more dynamic <see cref="Component.SetDataValue" />
		/// and <see cref="Component.GetDataValue" /> methods.
		/// </para>
		/// </summary>
		///<value>
		///<para>
		///  <b>Note for .Net client access:</b> [ClientVisibility(VisibilityLevel.Internal)]
		///</para>
		///</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _planningConditionBaseData; }
		}
		#endregion

		/// <summary>
		/// <para>
		/// Runs the validation of required data for the <see cref="Component" />, Checks
		/// for data missing on the current component.  May return multiple results when there
		/// are data issues.
		/// <para>
		/// <para>
		/// Warning: This method is for internal framework usage and should never be
		/// called from external code.  The signature is subject to change.
		/// The method is also <see cref="EditorBrowsableAttribute">Browsable(false)</see> to
		/// avoid it showing up in IntelliSense and scripting interfaces.
		/// </para>
		/// </summary>
		/// <returns>The result of the all required data check.</returns>
        protected override Welririx.Core.Result CheckAllRequired() 
		{
            Result oResult = Result.Success;
			Result oTempResult = Result.Success;

			// Check parent key is in database.
			oResult = base.CheckAllRequired();
			if (PlanningApplication != null)
			{
				oTempResult = ((Welririx.Core.Business.IComponent) PlanningApplication).CheckRequiredIDs(); 
				// required field is checked for existence. Other validation should
				// be done by themselves individually later.
			}

			if (PlanningApplication == null || PlanningApplication.IsNullRec || IsNull("APPLANKEY") || !oTempResult.IsSuccess)
			{
				oResult = oResult.Add(oTempResult);
				oResult = oResult.Add(new Result(1606000, ResultSeverity.Error, 
								LoadLocalString("Component_ErrorRequired", new string[]{"PlanningApplication", "PlanningCondition"})));
            }

			if ( IsNull("APPLANPLCONDKEY") && this.ComponentStatus != ComponentProcessStatus.ReadOnly)
			{
				oResult = oResult.Add(new Result(1606002, ResultSeverity.Error, 
					LoadLocalString("Component_ErrorRequired", new string[]{"PlanningConditionKey", "PlanningCondition"})));
			}

			return oResult;
		}
		
		/// <summary>
		/// <para>
		/// Internal method to check that all child components that are 
		/// <see cref="ChildComponent.AutoLoad" />ed in their parents are
		/// in the database perfectly.
		/// </para>
		/// <para>
		/// Warning: This method is for internal framework usage and should never be
		/// called from external code.  The signature is subject to change.
		/// The method is also <see cref="EditorBrowsableAttribute">Browsable(false)</see> to
		/// avoid it showing up in IntelliSense and scripting interfaces.
		/// </para>
		/// </summary>
		/// <returns>The combined results of the database check.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase() 
		{
            Result oResult = Result.Success;
			Result oTempResult = Result.Success;            
			oResult = base.CheckChildrenInDatabase();
			if (this.AutoStatusFormula != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.AutoStatusFormula ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606004, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AutoStatusFormula"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("AUTOSTATUSFRMKEY") && !this.AutoStatusFormula.IsEffective && this.AutoStatusFormula.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"AutoStatusFormula"})));
				else
				this.AutoStatusFormula = this.AutoStatusFormula;
			}
			if (this.BuildingAutoStatusFormula != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.BuildingAutoStatusFormula ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606005, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingAutoStatusFormula"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("BLDGAUTOSTATUSFRMKEY") && !this.BuildingAutoStatusFormula.IsEffective && this.BuildingAutoStatusFormula.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingAutoStatusFormula"})));
				else
				this.BuildingAutoStatusFormula = this.BuildingAutoStatusFormula;
			}
			if (this.DefferredMilestone != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.DefferredMilestone ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606006, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DefferredMilestone"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("DEFFERREDMILESTONE") && !this.DefferredMilestone.IsEffective && this.DefferredMilestone.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"DefferredMilestone"})));
				else
				this.DefferredMilestone = this.DefferredMilestone;
			}
			if (this.Department != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.Department ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606007, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Department"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("DEPARTMENT") && !this.Department.IsEffective && this.Department.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"Department"})));
				else
				this.Department = this.Department;
			}
			if (this.InheritanceRule != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.InheritanceRule ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606008, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InheritanceRule"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("INHERITRULEKEY") && !this.InheritanceRule.IsEffective && this.InheritanceRule.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"InheritanceRule"})));
				else
				this.InheritanceRule = this.InheritanceRule;
			}
			if (this.MilestoneRule != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.MilestoneRule ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606009, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"MilestoneRule"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("MILESTONERULE") && !this.MilestoneRule.IsEffective && this.MilestoneRule.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"MilestoneRule"})));
				else
				this.MilestoneRule = this.MilestoneRule;
			}
			if (this.PlanningApplication != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.PlanningApplication ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606001, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PlanningApplication"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("APPLANKEY") && !this.PlanningApplication.IsEffective && this.PlanningApplication.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"PlanningApplication"})));
				else
				this.PlanningApplication = this.PlanningApplication;
			}
			if (this.PlanningAutoStatusFormula != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.PlanningAutoStatusFormula ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606010, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PlanningAutoStatusFormula"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("PLANAUTOSTATUSFRMKEY") && !this.PlanningAutoStatusFormula.IsEffective && this.PlanningAutoStatusFormula.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"PlanningAutoStatusFormula"})));
				else
				this.PlanningAutoStatusFormula = this.PlanningAutoStatusFormula;
			}
			if (this.PlanningConditionType != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.PlanningConditionType ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606011, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PlanningConditionType"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("PLCONDTYPE") && !this.PlanningConditionType.IsEffective && this.PlanningConditionType.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"PlanningConditionType"})));
				else
				this.PlanningConditionType = this.PlanningConditionType;
			}
			if (this.ProjectAutoStatusFormula != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.ProjectAutoStatusFormula ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606012, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProjectAutoStatusFormula"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("PROJAUTOSTATUSFRMKEY") && !this.ProjectAutoStatusFormula.IsEffective && this.ProjectAutoStatusFormula.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"ProjectAutoStatusFormula"})));
				else
				this.ProjectAutoStatusFormula = this.ProjectAutoStatusFormula;
			}
			if (this.Status != null)
			{
				oTempResult = (( Welririx.Core.Business.IComponent ) this.Status ).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1606003, ResultSeverity.Error, 
										LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Status"}))); 
					oResult = oResult.Add(oTempResult);
				}					
				else 
					if (IsDirty("APPLANSTATUSKEY") && !this.Status.IsEffective && this.Status.IsLoaded)
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorNotEffective", new string[]{"Status"})));
				else
				this.Status = this.Status;
			}
			return oResult;
		}
		
		/// <summary>
		/// Gets only the Component specific parts of data.
		/// </summary>
		/// <param name="name">A <see cref="string"/> containing the column name.</param>
		/// <returns>
		/// An <see cref="object" /> filled with data.
		/// </returns>
		public override object GetDataValue(string name)
        {
			object oValue = null;
            switch (name.ToUpper())
            {
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.ADDDTTM;
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.APPLANKEY;
					break;
				case "APPLANPLCONDKEY":
					oValue = _planningConditionBaseData.APPLANPLCONDKEY;
					break;
				case "APPLANSTATUSKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.APPLANSTATUSKEY;
					break;
				case "AUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.AUTOSTATUSFRMKEY;
					break;
				case "BLDGAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oValue = _planningConditionBaseData.COMMENTS_SEARCH;
					break;
				case "CONDTEXT":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.CONDTEXT;
					break;
				case "CONDTEXT_SEARCH":
					oValue = _planningConditionBaseData.CONDTEXT_SEARCH;
					break;
				case "CONDTEXTCHANGED":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.CONDTEXTCHANGED;
					break;
				case "CONDTITLE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.CONDTITLE;
					break;
				case "CONDTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.CONDTYPE;
					break;
				case "DEFFERREDMILESTONE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.DEFFERREDMILESTONE;
					break;
				case "DEPARTMENT":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.DEPARTMENT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.EXPDATE;
					break;
				case "INHERITRULEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.INHERITRULEKEY;
					break;
				case "MILESTONEDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.MILESTONEDATE;
					break;
				case "MILESTONERULE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.MILESTONERULE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.MODDTTM;
					break;
				case "ORIGINAPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.ORIGINAPKEY;
					break;
				case "ORIGINCDRTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.ORIGINCDRTYPE;
					break;
				case "PARENTAPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.PARENTAPKEY;
					break;
				case "PARENTCDRTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.PARENTCDRTYPE;
					break;
				case "PLANAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
					break;
				case "PLANCONDNO":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.PLANCONDNO;
					break;
				case "PLCONDTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.PLCONDTYPE;
					break;
				case "PROJAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
					break;
				case "STATUSBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.STATUSBY;
					break;
				case "STATUSDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _planningConditionBaseData.STATUSDATE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}
		
		/// <summary>
		/// <para>
		/// Gets the relationships between objects within this product family.
		/// </para>
		/// <para>
		/// Warning: This method is for internal framework usage and should never be
		/// called from external code.  The signature is subject to change.
		/// The method is also <see cref="EditorBrowsableAttribute">Browsable(false)</see> to
		/// avoid it showing up in IntelliSense and scripting interfaces.
		/// </para>
		/// </summary>
		/// <param name="oFKRelationships">
		/// <para>
		/// A <see cref="RelationPool">RelationPool</see> filled with the
		/// <see cref="CRelation">CRelation</see>s that are associated with the CommonIDs
		/// that are concerned with this <see cref="Component" />.
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		/// A <see cref="Result">Result</see> object representing the success or not of the action.
		/// </para>
		/// </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_AUTOSTATUS1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_AUTOSTATUS";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "AUTOSTATUSFRMKEY";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "PlanningCondition";
				
				oFKRelationships.Add("FK_PLANPLCOND_AUTOSTATUS1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_BLDGAUTO1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_BLDGAUTO";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "BLDGAUTOSTATUSFRMKEY";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "PlanningCondition_BldgAuto";
				
				oFKRelationships.Add("FK_PLANPLCOND_BLDGAUTO1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_DEFMILE1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_DEFMILE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "DEFFERREDMILESTONE";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRelation.ToKey = "PLANCONDMILESTONERULEKEY";
				oRelation.CommonID = "PlanningConditionsPLAN";
				
				oFKRelationships.Add("FK_PLANPLCOND_DEFMILE1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_DEPT1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_DEPT";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "DEPARTMENT";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDDEPT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlanningConditionsPLAN";
				
				oFKRelationships.Add("FK_PLANPLCOND_DEPT1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_INHERITRULE1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_INHERITRULE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "INHERITRULEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDINHERITRULE";
				oRelation.ToKey = "APPLANPLCONDINHERITRULEKEY";
				oRelation.CommonID = "PlanningCondition";
				
				oFKRelationships.Add("FK_PLANPLCOND_INHERITRULE1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_MILE1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_MILE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "MILESTONERULE";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRelation.ToKey = "PLANCONDMILESTONERULEKEY";
				oRelation.CommonID = "PlanningConditionsPLAN";
				
				oFKRelationships.Add("FK_PLANPLCOND_MILE1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_APPLANKEY1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_APPLANKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "APPLANKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation.ToKey = "APPLANKEY";
				oRelation.CommonID = "PlanningConditions";
				
				oFKRelationships.Add("FK_PLANPLCOND_APPLANKEY1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_PLANAUTO1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_PLANAUTO";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "PLANAUTOSTATUSFRMKEY";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "PlanningCondition_PlanAuto";
				
				oFKRelationships.Add("FK_PLANPLCOND_PLANAUTO1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_PLANCONDTYPE1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_PLANCONDTYPE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "PLCONDTYPE";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDTYPE";
				oRelation.ToKey = "APPLANPLCONDTYPEKEY";
				oRelation.CommonID = "PlanningConditionsPLAN";
				
				oFKRelationships.Add("FK_PLANPLCOND_PLANCONDTYPE1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_PROJAUTO1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_PROJAUTO";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "PROJAUTOSTATUSFRMKEY";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "PlanningCondition_ProjAuto";
				
				oFKRelationships.Add("FK_PLANPLCOND_PROJAUTO1", oRelation);
				
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCOND_STATUS1"))
			{
				CRelation oRelation = new CRelation();
				
				oRelation.Name = "FK_PLANPLCOND_STATUS";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCOND";
				oRelation.FromKey = "APPLANSTATUSKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
				oRelation.ToKey = "APPLANPLCONDSTATUSKEY";
				oRelation.CommonID = "PlanningConditionsPLAN";
				
				oFKRelationships.Add("FK_PLANPLCOND_STATUS1", oRelation);
				
			}

			return oResult;
		}
		/// <summary>
		/// <para>Gets the component information that is used by other components.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Warning: This method is for internal framework usage and should never be
		/// called from external code.  The signature is subject to change.
		/// The method is also <see cref="EditorBrowsableAttribute">Browsable(false)</see> to
		/// avoid it showing up in IntelliSense and scripting interfaces.
		/// </para>
		/// </remarks>
		/// <param name="oTable"><para>A <see cref="SchemaTable">SchemaTable</see> that
		/// contains the database schema of this <see cref="Component" />.</para></param>
		/// <returns>
		/// <para>
		/// A <see cref="Result">Result</see> object representing the success or not of the action.
		/// </para>
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            Result oResult = Result.Success;
			//Build on first access		
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						//New Version of the Schema table
						oTable = new SchemaTable();
						oTable.Name = "PLANPLCOND";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanningCondition";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningCondition";
						oTable.TableType = TableType.Transaction;
						SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", colADDBY);
						SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", colADDDTTM);
						SchemaColumn colAUTOSTATUSFRMKEY = new SchemaColumn();
						colAUTOSTATUSFRMKEY.Name = "AUTOSTATUSFRMKEY";
						colAUTOSTATUSFRMKEY.CommonID = "AutoStatusFormula";
						colAUTOSTATUSFRMKEY.DataType = "I";
						colAUTOSTATUSFRMKEY.ParentObject = oTable;
						colAUTOSTATUSFRMKEY.Length = 0;
						colAUTOSTATUSFRMKEY.UseSearchOrder = 0;
						colAUTOSTATUSFRMKEY.ShowSearchOrder = 0;
						colAUTOSTATUSFRMKEY.DefaultValue = "1";
						colAUTOSTATUSFRMKEY.HasCheckConstraint = false;
						colAUTOSTATUSFRMKEY.FKey = "Core.EVENTHANDLER";
						colAUTOSTATUSFRMKEY.FKeyAsCommonID = "Core.EventHandler";
						colAUTOSTATUSFRMKEY.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("AUTOSTATUSFRMKEY", colAUTOSTATUSFRMKEY);
						SchemaColumn colBLDGAUTOSTATUSFRMKEY = new SchemaColumn();
						colBLDGAUTOSTATUSFRMKEY.Name = "BLDGAUTOSTATUSFRMKEY";
						colBLDGAUTOSTATUSFRMKEY.CommonID = "BuildingAutoStatusFormula";
						colBLDGAUTOSTATUSFRMKEY.DataType = "I";
						colBLDGAUTOSTATUSFRMKEY.ParentObject = oTable;
						colBLDGAUTOSTATUSFRMKEY.Length = 0;
						colBLDGAUTOSTATUSFRMKEY.UseSearchOrder = 0;
						colBLDGAUTOSTATUSFRMKEY.ShowSearchOrder = 0;
						colBLDGAUTOSTATUSFRMKEY.DefaultValue = "1";
						colBLDGAUTOSTATUSFRMKEY.HasCheckConstraint = false;
						colBLDGAUTOSTATUSFRMKEY.FKey = "Core.EVENTHANDLER";
						colBLDGAUTOSTATUSFRMKEY.FKeyAsCommonID = "Core.EventHandler";
						colBLDGAUTOSTATUSFRMKEY.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("BLDGAUTOSTATUSFRMKEY", colBLDGAUTOSTATUSFRMKEY);
						SchemaColumn colCOMMENTS = new SchemaColumn();
						colCOMMENTS.Name = "COMMENTS";
						colCOMMENTS.CommonID = "Comments";
						colCOMMENTS.DataType = "L";
						colCOMMENTS.ParentObject = oTable;
						colCOMMENTS.Length = 0;
						colCOMMENTS.UseSearchOrder = 0;
						colCOMMENTS.ShowSearchOrder = 0;
						colCOMMENTS.DefaultValue = "";
						colCOMMENTS.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", colCOMMENTS);
						SchemaColumn colCOMMENTS_SEARCH = new SchemaColumn();
						colCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						colCOMMENTS_SEARCH.CommonID = "";
						colCOMMENTS_SEARCH.DataType = "V";
						colCOMMENTS_SEARCH.ParentObject = oTable;
						colCOMMENTS_SEARCH.Length = 2000;
						colCOMMENTS_SEARCH.UseSearchOrder = 0;
						colCOMMENTS_SEARCH.ShowSearchOrder = 0;
						colCOMMENTS_SEARCH.DefaultValue = "";
						colCOMMENTS_SEARCH.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS_SEARCH", colCOMMENTS_SEARCH);
						SchemaColumn colCONDTEXT = new SchemaColumn();
						colCONDTEXT.Name = "CONDTEXT";
						colCONDTEXT.CommonID = "ConditionText";
						colCONDTEXT.DataType = "L";
						colCONDTEXT.ParentObject = oTable;
						colCONDTEXT.Length = 0;
						colCONDTEXT.UseSearchOrder = 0;
						colCONDTEXT.ShowSearchOrder = 0;
						colCONDTEXT.DefaultValue = "";
						colCONDTEXT.HasCheckConstraint = false;
						
						oTable.Columns.Add("CONDTEXT", colCONDTEXT);
						SchemaColumn colCONDTEXT_SEARCH = new SchemaColumn();
						colCONDTEXT_SEARCH.Name = "CONDTEXT_SEARCH";
						colCONDTEXT_SEARCH.CommonID = "";
						colCONDTEXT_SEARCH.DataType = "V";
						colCONDTEXT_SEARCH.ParentObject = oTable;
						colCONDTEXT_SEARCH.Length = 2000;
						colCONDTEXT_SEARCH.UseSearchOrder = 0;
						colCONDTEXT_SEARCH.ShowSearchOrder = 0;
						colCONDTEXT_SEARCH.DefaultValue = "";
						colCONDTEXT_SEARCH.HasCheckConstraint = false;
						
						oTable.Columns.Add("CONDTEXT_SEARCH", colCONDTEXT_SEARCH);
						SchemaColumn colCONDTITLE = new SchemaColumn();
						colCONDTITLE.Name = "CONDTITLE";
						colCONDTITLE.CommonID = "ConditionTitle";
						colCONDTITLE.DataType = "V";
						colCONDTITLE.ParentObject = oTable;
						colCONDTITLE.Length = 300;
						colCONDTITLE.UseSearchOrder = 0;
						colCONDTITLE.ShowSearchOrder = 0;
						colCONDTITLE.DefaultValue = "";
						colCONDTITLE.HasCheckConstraint = false;
						
						oTable.Columns.Add("CONDTITLE", colCONDTITLE);
						SchemaColumn colCONDTYPE = new SchemaColumn();
						colCONDTYPE.Name = "CONDTYPE";
						colCONDTYPE.CommonID = "ConditionType";
						colCONDTYPE.DataType = "I";
						colCONDTYPE.ParentObject = oTable;
						colCONDTYPE.Length = 0;
						colCONDTYPE.UseSearchOrder = 0;
						colCONDTYPE.ShowSearchOrder = 0;
						colCONDTYPE.DefaultValue = "1";
						colCONDTYPE.HasCheckConstraint = true;
						
						oTable.Columns.Add("CONDTYPE", colCONDTYPE);
						SchemaColumn colDEFFERREDMILESTONE = new SchemaColumn();
						colDEFFERREDMILESTONE.Name = "DEFFERREDMILESTONE";
						colDEFFERREDMILESTONE.CommonID = "DefferredMilestone";
						colDEFFERREDMILESTONE.DataType = "I";
						colDEFFERREDMILESTONE.ParentObject = oTable;
						colDEFFERREDMILESTONE.Length = 0;
						colDEFFERREDMILESTONE.UseSearchOrder = 0;
						colDEFFERREDMILESTONE.ShowSearchOrder = 0;
						colDEFFERREDMILESTONE.DefaultValue = "1";
						colDEFFERREDMILESTONE.HasCheckConstraint = false;
						colDEFFERREDMILESTONE.FKey = "CDR.Planning.PLANPLCONDMILESTONERULE";
						colDEFFERREDMILESTONE.FKeyAsCommonID = "CDR.Planning.PlanningConditionMilestoneRule";
						colDEFFERREDMILESTONE.FKeyColName = "PLANCONDMILESTONERULEKEY";
						
						oTable.Columns.Add("DEFFERREDMILESTONE", colDEFFERREDMILESTONE);
						SchemaColumn colDEPARTMENT = new SchemaColumn();
						colDEPARTMENT.Name = "DEPARTMENT";
						colDEPARTMENT.CommonID = "Department";
						colDEPARTMENT.DataType = "V";
						colDEPARTMENT.ParentObject = oTable;
						colDEPARTMENT.Length = 10;
						colDEPARTMENT.UseSearchOrder = 0;
						colDEPARTMENT.ShowSearchOrder = 0;
						colDEPARTMENT.DefaultValue = " ";
						colDEPARTMENT.HasCheckConstraint = false;
						colDEPARTMENT.FKey = "CDR.Planning.PLANPLCONDDEPT";
						colDEPARTMENT.FKeyAsCommonID = "CDR.Planning.PlanningConditionDepartment";
						colDEPARTMENT.FKeyColName = "CODE";
						
						oTable.Columns.Add("DEPARTMENT", colDEPARTMENT);
						SchemaColumn colEFFDATE = new SchemaColumn();
						colEFFDATE.Name = "EFFDATE";
						colEFFDATE.CommonID = "EffectiveDate";
						colEFFDATE.DataType = "T";
						colEFFDATE.ParentObject = oTable;
						colEFFDATE.Length = 0;
						colEFFDATE.UseSearchOrder = 0;
						colEFFDATE.ShowSearchOrder = 0;
						colEFFDATE.DefaultValue = "";
						colEFFDATE.HasCheckConstraint = false;
						
						oTable.Columns.Add("EFFDATE", colEFFDATE);
						SchemaColumn colEXPDATE = new SchemaColumn();
						colEXPDATE.Name = "EXPDATE";
						colEXPDATE.CommonID = "ExpireDate";
						colEXPDATE.DataType = "T";
						colEXPDATE.ParentObject = oTable;
						colEXPDATE.Length = 0;
						colEXPDATE.UseSearchOrder = 0;
						colEXPDATE.ShowSearchOrder = 0;
						colEXPDATE.DefaultValue = "";
						colEXPDATE.HasCheckConstraint = false;
						
						oTable.Columns.Add("EXPDATE", colEXPDATE);
						SchemaColumn colCONDTEXTCHANGED = new SchemaColumn();
						colCONDTEXTCHANGED.Name = "CONDTEXTCHANGED";
						colCONDTEXTCHANGED.CommonID = "HasConditionTextChanged";
						colCONDTEXTCHANGED.DataType = "V";
						colCONDTEXTCHANGED.ParentObject = oTable;
						colCONDTEXTCHANGED.Length = 1;
						colCONDTEXTCHANGED.UseSearchOrder = 0;
						colCONDTEXTCHANGED.ShowSearchOrder = 0;
						colCONDTEXTCHANGED.DefaultValue = "N";
						colCONDTEXTCHANGED.HasCheckConstraint = true;
						
						oTable.Columns.Add("CONDTEXTCHANGED", colCONDTEXTCHANGED);
						SchemaColumn colINHERITRULEKEY = new SchemaColumn();
						colINHERITRULEKEY.Name = "INHERITRULEKEY";
						colINHERITRULEKEY.CommonID = "InheritanceRule";
						colINHERITRULEKEY.DataType = "I";
						colINHERITRULEKEY.ParentObject = oTable;
						colINHERITRULEKEY.Length = 0;
						colINHERITRULEKEY.UseSearchOrder = 0;
						colINHERITRULEKEY.ShowSearchOrder = 0;
						colINHERITRULEKEY.DefaultValue = "1";
						colINHERITRULEKEY.HasCheckConstraint = false;
						colINHERITRULEKEY.FKey = "CDR.Planning.PLANPLCONDINHERITRULE";
						colINHERITRULEKEY.FKeyAsCommonID = "CDR.Planning.PlanningConditionInheritanceRule";
						colINHERITRULEKEY.FKeyColName = "APPLANPLCONDINHERITRULEKEY";
						
						oTable.Columns.Add("INHERITRULEKEY", colINHERITRULEKEY);
						SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", colMODBY);
						SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", colMODDTTM);
						SchemaColumn colMILESTONEDATE = new SchemaColumn();
						colMILESTONEDATE.Name = "MILESTONEDATE";
						colMILESTONEDATE.CommonID = "MilestoneDate";
						colMILESTONEDATE.DataType = "T";
						colMILESTONEDATE.ParentObject = oTable;
						colMILESTONEDATE.Length = 0;
						colMILESTONEDATE.UseSearchOrder = 0;
						colMILESTONEDATE.ShowSearchOrder = 0;
						colMILESTONEDATE.DefaultValue = "";
						colMILESTONEDATE.HasCheckConstraint = false;
						
						oTable.Columns.Add("MILESTONEDATE", colMILESTONEDATE);
						SchemaColumn colMILESTONERULE = new SchemaColumn();
						colMILESTONERULE.Name = "MILESTONERULE";
						colMILESTONERULE.CommonID = "MilestoneRule";
						colMILESTONERULE.DataType = "I";
						colMILESTONERULE.ParentObject = oTable;
						colMILESTONERULE.Length = 0;
						colMILESTONERULE.UseSearchOrder = 0;
						colMILESTONERULE.ShowSearchOrder = 0;
						colMILESTONERULE.DefaultValue = "1";
						colMILESTONERULE.HasCheckConstraint = false;
						colMILESTONERULE.FKey = "CDR.Planning.PLANPLCONDMILESTONERULE";
						colMILESTONERULE.FKeyAsCommonID = "CDR.Planning.PlanningConditionMilestoneRule";
						colMILESTONERULE.FKeyColName = "PLANCONDMILESTONERULEKEY";
						
						oTable.Columns.Add("MILESTONERULE", colMILESTONERULE);
						SchemaColumn colORIGINAPKEY = new SchemaColumn();
						colORIGINAPKEY.Name = "ORIGINAPKEY";
						colORIGINAPKEY.CommonID = "OriginApplicationKey";
						colORIGINAPKEY.DataType = "I";
						colORIGINAPKEY.ParentObject = oTable;
						colORIGINAPKEY.Length = 0;
						colORIGINAPKEY.UseSearchOrder = 0;
						colORIGINAPKEY.ShowSearchOrder = 0;
						colORIGINAPKEY.DefaultValue = "";
						colORIGINAPKEY.HasCheckConstraint = false;
						
						oTable.Columns.Add("ORIGINAPKEY", colORIGINAPKEY);
						SchemaColumn colORIGINCDRTYPE = new SchemaColumn();
						colORIGINCDRTYPE.Name = "ORIGINCDRTYPE";
						colORIGINCDRTYPE.CommonID = "OriginCDRType";
						colORIGINCDRTYPE.DataType = "I";
						colORIGINCDRTYPE.ParentObject = oTable;
						colORIGINCDRTYPE.Length = 0;
						colORIGINCDRTYPE.UseSearchOrder = 0;
						colORIGINCDRTYPE.ShowSearchOrder = 0;
						colORIGINCDRTYPE.DefaultValue = "0";
						colORIGINCDRTYPE.HasCheckConstraint = true;
						
						oTable.Columns.Add("ORIGINCDRTYPE", colORIGINCDRTYPE);
						SchemaColumn colPARENTAPKEY = new SchemaColumn();
						colPARENTAPKEY.Name = "PARENTAPKEY";
						colPARENTAPKEY.CommonID = "ParentApplicationKey";
						colPARENTAPKEY.DataType = "I";
						colPARENTAPKEY.ParentObject = oTable;
						colPARENTAPKEY.Length = 0;
						colPARENTAPKEY.UseSearchOrder = 0;
						colPARENTAPKEY.ShowSearchOrder = 0;
						colPARENTAPKEY.DefaultValue = "";
						colPARENTAPKEY.HasCheckConstraint = false;
						
						oTable.Columns.Add("PARENTAPKEY", colPARENTAPKEY);
						SchemaColumn colPARENTCDRTYPE = new SchemaColumn();
						colPARENTCDRTYPE.Name = "PARENTCDRTYPE";
						colPARENTCDRTYPE.CommonID = "ParentCDRType";
						colPARENTCDRTYPE.DataType = "I";
						colPARENTCDRTYPE.ParentObject = oTable;
						colPARENTCDRTYPE.Length = 0;
						colPARENTCDRTYPE.UseSearchOrder = 0;
						colPARENTCDRTYPE.ShowSearchOrder = 0;
						colPARENTCDRTYPE.DefaultValue = "0";
						colPARENTCDRTYPE.HasCheckConstraint = true;
						
						oTable.Columns.Add("PARENTCDRTYPE", colPARENTCDRTYPE);
						SchemaColumn colAPPLANKEY = new SchemaColumn();
						colAPPLANKEY.Name = "APPLANKEY";
						colAPPLANKEY.CommonID = "PlanningApplication";
						colAPPLANKEY.DataType = "I";
						colAPPLANKEY.ParentObject = oTable;
						colAPPLANKEY.Length = 0;
						colAPPLANKEY.UseSearchOrder = 0;
						colAPPLANKEY.ShowSearchOrder = 0;
						colAPPLANKEY.DefaultValue = "1";
						colAPPLANKEY.HasCheckConstraint = false;
						colAPPLANKEY.FKey = "CDR.Planning.PLANAPPL";
						colAPPLANKEY.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
						colAPPLANKEY.FKeyColName = "APPLANKEY";
						
						oTable.Columns.Add("APPLANKEY", colAPPLANKEY);
						SchemaColumn colPLANAUTOSTATUSFRMKEY = new SchemaColumn();
						colPLANAUTOSTATUSFRMKEY.Name = "PLANAUTOSTATUSFRMKEY";
						colPLANAUTOSTATUSFRMKEY.CommonID = "PlanningAutoStatusFormula";
						colPLANAUTOSTATUSFRMKEY.DataType = "I";
						colPLANAUTOSTATUSFRMKEY.ParentObject = oTable;
						colPLANAUTOSTATUSFRMKEY.Length = 0;
						colPLANAUTOSTATUSFRMKEY.UseSearchOrder = 0;
						colPLANAUTOSTATUSFRMKEY.ShowSearchOrder = 0;
						colPLANAUTOSTATUSFRMKEY.DefaultValue = "1";
						colPLANAUTOSTATUSFRMKEY.HasCheckConstraint = false;
						colPLANAUTOSTATUSFRMKEY.FKey = "Core.EVENTHANDLER";
						colPLANAUTOSTATUSFRMKEY.FKeyAsCommonID = "Core.EventHandler";
						colPLANAUTOSTATUSFRMKEY.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("PLANAUTOSTATUSFRMKEY", colPLANAUTOSTATUSFRMKEY);
						SchemaColumn colAPPLANPLCONDKEY = new SchemaColumn();
						colAPPLANPLCONDKEY.Name = "APPLANPLCONDKEY";
						colAPPLANPLCONDKEY.CommonID = "PlanningConditionKey";
						colAPPLANPLCONDKEY.DataType = "I";
						colAPPLANPLCONDKEY.ParentObject = oTable;
						colAPPLANPLCONDKEY.Length = 0;
						colAPPLANPLCONDKEY.UseSearchOrder = 0;
						colAPPLANPLCONDKEY.ShowSearchOrder = 0;
						colAPPLANPLCONDKEY.DefaultValue = "";
						colAPPLANPLCONDKEY.HasCheckConstraint = false;
						colAPPLANPLCONDKEY.Key = "PRIMARY";
						colAPPLANPLCONDKEY.RefTable = "ZEQ_PLANPLCOND";
						
						oTable.PrimaryKeyColl.Add("APPLANPLCONDKEY");
						oTable.Columns.Add("APPLANPLCONDKEY", colAPPLANPLCONDKEY);
						SchemaColumn colPLANCONDNO = new SchemaColumn();
						colPLANCONDNO.Name = "PLANCONDNO";
						colPLANCONDNO.CommonID = "PlanningConditionNumber";
						colPLANCONDNO.DataType = "I";
						colPLANCONDNO.ParentObject = oTable;
						colPLANCONDNO.Length = 0;
						colPLANCONDNO.UseSearchOrder = 0;
						colPLANCONDNO.ShowSearchOrder = 0;
						colPLANCONDNO.DefaultValue = "";
						colPLANCONDNO.HasCheckConstraint = false;
						
						oTable.Columns.Add("PLANCONDNO", colPLANCONDNO);
						SchemaColumn colPLCONDTYPE = new SchemaColumn();
						colPLCONDTYPE.Name = "PLCONDTYPE";
						colPLCONDTYPE.CommonID = "PlanningConditionType";
						colPLCONDTYPE.DataType = "I";
						colPLCONDTYPE.ParentObject = oTable;
						colPLCONDTYPE.Length = 0;
						colPLCONDTYPE.UseSearchOrder = 0;
						colPLCONDTYPE.ShowSearchOrder = 0;
						colPLCONDTYPE.DefaultValue = "1";
						colPLCONDTYPE.HasCheckConstraint = false;
						colPLCONDTYPE.FKey = "CDR.Planning.PLANPLCONDTYPE";
						colPLCONDTYPE.FKeyAsCommonID = "CDR.Planning.PlanningConditionType";
						colPLCONDTYPE.FKeyColName = "APPLANPLCONDTYPEKEY";
						
						oTable.Columns.Add("PLCONDTYPE", colPLCONDTYPE);
						SchemaColumn colPROJAUTOSTATUSFRMKEY = new SchemaColumn();
						colPROJAUTOSTATUSFRMKEY.Name = "PROJAUTOSTATUSFRMKEY";
						colPROJAUTOSTATUSFRMKEY.CommonID = "ProjectAutoStatusFormula";
						colPROJAUTOSTATUSFRMKEY.DataType = "I";
						colPROJAUTOSTATUSFRMKEY.ParentObject = oTable;
						colPROJAUTOSTATUSFRMKEY.Length = 0;
						colPROJAUTOSTATUSFRMKEY.UseSearchOrder = 0;
						colPROJAUTOSTATUSFRMKEY.ShowSearchOrder = 0;
						colPROJAUTOSTATUSFRMKEY.DefaultValue = "1";
						colPROJAUTOSTATUSFRMKEY.HasCheckConstraint = false;
						colPROJAUTOSTATUSFRMKEY.FKey = "Core.EVENTHANDLER";
						colPROJAUTOSTATUSFRMKEY.FKeyAsCommonID = "Core.EventHandler";
						colPROJAUTOSTATUSFRMKEY.FKeyColName = "HANDLERKEY";
						
						oTable.Columns.Add("PROJAUTOSTATUSFRMKEY", colPROJAUTOSTATUSFRMKEY);
						SchemaColumn colAPPLANSTATUSKEY = new SchemaColumn();
						colAPPLANSTATUSKEY.Name = "APPLANSTATUSKEY";
						colAPPLANSTATUSKEY.CommonID = "Status";
						colAPPLANSTATUSKEY.DataType = "I";
						colAPPLANSTATUSKEY.ParentObject = oTable;
						colAPPLANSTATUSKEY.Length = 0;
						colAPPLANSTATUSKEY.UseSearchOrder = 0;
						colAPPLANSTATUSKEY.ShowSearchOrder = 0;
						colAPPLANSTATUSKEY.DefaultValue = "1";
						colAPPLANSTATUSKEY.HasCheckConstraint = false;
						colAPPLANSTATUSKEY.FKey = "CDR.Planning.PLANPLCONDSTATUS";
						colAPPLANSTATUSKEY.FKeyAsCommonID = "CDR.Planning.PlanningConditionStatus";
						colAPPLANSTATUSKEY.FKeyColName = "APPLANPLCONDSTATUSKEY";
						
						oTable.Columns.Add("APPLANSTATUSKEY", colAPPLANSTATUSKEY);
						SchemaColumn colSTATUSBY = new SchemaColumn();
						colSTATUSBY.Name = "STATUSBY";
						colSTATUSBY.CommonID = "StatusBy";
						colSTATUSBY.DataType = "V";
						colSTATUSBY.ParentObject = oTable;
						colSTATUSBY.Length = 30;
						colSTATUSBY.UseSearchOrder = 0;
						colSTATUSBY.ShowSearchOrder = 0;
						colSTATUSBY.DefaultValue = "";
						colSTATUSBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("STATUSBY", colSTATUSBY);
						SchemaColumn colSTATUSDATE = new SchemaColumn();
						colSTATUSDATE.Name = "STATUSDATE";
						colSTATUSDATE.CommonID = "StatusDate";
						colSTATUSDATE.DataType = "T";
						colSTATUSDATE.ParentObject = oTable;
						colSTATUSDATE.Length = 0;
						colSTATUSDATE.UseSearchOrder = 0;
						colSTATUSDATE.ShowSearchOrder = 0;
						colSTATUSDATE.DefaultValue = "";
						colSTATUSDATE.HasCheckConstraint = false;
						
						oTable.Columns.Add("STATUSDATE", colSTATUSDATE);
						
						//Assign object, niether copy or clean up old one.
						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// <para>
		/// Gets the table name for the child component defined by this FKComID
		/// </para>
		/// <para>
		/// Warning: This method is for internal framework usage and should never be
		/// called from external code.  The signature is subject to change.
		/// </para>
		/// </summary>
		/// <param name="sFKCommonID">
		/// <para>
		/// A <see cref="string"/> containing the <see cref="Welririx.Core.Business.Component.FKCommonID"/> of the child.
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		/// A <see cref="string"/> containing the table name of the child component collection.
		/// </para>
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("PlanningConditionLogEntries") == 0)
				return "CDR.Planning.PlanningConditionLog";
			return null;
		}
		
		/// <summary>
		/// <para>Gets the component schema table.</para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Warning: This method is for internal framework usage and should never be
		/// called from external code.  The signature is subject to change.
		/// The method is also <see cref="EditorBrowsableAttribute">Browsable(false)</see> to
		/// avoid it showing up in IntelliSense and scripting interfaces.
		/// </para>
		/// </remarks>
		/// <param name="oTable"><para>A <see cref="SchemaTable">SchemaTable</see> that
		/// contains the database schema of this <see cref="Component" />.</para></param>
		/// <returns>
		/// <para>
		/// A <see cref="Result">Result</see> object representing the success or not of the action.
		/// </para>
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Get the schema for this particular component.
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			// Add on any parent class columns (if any)
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#region Events

		#endregion		
		#region States

		#endregion		
		/// <summary>
		/// Sets only the Component specific parts of data.
		/// </summary>
		/// <param name="name">A <see cref="string"/> containing the column name.</param>
		/// <param name="value">An <see cref="object" /> filled with new data.</param>
		/// <returns>A <see cref="Result" /> containing success or detailed failure information.</returns>
        public override Result SetDataValue(string name, object value)
		{
          	Result oResult = Result.Success;


			switch (name.ToUpper())
            {
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.ADDBY)
						{
							_planningConditionBaseData.SetDirty("ADDBY");
							_planningConditionBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _planningConditionBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("ADDBY");
						else
							_planningConditionBaseData.SetNotNull("ADDBY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionBaseData.ADDDTTM)
						{
							_planningConditionBaseData.SetDirty("ADDDTTM");
							_planningConditionBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _planningConditionBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("ADDDTTM");
						else
							_planningConditionBaseData.SetNotNull("ADDDTTM");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.APPLANKEY)
						{
							_planningConditionBaseData.SetDirty("APPLANKEY");
							_planningConditionBaseData.APPLANKEY = (int) value;
							InternalOnPropertyChanged("APPLANKEY", _planningConditionBaseData.APPLANKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("APPLANKEY");
						else
							_planningConditionBaseData.SetNotNull("APPLANKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "APPLANPLCONDKEY":

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.APPLANPLCONDKEY)
						{
							_planningConditionBaseData.SetDirty("APPLANPLCONDKEY");
							IsValid = false;
							IsLoaded = false;
							_planningConditionBaseData.APPLANPLCONDKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPLCONDKEY", _planningConditionBaseData.APPLANPLCONDKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("APPLANPLCONDKEY");
						else
							_planningConditionBaseData.SetNotNull("APPLANPLCONDKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "APPLANSTATUSKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.APPLANSTATUSKEY)
						{
							_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
							_planningConditionBaseData.APPLANSTATUSKEY = (int) value;
							InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("APPLANSTATUSKEY");
						else
							_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "AUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.AUTOSTATUSFRMKEY)
						{
							_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
							_planningConditionBaseData.AUTOSTATUSFRMKEY = (int) value;
							InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");
						else
							_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "BLDGAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY)
						{
							_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
							_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int) value;
							InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");
						else
							_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.COMMENTS)
						{
							_planningConditionBaseData.SetDirty("COMMENTS");
							_planningConditionBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS", _planningConditionBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("COMMENTS");
						else
							_planningConditionBaseData.SetNotNull("COMMENTS");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "COMMENTS_SEARCH":

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.COMMENTS_SEARCH)
						{
							_planningConditionBaseData.SetDirty("COMMENTS_SEARCH");
							_planningConditionBaseData.COMMENTS_SEARCH = (string) value;
							InternalOnPropertyChanged("COMMENTS", _planningConditionBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("COMMENTS_SEARCH");
						else
							_planningConditionBaseData.SetNotNull("COMMENTS_SEARCH");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "CONDTEXT":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.CONDTEXT)
						{
							_planningConditionBaseData.SetDirty("CONDTEXT");
							_planningConditionBaseData.CONDTEXT = (string) value;
							InternalOnPropertyChanged("CONDTEXT", _planningConditionBaseData.CONDTEXT);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("CONDTEXT");
						else
							_planningConditionBaseData.SetNotNull("CONDTEXT");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "CONDTEXT_SEARCH":

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.CONDTEXT_SEARCH)
						{
							_planningConditionBaseData.SetDirty("CONDTEXT_SEARCH");
							_planningConditionBaseData.CONDTEXT_SEARCH = (string) value;
							InternalOnPropertyChanged("CONDTEXT", _planningConditionBaseData.CONDTEXT);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("CONDTEXT_SEARCH");
						else
							_planningConditionBaseData.SetNotNull("CONDTEXT_SEARCH");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "CONDTEXTCHANGED":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.CONDTEXTCHANGED)
						{
							_planningConditionBaseData.SetDirty("CONDTEXTCHANGED");
							_planningConditionBaseData.CONDTEXTCHANGED = (string) value;
							InternalOnPropertyChanged("CONDTEXTCHANGED", _planningConditionBaseData.CONDTEXTCHANGED);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("CONDTEXTCHANGED");
						else
							_planningConditionBaseData.SetNotNull("CONDTEXTCHANGED");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "CONDTITLE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.CONDTITLE)
						{
							_planningConditionBaseData.SetDirty("CONDTITLE");
							_planningConditionBaseData.CONDTITLE = (string) value;
							InternalOnPropertyChanged("CONDTITLE", _planningConditionBaseData.CONDTITLE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("CONDTITLE");
						else
							_planningConditionBaseData.SetNotNull("CONDTITLE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "CONDTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Welririx.CDR.ConditionTypeEnum)
					{
						SetProperty("ConditionType", value);
						break;	
					}
					else
					{
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.CONDTYPE)
							{
								_planningConditionBaseData.SetDirty("CONDTYPE");
								_planningConditionBaseData.CONDTYPE = (int) value;
								InternalOnPropertyChanged("CONDTYPE", _planningConditionBaseData.CONDTYPE);
							}

							if (Component.IsEmptyValue(value))
								_planningConditionBaseData.SetNull("CONDTYPE");
							else
								_planningConditionBaseData.SetNotNull("CONDTYPE");

						}
						else
							oResult = new Result( 28011, ResultSeverity.Warning, 
								LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "DEFFERREDMILESTONE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.DEFFERREDMILESTONE)
						{
							_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
							_planningConditionBaseData.DEFFERREDMILESTONE = (int) value;
							InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("DEFFERREDMILESTONE");
						else
							_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "DEPARTMENT":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.DEPARTMENT)
						{
							_planningConditionBaseData.SetDirty("DEPARTMENT");
							_planningConditionBaseData.DEPARTMENT = (string) value;
							InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("DEPARTMENT");
						else
							_planningConditionBaseData.SetNotNull("DEPARTMENT");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionBaseData.EFFDATE)
						{
							_planningConditionBaseData.SetDirty("EFFDATE");
							_planningConditionBaseData.EFFDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _planningConditionBaseData.EFFDATE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("EFFDATE");
						else
							_planningConditionBaseData.SetNotNull("EFFDATE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionBaseData.EXPDATE)
						{
							_planningConditionBaseData.SetDirty("EXPDATE");
							_planningConditionBaseData.EXPDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _planningConditionBaseData.EXPDATE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("EXPDATE");
						else
							_planningConditionBaseData.SetNotNull("EXPDATE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					
					break;
				case "INHERITRULEKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.INHERITRULEKEY)
						{
							_planningConditionBaseData.SetDirty("INHERITRULEKEY");
							_planningConditionBaseData.INHERITRULEKEY = (int) value;
							InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("INHERITRULEKEY");
						else
							_planningConditionBaseData.SetNotNull("INHERITRULEKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "MILESTONEDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionBaseData.MILESTONEDATE)
						{
							_planningConditionBaseData.SetDirty("MILESTONEDATE");
							_planningConditionBaseData.MILESTONEDATE = (System.DateTime) value;
							InternalOnPropertyChanged("MILESTONEDATE", _planningConditionBaseData.MILESTONEDATE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("MILESTONEDATE");
						else
							_planningConditionBaseData.SetNotNull("MILESTONEDATE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					
					break;
				case "MILESTONERULE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.MILESTONERULE)
						{
							_planningConditionBaseData.SetDirty("MILESTONERULE");
							_planningConditionBaseData.MILESTONERULE = (int) value;
							InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("MILESTONERULE");
						else
							_planningConditionBaseData.SetNotNull("MILESTONERULE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.MODBY)
						{
							_planningConditionBaseData.SetDirty("MODBY");
							_planningConditionBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _planningConditionBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("MODBY");
						else
							_planningConditionBaseData.SetNotNull("MODBY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionBaseData.MODDTTM)
						{
							_planningConditionBaseData.SetDirty("MODDTTM");
							_planningConditionBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _planningConditionBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("MODDTTM");
						else
							_planningConditionBaseData.SetNotNull("MODDTTM");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					
					break;
				case "ORIGINAPKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.ORIGINAPKEY)
						{
							_planningConditionBaseData.SetDirty("ORIGINAPKEY");
							_planningConditionBaseData.ORIGINAPKEY = (int) value;
							InternalOnPropertyChanged("ORIGINAPKEY", _planningConditionBaseData.ORIGINAPKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("ORIGINAPKEY");
						else
							_planningConditionBaseData.SetNotNull("ORIGINAPKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "ORIGINCDRTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Welririx.CDR.CDRProductFamily)
					{
						SetProperty("OriginCDRType", value);
						break;	
					}
					else
					{
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.ORIGINCDRTYPE)
							{
								_planningConditionBaseData.SetDirty("ORIGINCDRTYPE");
								_planningConditionBaseData.ORIGINCDRTYPE = (int) value;
								InternalOnPropertyChanged("ORIGINCDRTYPE", _planningConditionBaseData.ORIGINCDRTYPE);
							}

							if (Component.IsEmptyValue(value))
								_planningConditionBaseData.SetNull("ORIGINCDRTYPE");
							else
								_planningConditionBaseData.SetNotNull("ORIGINCDRTYPE");

						}
						else
							oResult = new Result( 28011, ResultSeverity.Warning, 
								LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "PARENTAPKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PARENTAPKEY)
						{
							_planningConditionBaseData.SetDirty("PARENTAPKEY");
							_planningConditionBaseData.PARENTAPKEY = (int) value;
							InternalOnPropertyChanged("PARENTAPKEY", _planningConditionBaseData.PARENTAPKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("PARENTAPKEY");
						else
							_planningConditionBaseData.SetNotNull("PARENTAPKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "PARENTCDRTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Welririx.CDR.CDRProductFamily)
					{
						SetProperty("ParentCDRType", value);
						break;	
					}
					else
					{
						if (value is System.Int32)
						{
							if ((int)value != _planningConditionBaseData.PARENTCDRTYPE)
							{
								_planningConditionBaseData.SetDirty("PARENTCDRTYPE");
								_planningConditionBaseData.PARENTCDRTYPE = (int) value;
								InternalOnPropertyChanged("PARENTCDRTYPE", _planningConditionBaseData.PARENTCDRTYPE);
							}

							if (Component.IsEmptyValue(value))
								_planningConditionBaseData.SetNull("PARENTCDRTYPE");
							else
								_planningConditionBaseData.SetNotNull("PARENTCDRTYPE");

						}
						else
							oResult = new Result( 28011, ResultSeverity.Warning, 
								LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				case "PLANAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PLANAUTOSTATUSFRMKEY)
						{
							_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
							_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int) value;
							InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");
						else
							_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "PLANCONDNO":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PLANCONDNO)
						{
							_planningConditionBaseData.SetDirty("PLANCONDNO");
							_planningConditionBaseData.PLANCONDNO = (int) value;
							InternalOnPropertyChanged("PLANCONDNO", _planningConditionBaseData.PLANCONDNO);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("PLANCONDNO");
						else
							_planningConditionBaseData.SetNotNull("PLANCONDNO");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "PLCONDTYPE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PLCONDTYPE)
						{
							_planningConditionBaseData.SetDirty("PLCONDTYPE");
							_planningConditionBaseData.PLCONDTYPE = (int) value;
							InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("PLCONDTYPE");
						else
							_planningConditionBaseData.SetNotNull("PLCONDTYPE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "PROJAUTOSTATUSFRMKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.Int32)
					{
						if ((int)value != _planningConditionBaseData.PROJAUTOSTATUSFRMKEY)
						{
							_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
							_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int) value;
							InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");
						else
							_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					
					break;
				case "STATUSBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.String)
					{
						if ((string)value != _planningConditionBaseData.STATUSBY)
						{
							_planningConditionBaseData.SetDirty("STATUSBY");
							_planningConditionBaseData.STATUSBY = (string) value;
							InternalOnPropertyChanged("STATUSBY", _planningConditionBaseData.STATUSBY);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("STATUSBY");
						else
							_planningConditionBaseData.SetNotNull("STATUSBY");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					
					break;
				case "STATUSDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionBaseData.STATUSDATE)
						{
							_planningConditionBaseData.SetDirty("STATUSDATE");
							_planningConditionBaseData.STATUSDATE = (System.DateTime) value;
							InternalOnPropertyChanged("STATUSDATE", _planningConditionBaseData.STATUSDATE);
						}

						if (Component.IsEmptyValue(value))
							_planningConditionBaseData.SetNull("STATUSDATE");
						else
							_planningConditionBaseData.SetNotNull("STATUSDATE");

					}
					else
						oResult = new Result( 28011, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					
					break;
				default:

					oResult = base.SetDataValue(name,value);
					break;
			}


			return oResult;
		}
		
		/// <summary>
		/// <para>
		/// Sets the back to its default values.
		/// <para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionBaseData.APPLANKEY = NullDefault.IntDefault;
			_planningConditionBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
			_planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
			_planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTEXTCHANGED = "N";
			_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
			_planningConditionBaseData.CONDTYPE = 1;
			_planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
			_planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
			_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
			_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
			_planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
			_planningConditionBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
			_planningConditionBaseData.ORIGINCDRTYPE = 0;
			_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
			_planningConditionBaseData.PARENTCDRTYPE = 0;
			_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
			_planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
			_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
			_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion		

		#region Private Methods and Class

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningConditionBaseData : Welririx.Core.Business.ComponentData<PlanningConditionBase.PlanningConditionBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPLANKEY;
			public int APPLANPLCONDKEY;
			public int APPLANSTATUSKEY;
			public int AUTOSTATUSFRMKEY;
			public int BLDGAUTOSTATUSFRMKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string CONDTEXT;
			public string CONDTEXT_SEARCH;
			public string CONDTEXTCHANGED;
			public string CONDTITLE;
			public int CONDTYPE;
			public int DEFFERREDMILESTONE;
			public string DEPARTMENT;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public int INHERITRULEKEY;
			public System.DateTime MILESTONEDATE;
			public int MILESTONERULE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int ORIGINAPKEY;
			public int ORIGINCDRTYPE;
			public int PARENTAPKEY;
			public int PARENTCDRTYPE;
			public int PLANAUTOSTATUSFRMKEY;
			public int PLANCONDNO;
			public int PLCONDTYPE;
			public int PROJAUTOSTATUSFRMKEY;
			public string STATUSBY;
			public System.DateTime STATUSDATE;

			public PlanningConditionBaseData() : base(33)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int nResult = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":	
					nResult = 0;
					break;
				case "ADDDTTM":	
					nResult = 1;
					break;
				case "APPLANKEY":	
					nResult = 2;
					break;
				case "APPLANPLCONDKEY":	
					nResult = 3;
					break;
				case "APPLANSTATUSKEY":	
					nResult = 4;
					break;
				case "AUTOSTATUSFRMKEY":	
					nResult = 5;
					break;
				case "BLDGAUTOSTATUSFRMKEY":	
					nResult = 6;
					break;
				case "COMMENTS":	
					nResult = 7;
					break;
				case "COMMENTS_SEARCH":	
					nResult = 8;
					break;
				case "CONDTEXT":	
					nResult = 9;
					break;
				case "CONDTEXT_SEARCH":	
					nResult = 10;
					break;
				case "CONDTEXTCHANGED":	
					nResult = 11;
					break;
				case "CONDTITLE":	
					nResult = 12;
					break;
				case "CONDTYPE":	
					nResult = 13;
					break;
				case "DEFFERREDMILESTONE":	
					nResult = 14;
					break;
				case "DEPARTMENT":	
					nResult = 15;
					break;
				case "EFFDATE":	
					nResult = 16;
					break;
				case "EXPDATE":	
					nResult = 17;
					break;
				case "INHERITRULEKEY":	
					nResult = 18;
					break;
				case "MILESTONEDATE":	
					nResult = 19;
					break;
				case "MILESTONERULE":	
					nResult = 20;
					break;
				case "MODBY":	
					nResult = 21;
					break;
				case "MODDTTM":	
					nResult = 22;
					break;
				case "ORIGINAPKEY":	
					nResult = 23;
					break;
				case "ORIGINCDRTYPE":	
					nResult = 24;
					break;
				case "PARENTAPKEY":	
					nResult = 25;
					break;
				case "PARENTCDRTYPE":	
					nResult = 26;
					break;
				case "PLANAUTOSTATUSFRMKEY":	
					nResult = 27;
					break;
				case "PLANCONDNO":	
					nResult = 28;
					break;
				case "PLCONDTYPE":	
					nResult = 29;
					break;
				case "PROJAUTOSTATUSFRMKEY":	
					nResult = 30;
					break;
				case "STATUSBY":	
					nResult = 31;
					break;
				case "STATUSDATE":	
					nResult = 32;
					break;
				}
				return nResult;
			}

			#region Copy and Clone methods

			/// <summary>
			/// <para>
			/// Copies data to another data store.
			/// <para>
			/// </summary>
			protected override void Copy(PlanningConditionBaseData from, PlanningConditionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANKEY = from.APPLANKEY;
				to.APPLANPLCONDKEY = from.APPLANPLCONDKEY;
				to.APPLANSTATUSKEY = from.APPLANSTATUSKEY;
				to.AUTOSTATUSFRMKEY = from.AUTOSTATUSFRMKEY;
				to.BLDGAUTOSTATUSFRMKEY = from.BLDGAUTOSTATUSFRMKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CONDTEXT = from.CONDTEXT;
				to.CONDTEXT_SEARCH = from.CONDTEXT_SEARCH;
				to.CONDTEXTCHANGED = from.CONDTEXTCHANGED;
				to.CONDTITLE = from.CONDTITLE;
				to.CONDTYPE = from.CONDTYPE;
				to.DEFFERREDMILESTONE = from.DEFFERREDMILESTONE;
				to.DEPARTMENT = from.DEPARTMENT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INHERITRULEKEY = from.INHERITRULEKEY;
				to.MILESTONEDATE = from.MILESTONEDATE;
				to.MILESTONERULE = from.MILESTONERULE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORIGINAPKEY = from.ORIGINAPKEY;
				to.ORIGINCDRTYPE = from.ORIGINCDRTYPE;
				to.PARENTAPKEY = from.PARENTAPKEY;
				to.PARENTCDRTYPE = from.PARENTCDRTYPE;
				to.PLANAUTOSTATUSFRMKEY = from.PLANAUTOSTATUSFRMKEY;
				to.PLANCONDNO = from.PLANCONDNO;
				to.PLCONDTYPE = from.PLCONDTYPE;
				to.PROJAUTOSTATUSFRMKEY = from.PROJAUTOSTATUSFRMKEY;
				to.STATUSBY = from.STATUSBY;
				to.STATUSDATE = from.STATUSDATE;
			}			
			#endregion Copy and Clone methods			




		}		

		#endregion	

		#region Member Variables
		protected static Welririx.Core.Data.SchemaTable	             m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private PlanningConditionBaseData _planningConditionBaseData = new PlanningConditionBaseData();
		#endregion
	}
	
}
