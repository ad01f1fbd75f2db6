using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.VisualBasic;

namespace Zalrivex.Skyline.Library
{
    /// <summary>
    /// Compiles VB script source (a portal's pricing formula wrapped in a class) into an assembly in
    /// memory and finds the class in it that implements a given interface.
    /// </summary>
    public static class Scripting
    {
        public enum Languages
        {
            VB
        }

        /// <summary>What a compiled pricing script implements: Price() gives the formula's result.</summary>
        public interface IScript
        {
            object Price();
        }

        /// <summary>The path of this assembly, which scripts reference for IScript.</summary>
        public static string GetCurrentAssembly()
        {
            return typeof(Scripting).Assembly.Location;
        }

        /// <summary>
        /// Compiles the source against the given assembly paths (plus mscorlib, System and, for VB,
        /// Microsoft.VisualBasic). Errors are in the result's Errors; CompiledAssembly is loaded
        /// only when there are none.
        /// </summary>
        public static CompilerResults CompileScript(string source, ArrayList assemblies, Languages language)
        {
            var paths = assemblies.Cast<string>().ToList();
            paths.Add(typeof(object).Assembly.Location);
            paths.Add(typeof(Uri).Assembly.Location);
            paths.Add(Path.Combine(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(), "Microsoft.VisualBasic.dll"));
            var references = paths.Where(p => !string.IsNullOrEmpty(p)).Distinct(StringComparer.OrdinalIgnoreCase)
                .Select(p => (MetadataReference)MetadataReference.CreateFromFile(p)).ToList();
            string name = "Script" + Guid.NewGuid().ToString("N");

            Compilation compilation = VisualBasicCompilation.Create(name, new[] { VisualBasicSyntaxTree.ParseText(source) }, references,
                new VisualBasicCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

            var results = new CompilerResults(new TempFileCollection());
            using (var image = new MemoryStream())
            {
                var emitted = compilation.Emit(image);
                foreach (var diagnostic in emitted.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error))
                {
                    var line = diagnostic.Location.GetLineSpan().StartLinePosition;
                    results.Errors.Add(new CompilerError(string.Empty, line.Line + 1, line.Character + 1, diagnostic.Id, diagnostic.GetMessage()));
                }
                if (emitted.Success)
                {
                    results.CompiledAssembly = Assembly.Load(image.ToArray());
                }
            }
            return results;
        }

        /// <summary>An instance of the first public class in the assembly that implements the named interface, or null.</summary>
        public static object FindInterface(Assembly assembly, string interfaceName)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsClass && type.GetInterface(interfaceName, true) != null)
                {
                    return Activator.CreateInstance(type);
                }
            }
            return null;
        }
    }
}
