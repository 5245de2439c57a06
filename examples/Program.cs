/*
 * Calls several library entry points from a console program and prints each result. It creates SVG
 * elements by name and parses a two-command path. It checks types for serialization and reports
 * each verdict through a trace event. It also creates property keys from a class's static fields
 * and sorts stored IDs.
 */
using System;
using DevExpress.Data.Internal;
using DevExpress.Data.Svg;
using DevExpress.Office;
using DevExpress.Printing.Utils.DocumentStoring;
using DevExpress.Utils.Design;

namespace Example {
	class Shape {
		public static PropertyKey Fill = 0, Stroke = 1, Opacity = 4;
	}
	class Program {
		static void Main() {
			foreach(string name in new[] { "rect", "m", "Rect" }) {
				ISvgInstance instance = SvgElementCreator.CreateInstance(name);
				// CreateInstance is called with a lower-case name, a one-letter name and a
				// capitalized name, so the output shows how each one is handled; a null result is
				// printed as null instead of a type name.
				Console.WriteLine("CreateInstance(\"{0}\"): {1}", name, instance == null ? "null" : instance.GetType().Name);
			}
			string[] path = "C 1 2 3 4 5 6 V 50".Split(' ');
			var curve = (SvgCommandBase)SvgElementCreator.CreateInstance(path[0]);
			// ParseParameters returns the index just past the numbers it read, so path[next] is
			// the token taken as the following command letter.
			int next = curve.ParseParameters(path, 1, SvgPoint.Empty);
			var vertical = (SvgCommandBase)SvgElementCreator.CreateInstance(path[next]);
			// The vertical command starts from the curve's last parsed point, the same hand-off
			// ParseParameters uses between its own groups.
			vertical.ParseParameters(path, next + 1, curve.Points[curve.Points.Count - 1]);
			Console.WriteLine("Path \"{0}\": {1} {2}, {3} {4}", string.Join(" ", path), curve.ExportCommandName, string.Join(" ", curve.Points), vertical.ExportCommandName, string.Join(" ", vertical.Points));

			// The handler is attached before any Ensure call, so every verdict below is printed.
			XtraSerializationSecurityTrace.Reported += (verdict, assembly, type) => Console.WriteLine("Ensure(\"{0}\", \"{1}\"): {2}", assembly, type, verdict);
			SafeSerializationBinder.Ensure("mscorlib, Version=4.0.0.0", "System.Int32");
			SafeSerializationBinder.Ensure("mscorlib", "System.Exception");
			string example = typeof(Shape).Assembly.GetName().Name;
			// This type is checked before and after RegisterKnownType, so the two verdicts
			// reported for the same type can be compared.
			SafeSerializationBinder.Ensure(example, typeof(Shape).FullName);
			SafeSerializationBinder.RegisterKnownType(typeof(Shape));
			SafeSerializationBinder.Ensure(example, typeof(Shape).FullName);

			Console.WriteLine("PropertyKey.Create for keys 0, 1, 4: {0}", PropertyKey.Create(typeof(Shape)));
			StoredID[] ids = { new StoredID(7), StoredID.Undefined, new StoredID(3) };
			// Array.Sort uses StoredID's own ordering, which decides where Undefined lands among
			// the numbered IDs.
			Array.Sort(ids);
			Console.WriteLine("StoredIDs sorted: {0}", string.Join(", ", ids));
		}
	}
}
