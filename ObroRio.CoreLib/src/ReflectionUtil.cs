/*
 * Reflection helpers: one lists class names in a namespace of the calling assembly, the other
 * loads a DLL beside this assembly and filters its types by assignability and attribute count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ObroRio
{
    public class ReflectionUtil
    {
        public static List<string> GetTypesFromNamespaceInCallingAssembly(string nameSpace)
        {
            // GetCallingAssembly yields the assembly of the method that called this one, not this
            // library.
            return Assembly.GetCallingAssembly()
                .GetTypes()
                .Where(m => m.IsClass && m.Namespace == nameSpace)
                .Select(m => m.Name)
                .ToList();
        }


        /// <summary> Sucht in der übergebenen DLL nach allen Typen, die TAssignable zuweisbar sind und genau ein TAttribute tragen</summary>
        /// <returns> Returns List of Types</returns>
        public static List<Type> GetTypesFromDll<TAssignable, TAttribute>(string dllName) where TAttribute : Attribute where TAssignable : class
        {
            var types = new List<Type>();
            FileInfo info = new FileInfo(Assembly.GetExecutingAssembly().Location);
            // dllName is resolved against this assembly's folder, not the working directory.
            string completeFileName = System.IO.Path.Combine(info.Directory.FullName, dllName);
            if (!System.IO.File.Exists(completeFileName)) throw new IOException("Die dll wurde nicht gefunden. --> " + completeFileName);
            Assembly assembly = Assembly.LoadFile(completeFileName);
            // Only assignability filters here, so interfaces and abstract types qualify.
            foreach (var type in assembly.GetTypes().Where(m => typeof(TAssignable).IsAssignableFrom(m)))
            {
                // Inherited attributes count; a type with none or with two instances is skipped.
                if (type.GetCustomAttributes(typeof(TAttribute), true).Count() == 1)
                {
                    types.Add(type);
                }
            }
            return types;
        }
    }
}
