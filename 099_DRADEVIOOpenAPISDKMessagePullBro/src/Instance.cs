using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    /// <summary>
    /// This class is the determination of the instance.
    /// </summary>
    public class Instance
    {
        public Instance() { }

        /// <summary>
        /// Instance generation.
        /// </summary>
        /// <param name="name">Instance name.</param>
        /// <returns>Instance object.</returns>
        public System.Object Create(System.String name)
        {
            try
            {
                // Without an assembly-qualified name, only the calling assembly and mscorlib are
                // searched; an unknown name gives null, not an exception.
                System.Type type = System.Type.GetType(name);
                if (type == null)
                {
                    return null;
                }
                // Runs the public parameterless constructor; a missing constructor or one that
                // throws ends in the catch and yields null.
                return type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Separate object.
        /// </summary>
        /// <param name="obj">Separation target object.</param>
        /// <returns>The object array.</returns>
        public System.Object[] Separate(System.Object obj)
        {
            if (obj == null)
            {
                return null;
            }
            else if (!(obj.GetType().IsArray))
            {
                return null;
            }
            return ((System.Object[])(obj));
        }
    }
}
