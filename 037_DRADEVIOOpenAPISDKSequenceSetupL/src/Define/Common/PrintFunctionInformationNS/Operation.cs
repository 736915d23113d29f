/*
 * Holds the item definitions for one operation entry in the print function information: the entry
 * itself plus its Index, Enable and Type items, all DefineItem objects. The fields start as null
 * because the constructor is empty. Each property only stores or returns its field, so callers
 * must assign everything before it is read.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class Operation
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    Index項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_Index;
        /// <summary>
        ///    Enable項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_Enable;
        /// <summary>
        ///    Type項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_Type;
        /// <summary>
        /// Creates nothing, so every property reads null until it is set.
        /// </summary>
        public Operation()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            set 
            {
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    Indexのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem Index
        {
            set 
            {
                this.m_Index = value;
            }
            get 
            {
                return this.m_Index;
            }
        }

				/// <summary>
        ///    Enableのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem Enable
        {
            set 
            {
                this.m_Enable = value;
            }
            get 
            {
                return this.m_Enable;
            }
        }

				/// <summary>
        ///    Typeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem Type
        {
            // The setter takes any value, including null, with no check. Assigning replaces the
            // whole definition; it does not change the existing one in place.
            set 
            {
                this.m_Type = value;
            }
            get 
            {
                return this.m_Type;
            }
        }
    }
}
