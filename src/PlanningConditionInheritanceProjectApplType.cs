using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// A CustomComponent storing information related to PlanningConditionInheritanceProjectApplType data from the PLANPLCONDINHERITPROJAPPLTYPE table in the object model.
	/// </summary>
	[Serializable()]
	public class PlanningConditionInheritanceProjectApplType : PlanningConditionInheritanceProjectApplTypeBase, IPlanningConditionInheritanceProjectApplType
	{
		#region Constructors

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		public PlanningConditionInheritanceProjectApplType( SerializationInfo info, StreamingContext context ) : base (info, context) {}
		
		/// <summary>
		/// Initializes a new instance of the PlanningConditionInheritanceProjectApplType class.
		/// </summary>
		public PlanningConditionInheritanceProjectApplType() : base()
		{
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Grid Key property
		/// </summary>
		public string GridPropKey { get { return "PROJ" + PlanningConditionInheritanceProjectApplicationKey; } }
		/// <summary>
		/// Grid Application Type Property
		/// </summary>
		public string GridPropAppType { get { return ApplicationType.ApplicationType; } }
		/// <summary>
		/// Grid CDRType Property
		/// </summary>
		public string GridCDRType { get { return "Project"; } }

		#endregion Properties

		#region Public Methods
		/// <summary>
		/// AddPlanCondInhProjApTp Method
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Add()
		{
			// This value is overwritten at once by BeginTransaction; the method never returns it
			// unchanged.
			Result result = Result.Success;

			// If the transaction cannot begin, nothing is attempted and that failure is returned
			// as is.
			result = BeginTransaction( "AddPlanCondInhProjApTp" );
			if ( result.IsSuccess )
			{
				try
				{
					result = AddInternal();
					if ( result.IsSuccess )
					{
						// The commit result replaces the earlier success, so a failed commit is
						// what the caller sees.
						result = CommitTransaction( "AddPlanCondInhProjApTp" );
					}
					else
					{
						// Using += keeps the failure from AddInternal; assigning would let a
						// successful rollback hide it.
						result += RollBackTransaction( "AddPlanCondInhProjApTp" );
					}
				}
				catch( Exception ex )
				{
					result += RollBackTransaction( "AddPlanCondInhProjApTp" );
					// The error result is added after the rollback result, so a caller sees both
					// the rollback outcome and the exception under code 2031.
					result += new Result( 2031, ResultSeverity.Error, ex );
				}
			}

			return result;
		}

		/// <summary>
		/// UpdatePlanCondInhProjApTp Method
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction( "UpdatePlanCondInhProjApTp" );
			if ( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( "UpdatePlanCondInhProjApTp" );
					}
					else
					{
						// Combining keeps the UpdateInternal failure visible even when the
						// rollback succeeds.
						result += RollBackTransaction( "UpdatePlanCondInhProjApTp" );
					}
				}
				catch( Exception ex )
				{
					result += RollBackTransaction( "UpdatePlanCondInhProjApTp" );
					// Same pattern as Add: the rollback result comes first, then the exception
					// under code 2032.
					result += new Result( 2032, ResultSeverity.Error, ex );
				}
			}

			return result;
		}

		/// <summary>
		/// DeletePlanCondInhProjApTp Method
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction( "DeletePlanCondInhProjApTp" );
			if ( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction( "DeletePlanCondInhProjApTp" );
					}
					else
					{
						// Combining keeps the DeleteInternal failure visible even when the
						// rollback succeeds.
						result += RollBackTransaction( "DeletePlanCondInhProjApTp" );
					}
				}
				catch( Exception ex )
				{
					result += RollBackTransaction( "DeletePlanCondInhProjApTp" );
					// Same pattern as Add: the rollback result comes first, then the exception
					// under code 2033.
					result += new Result( 2033, ResultSeverity.Error, ex );
				}
			}

			return result;
		}
		#endregion Public Methods
	}
}
