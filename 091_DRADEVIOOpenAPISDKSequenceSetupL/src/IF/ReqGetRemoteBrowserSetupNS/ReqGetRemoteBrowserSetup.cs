/*
 * Represents a request message that has no fields of its own and relies on its base class for XML
 * conversion. Because there is no state, Clone only creates a new empty instance and Equals
 * reports any non-null argument as equal.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetRemoteBrowserSetupNS
{
    /// <summary>
    /// リモートブラウザ情報取得要求
    /// </summary>
    public class ReqGetRemoteBrowserSetup : CommonLibrary.IF.DataModelsBase
    {
        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqGetRemoteBrowserSetup()
            : base()
        {
        }

        #endregion /コンストラクタ

            /// <summary>
            /// XMLシリアライザ
            /// </summary>
            /// <returns></returns>
        public string XmlSerialize()
        {
            // Forwards to the base implementation; this class adds nothing to the output.
            return base.XmlSerialize();
        }


        /// <summary>
        /// XMLデシリアライザ
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public ReqGetRemoteBrowserSetup XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base returns an object of
            // another type, and a null result passes through as null.
            return (ReqGetRemoteBrowserSetup)base.XmlDeserialize(s);
        }

        #endregion /メソッド

        #region オーバーライドメソッド

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public ReqGetRemoteBrowserSetup Clone()
        {
            ReqGetRemoteBrowserSetup obj = new ReqGetRemoteBrowserSetup();

            // There is nothing to copy, since the class declares no fields.
            return obj;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReqGetRemoteBrowserSetup obj)
        {
            // 引数がnull
            if (obj == null)
            {
                return false;
            }

            // With no fields to compare, every non-null instance counts as equal to this one.
            return true;
        }

        #endregion /オーバーライドメソッド
    }
}
