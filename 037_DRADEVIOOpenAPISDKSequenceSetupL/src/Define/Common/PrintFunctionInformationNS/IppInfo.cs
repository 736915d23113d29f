/*
 * Describes IPP print job reception settings. Scalar settings such as printer name, location and
 * job acceptance are held as DefineItems, while authentication, printer URIs and supported
 * operations are held as nested objects of their own types. Every property is a direct get/set
 * over its field with no validation, and the empty constructor leaves all ten fields null, so a
 * reader must expect null in any slot the builder of this object did not fill. Setting one member
 * does not touch the others.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
    public class IppInfo
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //IPP印刷ジョブ受信機能
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Enable;

        //プリンタ名
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_PrinterName;

        //プリンタの設置場所
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Location;

        //プリンタの管理者情報
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Info;

        //印刷ジョブの受付状態
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AcceptingJob;

        //認証情報
        private IppAuthentication m_IppAuthentication;

        //プリンターURIリスト
        private PrinterUriList m_PrinterUriList;

        //対応オペレーションリスト
        private OperationList m_OperationList;

        //受付ユーザ認証同期設定
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_UserAuthSync;


        public IppInfo()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem PrinterName
        {
            set { this.m_PrinterName = value; }
            get { return this.m_PrinterName; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Location
        {
            set { this.m_Location = value; }
            get { return this.m_Location; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Info
        {
            set { this.m_Info = value; }
            get { return this.m_Info; }
        }

        /// <summary>
        /// AcceptingJob is a separate item from Enable, so whether reception is turned on and
        /// whether jobs are accepted are read from two fields.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AcceptingJob
        {
            set { this.m_AcceptingJob = value; }
            get { return this.m_AcceptingJob; }
        }

        public IppAuthentication IppAuthentication
        {
            set { this.m_IppAuthentication = value; }
            get { return this.m_IppAuthentication; }
        }

        /// <summary>
        /// PrinterUriList and OperationList are whole objects from this namespace rather than
        /// DefineItems, so their contents are reached through those objects and not through a
        /// DefineItem here.
        /// </summary>
        public PrinterUriList PrinterUriList
        {
            set { this.m_PrinterUriList = value; }
            get { return this.m_PrinterUriList; }
        }

        public OperationList OperationList
        {
            set { this.m_OperationList = value; }
            get { return this.m_OperationList; }
        }
        
        /// <summary>
        /// UserAuthSync is held apart from the IppAuthentication object as its own DefineItem.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem UserAuthSync
        {
            set { this.m_UserAuthSync = value; }
            get { return this.m_UserAuthSync; }
        }
    }
}
