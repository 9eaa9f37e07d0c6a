// Stand-in for the integration host's base library, which cannot be had here:
// only the members that the component uses.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.XPath;

namespace AIS2.Adapter.Integration
{
	// The collaboration that a component runs in.
	public class CollaborationBase
	{
	}

	// Names a component, by which the host finds it.
	public class ComponentAttribute : Attribute
	{
		public ComponentAttribute(string name) { Name = name; }

		public string Name { get; }
	}
}

namespace AIS2.Transformation
{
	// Maps a source document onto the target document held by the serialized model.
	public abstract class Transformation
	{
		protected Transformation(Adapter.Integration.CollaborationBase parent) { }

		protected abstract Stream SerializedModel { get; }

		// The base library's own assembly.
		protected virtual Assembly ExecutingAssembly
		{
			get { return typeof(Transformation).Assembly; }
		}

		protected abstract string[] GetAffectedSourceProperties();

		protected abstract string[] GetAffectedTargetProperties();

		// Starts from the model's empty target document and writes source path i into target path i.
		public XDocument Transform(XDocument source)
		{
			XDocument target = new XDocument(XDocument.Load(SerializedModel).Root.Elements().First());
			string[] sources = GetAffectedSourceProperties();
			string[] targets = GetAffectedTargetProperties();
			for (int i = 0; i < sources.Length; i++)
			{
				// A field that the source lacks stays empty.
				XElement value = source.XPathSelectElement(sources[i]);
				if (value != null)
				{
					target.XPathSelectElement(targets[i]).Value = value.Value;
				}
			}
			return target;
		}
	}
}
