/*
 * Stores a ThisItem and an Enable entry, both DefineItem, in private fields reached only through
 * pass-through properties. There is no validation and no link between the two, so callers set and
 * read them in any order.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class CacheFunction
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        /// <summary>
        /// 構造体の定義
        /// CacheFunction
        /// </summary>
        public CacheFunction()
		{
		}

        /// <summary>
        /// ThisItem
        /// </summary>
        public DefineItem ThisItem
        {
			set { m_ThisItem = value; }
			get { return m_ThisItem; }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public DefineItem Enable
        {
			set { m_Enable = value; }
			get { return m_Enable; }
        }
    }
}
