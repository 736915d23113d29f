/*
 * Holds the definition item for a PDF encryption node beside seven option-list objects, each
 * exposed through a plain get/set property. Nothing validates a value or links one member to
 * another. Callers fill the holder member by member and read back the same references they stored.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    /// <summary>
    /// Groups the PDF encryption option lists: enable, encryption level, printing-allowed level,
    /// extraction, target, change-permission level and encryption type. Each list has its own type
    /// in this namespace, and the constructor sets none of them.
    /// </summary>
    public class PdfEncryptionList
{
 /// <summary>
 /// No field has an initializer, so all eight, ThisItem included, read as null until a caller
 /// assigns them.
 /// </summary>
 private CheckData.DefineItem m_ThisItem;
 private EnableList m_EnableList;
 private EncryptionLevelList m_EncryptionLevelList;
 private PrintingAllowedLevelList m_PrintingAllowedLevelList;
 private ExtractionList m_ExtractionList;
 private EncryptionTargetList m_EncryptionTargetList;
 private ChangePermissionLevelList m_ChangePermissionLevelList;
 private EncryptionTypeSettingList m_EncryptionTypeSettingList;
        /// <summary>
        /// OriginalTypeInfo creates its members when it is built, but this empty body leaves every
        /// member null, so callers must check for null before reading into any list.
        /// </summary>
        public PdfEncryptionList(){
        }

        /// <summary>
        /// DefineItem is reached through the CheckData alias declared inside the namespace, because
        /// this file has no file-level using for that namespace.
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        /// <summary>
        /// Each list member is independent. Setting one does not fill or clear the others, so a
        /// caller must populate every list it uses.
        /// </summary>
        public EnableList EnableList
        {
            get
            {
                return this.m_EnableList;
            }
            set
            {
                this.m_EnableList = value;
            }
        }

        /// <summary>
        /// The getter returns the stored reference as it is. A null list is never replaced by a
        /// default object on read.
        /// </summary>
        public EncryptionLevelList EncryptionLevelList
        {
            get
            {
                return this.m_EncryptionLevelList;
            }
            set
            {
                this.m_EncryptionLevelList = value;
            }
        }

        public PrintingAllowedLevelList PrintingAllowedLevelList
        {
            get
            {
                return this.m_PrintingAllowedLevelList;
            }
            set
            {
                this.m_PrintingAllowedLevelList = value;
            }
        }

        public ExtractionList ExtractionList
        {
            get
            {
                return this.m_ExtractionList;
            }
            set
            {
                this.m_ExtractionList = value;
            }
        }

        public EncryptionTargetList EncryptionTargetList
        {
            get
            {
                return this.m_EncryptionTargetList;
            }
            set
            {
                this.m_EncryptionTargetList = value;
            }
        }

        public ChangePermissionLevelList ChangePermissionLevelList
        {
            get
            {
                return this.m_ChangePermissionLevelList;
            }
            set
            {
                this.m_ChangePermissionLevelList = value;
            }
        }

        /// <summary>
        /// EncryptionTypeSettingList follows the same pattern. Assigning null clears only this
        /// member and leaves the other lists as they were.
        /// </summary>
        public EncryptionTypeSettingList EncryptionTypeSettingList
        {
            get
            {
                return this.m_EncryptionTypeSettingList;
            }
            set
            {
                this.m_EncryptionTypeSettingList = value;
            }
        }
    }
}
