// Stand-in for the device vendor's OpenAPI SDK library MessageSetup2_1Library (not served): builds this library's classes by full name.
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library
{
    /// <summary>
    /// Creates an object from its full type name (this library's classes first, then any loaded assembly),
    /// and splits an array object into its elements; null where neither applies.
    /// </summary>
    public class Instance
    {
        public object Create(string name)
        {
            Type type = Type.GetType(name) ?? typeof(Instance).Assembly.GetType(name);
            if (type == null)
            {
                foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = a.GetType(name);
                    if (type != null) break;
                }
            }
            if (type == null || type.IsAbstract || (type.IsClass && type.GetConstructor(Type.EmptyTypes) == null)) return null;
            return Activator.CreateInstance(type);
        }

        public object[] Separate(object obj)
        {
            if (obj == null || !obj.GetType().IsArray) return null;
            Array array = (Array)obj;
            object[] items = new object[array.Length];
            array.CopyTo(items, 0);
            return items;
        }
    }
}
