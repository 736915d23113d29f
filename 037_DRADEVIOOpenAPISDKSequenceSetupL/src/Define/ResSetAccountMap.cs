/*
 * Holds the response to an account-map setting request: its own item, an optional FunctionVersion
 * and a Result. Both nested types come in through the using directives for
 * Common.FunctionVersionNS and Common.ResultNS. The class only stores the references it is given
 * and creates none itself.
 */
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace ResSetAccountMapNS
    {
        /// <summary>
        /// Class that holds ResSetAccountMapNS response data.
        /// </summary>
        public class ResSetAccountMap
        {
            // ユーザーによって指定されたデータ
            // response Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <FunctionVersion>(Min:0, Max:1)
            private FunctionVersion m_FunctionVersion;

            // <Result>(Min:1, Max:1)
            private Result m_Result;

            /// <summary>
            /// Constructor for the ResSetAccountMap class.
            /// </summary>
            public ResSetAccountMap()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            public FunctionVersion FunctionVersion
            {
                get { return m_FunctionVersion; }
                set { m_FunctionVersion = value; }
            }

            /// <summary>
            /// Result is noted as required in the response, but the setter accepts null just as
            /// readily as an instance.
            /// </summary>
            public Result Result
            {
                get { return m_Result; }
                set { m_Result = value; }
            }


        }
    }
}
