/*
 * Returns a stream for an assembly's embedded resource. The overloads pick the assembly (the
 * caller's, one loaded by name, or a type's) and hand it to the main method, which builds the full
 * resource name and matches it case-insensitively against the assembly's resource names.
 */
using System;
using System.IO;
using System.Reflection;

namespace dev.core.utils
{
    public static class ResourcesHelper
    {
		/// <summary>
		/// Fornisce la stream delle risorse embedded nell'assembly al path richiesto
		/// </summary>
		/// <param name="name">path relativo</param>
		/// <returns></returns>
		public static Stream GetEmbeddedResources(string name, Assembly assembly)
		{
			if (!String.IsNullOrEmpty(name) && assembly != null)
			{
				string asm_name = assembly.GetName().Name + ".";
				// The assembly name is added only when missing, and both slash kinds become dots,
				// so "img/logo.png" in assembly "App" becomes "App.img.logo.png".
				string path = (name.StartsWith(asm_name) ? name : asm_name + name).Replace("/", "\\").Replace("\\", ".");

				foreach (string str in assembly.GetManifestResourceNames())
				{
					if (String.Compare(path, str, StringComparison.OrdinalIgnoreCase) == 0)
					{
						return assembly.GetManifestResourceStream(str);
					}
				}
				// A missing resource throws instead of returning null.
				throw new Exception(String.Format("Embedded Resource not found [path: {0}]", path));
			}
			else
			{
				throw new ArgumentNullException();
			}
		}

		public static Stream GetEmbeddedResources(string name)
		{
			// The assembly used is the one whose code called this overload.
			return GetEmbeddedResources(name, Assembly.GetCallingAssembly());
		}

		public static Stream GetEmbeddedResources(string name, string assembly_name)
		{
			return GetEmbeddedResources(name, Assembly.Load(assembly_name));
		}

		public static Stream GetEmbeddedResources(string name, Type type_assembly)
		{
			return GetEmbeddedResources(name, type_assembly.Assembly);
		}
    }
}
