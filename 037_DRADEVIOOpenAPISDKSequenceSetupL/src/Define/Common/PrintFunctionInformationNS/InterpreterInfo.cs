using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using MessageStore = DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// With printer language information.
    /// </summary>
    public class InterpreterInfo
    {
        /// <summary>
        /// It has this item definition information.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// It is a printer language.
        /// </summary>
        private DefineItem m_LangFamily;
        /// <summary>
        /// Storage language level.
        /// </summary>
        private DefineItem m_LangLevel;
        /// <summary>
        /// Storing language version.
        /// </summary>
        private DefineItem m_LangVersion;
        /// <summary>
        /// Storing language description.
        /// </summary>
        private DefineItem m_LangDescription;
        /// <summary>
        /// Initialization
        /// </summary>
        public InterpreterInfo()
        {
        }
        /// <summary>
        /// Get, Set the definition information of this item.
        /// </summary>
        public DefineItem ThisItem
        {
            // Every member keeps its default until assigned, because the constructor sets nothing.
            // The accessors store and return values without checks.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Get, Set the language family.
        /// </summary>
        public DefineItem LangFamily
        {
            // LangFamily, LangLevel, LangVersion and LangDescription are independent items. This
            // class does not check that they describe the same language.
            get { return m_LangFamily; }
            set { m_LangFamily = value; }
        }
        /// <summary>
        /// Get, Set the language level.
        /// </summary>
        public DefineItem LangLevel
        {
            get { return m_LangLevel; }
            set { m_LangLevel = value; }
        }
        /// <summary>
        /// Get, Set the language version.
        /// </summary>
        public DefineItem LangVersion
        {
            // LangVersion is stored as given; it is not parsed or compared with LangLevel.
            get { return m_LangVersion; }
            set { m_LangVersion = value; }
        }
        /// <summary>
        /// Get, Set the language description.
        /// </summary>
        public DefineItem LangDescription
        {
            // LangDescription is kept apart from the other items and is not derived from them.
            get { return m_LangDescription; }
            set { m_LangDescription = value; }
        }
    }
}
