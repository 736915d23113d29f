/*
 * Holds the item definitions for one IWS application entry: a DefineItem for the entry itself and
 * one each for its Name, ID and Type. Every field starts as null, because neither the field
 * declarations nor the empty constructor create anything. A caller must therefore assign each
 * property before a reader uses it. The properties store and return the field as it is, with no
 * validation, copy or null check.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
    /// <summary>
    /// Xg邪白fiDefine室uIWSApplicationInformationv従
    /// </summary>
    public class IWSApplicationInformation
    {
        #region Private定
        /// <summary>
        /// 自分自身su
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Names
        /// </summary>
        private DefineItem m_Name;

        /// <summary>
        /// IDs
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        /// Typees
        /// </summary>
        private DefineItem m_Type;

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public IWSApplicationInformation()
        {
        }
        #endregion

        #region Public定
        /// <summary>
        /// 自分自身su
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// Names
        /// </summary>
        public DefineItem Name
        {
            get
            {
                return this.m_Name;
            }
            // Assigning null is accepted and clears the definition, so later reads return null.
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// IDs
        /// </summary>
        public DefineItem ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>
        /// Typees
        /// </summary>
        public DefineItem Type
        {
            // This property shares its name with System.Type, which the file imports. Inside this
            // class, a bare Type in an expression refers to this property.
            get
            {
                return this.m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        #endregion
    }
}
