// Does the host's part: finds the component by its name, creates it and runs each Account file through it.
using AIS2.Adapter.Integration;
using AIS2.Transformation;
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

Type type = Assembly.Load("CustomTransformation").GetTypes()
	.First(t => t.GetCustomAttribute<ComponentAttribute>()?.Name == "CustomTransformation");
Transformation component = (Transformation)Activator.CreateInstance(type, new CollaborationBase());
foreach (string file in args)
{
	Console.WriteLine(component.Transform(XDocument.Load(file)));
}
