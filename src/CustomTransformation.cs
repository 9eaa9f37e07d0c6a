using AIS2.Adapter.Integration;
using AIS2.Transformation;
using System.IO;
using System.Reflection;

namespace AIS2.CustomTransformations
{
	// Custom transformation "AccountsToCustomers".

	// ComponentAttribute(name) marks the class as a custom transformation component.
	[Component("CustomTransformation")]
	public class CustomTransformation : Transformation.Transformation
	{
		// Called when this component is instantiated at runtime
		public CustomTransformation(CollaborationBase parent) : base(parent) { }

		// Returns the embedded resource "TransformationModel.xml" holding the serialized model.
		protected override Stream SerializedModel
		{
			// GetManifestResourceStream returns null when no resource has exactly this
			// case-sensitive manifest name, so renaming or moving the embedded file breaks loading
			// of the model.
			get { return ExecutingAssembly.GetManifestResourceStream("TransformationModel.xml"); }
		}

		// Returns assembly obtained when executing GetExecutingAssembly().
		// Note that this method must be overridden to return calling assembly, as the local implementation of this property
		// returns only data from base library, not from the calling one.
		protected override Assembly ExecutingAssembly
		{
			// GetExecutingAssembly yields the assembly holding this class, so the resource lookup
			// below searches this component's assembly rather than the base library's.
			get { return System.Reflection.Assembly.GetExecutingAssembly(); }
		}

		// Returns paths of all the source property nodes that will be used to for mapping.		
		protected override string[] GetAffectedSourceProperties()
		{
			// These eleven paths name the same fields, in the same order, as the target list;
			// adding or removing one here needs the matching change there.
			return new string[] {
				@"/Account/S_Country",
				@"/Account/M_Number",
				@"/Account/S_Street",
				@"/Account/S_City",
				@"/Account/Name",
				@"/Account/M_City",
				@"/Account/S_Number",
				@"/Account/M_Street",
				@"/Account/M_PostalCode",
				@"/Account/S_PostalCode",
				@"/Account/M_Country"
			};
		}

		// Returns paths of all the target property nodes that will be used to for mapping.			
		protected override string[] GetAffectedTargetProperties()
		{
			// Kept field-for-field in step with the source list.
			return new string[] {
				@"/CustomerDocument/S_Country",
				@"/CustomerDocument/M_Number",
				@"/CustomerDocument/S_Street",
				@"/CustomerDocument/S_City",
				@"/CustomerDocument/Name",
				@"/CustomerDocument/M_City",
				@"/CustomerDocument/S_Number",
				@"/CustomerDocument/M_Street",
				@"/CustomerDocument/M_PostalCode",
				@"/CustomerDocument/S_PostalCode",
				@"/CustomerDocument/M_Country"
			};
		}
	}
}
