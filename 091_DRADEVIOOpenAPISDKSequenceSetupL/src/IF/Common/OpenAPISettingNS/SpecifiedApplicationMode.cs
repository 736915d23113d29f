/*
 * Holds the boot mode settings for the specified application: two string codes and an optional
 * MfpBasicFunction, with a copy method and a field-by-field comparison. Clone shares the string
 * references and clones the nested object. Equals treats two nulls as equal and stops at the first
 * field that differs.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{
    /// <summary>
    /// 指定アプリ起動モード設定
    /// </summary>
    public class SpecifiedApplicationMode
    {
        #region フィールド

        private string m_Enable;

        private string m_BootApplicationNo;

        /// <summary>
        /// Null unless it is set; Clone and Equals both handle the null case explicitly.
        /// </summary>
        private MfpBasicFunction m_MfpBasicFunction;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpecifiedApplicationMode()
        {
            // A new instance has no basic function settings until one is assigned.
            m_MfpBasicFunction = null;
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>SpecifiedApplicationMode</returns>
        public SpecifiedApplicationMode Clone()
        {
            SpecifiedApplicationMode _clone = new SpecifiedApplicationMode();

            _clone.Enable = m_Enable;

            _clone.BootApplicationNo = m_BootApplicationNo;

            // Cloned through its own Clone so the copy does not share the nested object. When it
            // is null, the copy keeps the constructor's null.
            if (m_MfpBasicFunction != null)
            {
                _clone.MfpBasicFunction = m_MfpBasicFunction.Clone();
            }

            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(SpecifiedApplicationMode obj)
        {
            // A null argument is never equal. Because this is an overload, it runs only when the
            // argument's static type is SpecifiedApplicationMode.
            if (obj != null)
            {
                // 起動モードで指定したアプリの利用の有無
                if ((m_Enable == null && obj.Enable != null) ||
                    (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                // Codes are compared as text, so "1" and "01" differ even though both could be
                // read as the same number.
                if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
                {
                    return false;
                }

                // プロダクト側ストレージに登録されているオプションアプリ1または、オプションアプリ2の起動モードと
                // 指定したアプリの起動モードが不一致
                if ((m_BootApplicationNo == null && obj.BootApplicationNo != null) ||
                    (m_BootApplicationNo != null && obj.BootApplicationNo == null))
                {
                    return false;
                }
                if (m_BootApplicationNo != null && obj.BootApplicationNo != null && !obj.BootApplicationNo.Equals(m_BootApplicationNo))
                {
                    return false;
                }

                // MFP標準機能
                if ((m_MfpBasicFunction == null && obj.MfpBasicFunction != null) ||
                    (m_MfpBasicFunction != null && obj.MfpBasicFunction == null))
                {
                    return false;
                }
                // The nested comparison is delegated to MfpBasicFunction.Equals, called on the
                // argument's object with this object's value as its parameter.
                if (m_MfpBasicFunction != null && obj.MfpBasicFunction != null && !obj.MfpBasicFunction.Equals(m_MfpBasicFunction))
                {
                    return false;
                }

                return true;
            }
            // Reached only when the argument is null.
            return false;
        }

        /// <summary>
        /// 起動モードで指定したアプリの利用の有無
        ///  0: 利用しない(起動モードで指定したアプリ以外は起動できなくなる)
        ///  1: 利用する(起動モードで指定したアプリ以外も起動できる)
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// プロダクト側ストレージに登録されているオプションアプリ1または、オプションアプリ2の起動モード
        ///  1: 有効
        ///  2: 有効(OpenAPIからも有効/無効の設定が出来る)
        /// </summary>
        public string BootApplicationNo
        {
            get { return m_BootApplicationNo; }
            set { m_BootApplicationNo = value; }
        }

        /// <summary>
        /// MFP標準機能
        /// </summary>
        public MfpBasicFunction MfpBasicFunction
        {
            get { return m_MfpBasicFunction; }
            set { m_MfpBasicFunction = value; }
        }
    }
}
