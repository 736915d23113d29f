namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    using System;

    /// <summary>
    /// インスタンス生成クラス
    /// </summary>
    internal class Instance
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// クラスのインスタンス作成
        /// </summary>
        /// <param name="name">クラスデータ名</param>
        /// <returns>クラスのインスタンス</returns>
        public object Create(string name)
        {
            // Any exception while resolving or constructing the type is swallowed and returned as
            // null.
            try
            {
                // A name without an assembly is only looked up in the calling assembly and
                // mscorlib. An unresolved name gives null.
                Type ty = Type.GetType(name);
                if (ty == null)
                {
                    return null;
                }

                // Calls the public parameterless constructor. A type without one throws, and the
                // throw ends in null.
                object value = ty.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);

                return value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 配列データの分離
        /// </summary>
        /// <param name="obj">分離対象object</param>
        /// <returns>分離対象object配列</returns>
        public object[] Separate(object obj)
        {
            // Null input and non-array input both return null, so callers cannot tell the two
            // cases apart.
            if (obj == null)
            {
                return null;
            }

            if (!obj.GetType().IsArray)
            {
                return null;
            }

            // Arrays of reference types convert through covariance and the same array comes back,
            // not a copy. Other arrays, such as int[], are copied into a new array of boxed elements.
            object[] items = obj as object[];
            if (items != null)
            {
                return items;
            }

            Array source = (Array)obj;
            items = new object[source.Length];
            int index = 0;
            foreach (object item in source)
            {
                items[index++] = item;
            }

            return items;
        }
    }
}
