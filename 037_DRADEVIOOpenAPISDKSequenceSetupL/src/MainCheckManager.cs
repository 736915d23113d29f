/*
 * Checks request objects for a sequence-setup SDK against definition data that depends on the
 * function version. The constructor checks its arguments, converts the WSDL ID to an SDK ID, and
 * uses the version to create one versioned CheckData object, which it keeps in m_CheckDataManager.
 * That object supplies one definition per request kind. InitCommonLibrarySetting builds the log
 * context that every later trace call receives; until it runs, that context is the field's default
 * null. Each Validate overload traces the call and rejects a null input or a request kind the
 * chosen version does not define. It then logs the input as XML, passes the input and its
 * definition to a new Validater, and logs and returns the resulting ParameterError. Any failure
 * during validation is converted to an SDKLibraryException, logged as fatal and rethrown.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.CheckData;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
// This library's ParameterError, not CommonLibrary.CheckData's (both namespaces are imported).
using ParameterError = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.ParameterError;
// FunctionVersion stands in IF.Common.FunctionVersionNS and in IF.ReqActivateBrowserNS, both imported.
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// 引数チェック処理
    /// </summary>
    public class MainCheckManager
    {
        /// <summary>
        /// Holds the constructor inputs and the common library setting, and backs the FolderPath,
        /// WSDLID, FunctionVersion, DefineFilePath and CommonLibrarySetting properties. The private
        /// constructor creates it, and both public constructors reach that constructor through
        /// this(). So it exists before any argument check in a public constructor can throw.
        /// </summary>
        private Configuration m_Configuration;

        /// <summary>
        /// Built from the caller's function version. The constructor switch reads its Version value
        /// to pick which versioned CheckData class to create.
        /// </summary>
        private FunctionVersionManager m_FunctionVersionManager;

        /// <summary>
        /// The version-specific definition store chosen in the constructor. Each Validate overload
        /// reads one request property from it, and a null property makes Validate throw
        /// SDKLibraryNotSupportedException. The definition properties at the end of this class
        /// return its values as they are.
        /// </summary>
        private CheckDataManager m_CheckDataManager;

        //---------- ログ出力情報
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        MainCheckManager()
        {
            // Runs first for the public constructors through the this() chain, so m_Configuration
            // is present before any of the argument checks below.
            m_Configuration = new Configuration();
        }

        /// <summary>
        /// 引数チェック処理用のインスタンスを生成する。
        /// </summary>
        /// <param name="folderPath"> [IN] フォルダパス</param>
        /// <param name="wsdlID">[IN] WSDLのID</param>
        /// <param name="version">[IN] 機能バージョン </param>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// MainCheckManagerクラスのインスタンスを生成する。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">folderPath,wsdlID,versionにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        public MainCheckManager(
            string folderPath,
            string wsdlID,
            FunctionVersion version
        ) : this(folderPath, wsdlID, version, null)
        {
        }

        /// <summary>
        /// 引数チェック処理用のインスタンスを生成する。
        /// </summary>
        /// <param name="folderPath"> [IN] フォルダパス</param>
        /// <param name="wsdlID">[IN] WSDLのID</param>
        /// <param name="version">[IN] 機能バージョン </param>
        /// <param name="defineFilePath">[IN] 定義内容格納ファイルパス</param>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// MainCheckManagerクラスのインスタンスを生成する。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">folderPath,wsdlID,versionにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryFileCommonException">共通系の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        public MainCheckManager(
            string folderPath,
            string wsdlID,
            FunctionVersion version,
            string defineFilePath
        ) : this()
        {
            //---------- 引数チェック Start ----------//
            if (folderPath == null)
            {
                // The checks run in this order and stop at the first null. For example, with
                // folderPath and wsdlID both null, only folderPath is reported. They sit before
                // the try block below, so these exceptions reach the caller directly and are not
                // logged as fatal.
                throw new CommonLibrary.SDKLibraryArgumentNullException("folderPath");
            }
            // wsdlID has to be non-null before WSDLIDConverter.GetSDKID receives it. An empty
            // string is not rejected here.
            if (wsdlID == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("wsdlID");
            }
            // version itself is tested before its members. Reading version.ApplicationType on a
            // null version would otherwise raise a NullReferenceException instead of the SDK
            // exception.
            if (version == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("version");
            }
            // All four parts of the version (ApplicationType, Major, Minor and Special) must be
            // present. A version that passes these tests can still be rejected later, if
            // FunctionVersionManager maps it to a value with no case in the switch.
            if (version.ApplicationType == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("ersion.ApplicationType");
            }
            // Major, Minor and Special are tested only for null in this class. Their content is
            // interpreted by FunctionVersionManager, whose Version value drives the switch.
            if (version.Major == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("version.Major");
            }
            if (version.Minor == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("version.Minor");
            }
            if (version.Special == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("version.Special");
            }
            //---------- 引数チェック End ----------//

            string sdkid = new WSDLIDConverter().GetSDKID(wsdlID);

            // The SDK ID conversion on the line above runs outside the try block. So an exception
            // from GetSDKID, or from this FunctionVersionManager constructor, reaches the caller
            // without the conversion and Fatal logging done in the catch below.
            m_FunctionVersionManager = new FunctionVersionManager(version);

            // Everything inside this block goes through the catch, including the default case's
            // throw. The catch converts the exception with SDKLibraryExceptionHelper and logs it
            // as fatal before rethrowing.
            try
            {
                // Picks exactly one CheckData class per supported version, and each case passes
                // the same folder path, SDK ID and definition file path. For example, if
                // FunctionVersionManager reports V2_5, V2_5.CheckData.CheckData is created. The
                // request properties of that object then decide which Validate overloads can run.
                // Any EnumVersion value without a case here falls to default.
                switch (m_FunctionVersionManager.Version)
                {
                    // defineFilePath is null when the three-argument constructor was used, and it
                    // is passed unchanged to whichever CheckData constructor is selected.
                    case FunctionVersionManager.EnumVersion.V1_0:
                        // Whether the CheckData class accepts a null definition file path is
                        // decided by that class. Any exception it throws is handled by the catch
                        // below.
                        m_CheckDataManager = new V1_0.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        // Every case ends with break, so one construction creates exactly one
                        // CheckData object.
                        break;
                    case FunctionVersionManager.EnumVersion.V1_1:
                        m_CheckDataManager = new V1_1.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V1_2:
                        m_CheckDataManager = new V1_2.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V1_3:
                        m_CheckDataManager = new V1_3.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    // In this switch the 2.x line has cases only for V2_0, V2_1 and V2_5.
                    case FunctionVersionManager.EnumVersion.V2_0:
                        m_CheckDataManager = new V2_0.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V2_1:
                        m_CheckDataManager = new V2_1.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V2_5:
                        m_CheckDataManager = new V2_5.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    // In this switch the 3.x line starts at V3_5, and V3_5 through V3_8 follow as
                    // consecutive cases.
                    case FunctionVersionManager.EnumVersion.V3_5:
                        m_CheckDataManager = new V3_5.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V3_6:
                        m_CheckDataManager = new V3_6.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V3_7:
                        m_CheckDataManager = new V3_7.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V3_8:
                        m_CheckDataManager = new V3_8.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    // The 4.x line lists V4_0, V4_1 and V4_2, then V4_5 through V4_12. No case
                    // appears for V4_3 or V4_4.
                    case FunctionVersionManager.EnumVersion.V4_0:
                        m_CheckDataManager = new V4_0.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_1:
                        m_CheckDataManager = new V4_1.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_2:
                        m_CheckDataManager = new V4_2.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_5:
                        m_CheckDataManager = new V4_5.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_6:
                        m_CheckDataManager = new V4_6.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_7:
                        m_CheckDataManager = new V4_7.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_8:
                        m_CheckDataManager = new V4_8.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_9:
                        m_CheckDataManager = new V4_9.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    // V4_10, V4_11 and V4_12 are separate enum values from V4_1, so minor version
                    // 10 is matched here and not by the V4_1 case above.
                    case FunctionVersionManager.EnumVersion.V4_10:
                        m_CheckDataManager = new V4_10.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    case FunctionVersionManager.EnumVersion.V4_11:
                        m_CheckDataManager = new V4_11.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;
                    // This is the last listed case. Supporting another version needs a further
                    // case here that creates that version's CheckData class.
                    case FunctionVersionManager.EnumVersion.V4_12:
                        m_CheckDataManager = new V4_12.CheckData.CheckData(
                            folderPath,
                            sdkid,
                            defineFilePath
                        );
                        break;

                    // Reached for any EnumVersion value that none of the cases above list.
                    default:
                        // Thrown inside the try block, so like every other failure here it goes
                        // through SDKLibraryExceptionHelper and is logged as fatal.
                        throw new SDKLibraryNotSupportedException("Specified function version is not supported.");
                }
            }
            catch (Exception e)
            {
                // Converts any exception from the switch, such as one raised by a CheckData
                // constructor, into an SDKLibraryException before it leaves the constructor.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // Only InitCommonLibrarySetting assigns m_MFPLogInfo, and it cannot have run on an
                // object still under construction. So this call receives the field's default null.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                // Rethrowing makes construction fail and no instance is returned. The
                // m_Configuration assignments below are not reached.
                throw exception;
            }

            // These assignments run only after a CheckData object was created, so the properties
            // report the same inputs that chose m_CheckDataManager. The caller's FunctionVersion
            // reference is stored, and the FunctionVersion property hands out the result of Clone
            // on it.
            m_Configuration.FolderPath = folderPath;
            m_Configuration.WSDLID = wsdlID;
            m_Configuration.FunctionVersion = version;
            // Stored even when null. So DefineFilePath returns null for instances built with the
            // three-argument constructor.
            m_Configuration.DefineFilePath = defineFilePath;
        }
        /// <summary>
        /// 共通ライブラリ設定情報の初期化処理を行う。
        /// </summary>
        /// <param name="commonLibrarySetting">共通ライブラリ設定情報</param>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 共通ライブラリの設定を指定する。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">logInfo,OutputType,OutputFolderにnullが指定された場合</exception >
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">OutputTypeが許容範囲外の場合</exception >
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">定義ファイル解析処理で異常に終了した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            //---------- 引数チェック Start ----------//
            if (commonLibrarySetting == null)
            {
                // The checks go from the outer object inward, so a null LogInfo is reported before
                // its OutputFolder is read.
                throw new CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            // OutputFolder must be set. MaxSize is not checked here and is passed to MFPLogInfo as
            // given.
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must lie in 1 to 8 inclusive, so 1 and 8 pass while 0 or 9 throw
            // SDKLibraryArgumentOutOfRangeException. Like the null checks, this happens before the
            // try block, so the exception is neither converted nor logged.
            if ((commonLibrarySetting.LogInfo.OutputType < 1) || (commonLibrarySetting.LogInfo.OutputType > 8))
            {
                throw new CommonLibrary.SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            //---------- 引数チェック End ----------//

            try
            {
                // Replaces the log context that every later trace call of this instance uses,
                // including every Validate overload. It passes this library's assembly name and
                // the fixed text "Validate", plus the caller's output type, folder and maximum
                // size. Calling the method again builds a new context from the new setting.
                m_MFPLogInfo = new MFPLogInfo(this,
                    System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,
                    "Validate",
                    commonLibrarySetting.LogInfo.OutputType,
                    commonLibrarySetting.LogInfo.OutputFolder,
                    commonLibrarySetting.LogInfo.MaxSize);

                // Here GetCurrentMethod().Name yields "InitCommonLibrarySetting". This trace and
                // the serialized setting that follows already use the context built just above.
                SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                //---------- ログ出力 End ----------//

                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception e)
            {
                // If building the context or tracing fails, the setting is not stored and the
                // CommonLibrarySetting property keeps its earlier value. A failure after
                // m_MFPLogInfo was assigned is logged as fatal through that new context.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        #region Validateメソッド

        // Confirm
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqConfirm checkValue
        )
        {

            // GetCurrentMethod().Name is "Validate" in every overload, so this entry line reads
            // the same for all request kinds. The serialized input logged later is what tells them
            // apart. Before InitCommonLibrarySetting runs, m_MFPLogInfo is null and is passed as
            // is.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // The null test runs before the support test. So a null input is reported as an
                // argument error even when the version has no Confirm definition. The exception is
                // traced at trace level and thrown outside the try, so SDKLibraryExceptionHelper
                // never sees it.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // ReqConfirm on the chosen CheckData is the Confirm definition. A null value is how
            // this class recognizes that the version given to the constructor does not support
            // this request.
            if (m_CheckDataManager.ReqConfirm == null)
            {
                // Traced and thrown directly, like the null-input case. The caller gets this
                // SDKLibraryNotSupportedException itself, with no Fatal log.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // The input type from IF.ReqConfirmNS and the definition type from
                // Define.ReqConfirmNS are paired here. A new Validater is created for each call,
                // so this class keeps no validation state between calls. The input was serialized
                // for the log just before the try, so a failure in that step escapes without
                // conversion.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqConfirm);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result is serialized only when it is not null, so a call that returns
                    // null leaves no result line in the log.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Anything thrown by the Validater call or by the result logging is converted by
                // SDKLibraryExceptionHelper, logged as fatal and thrown as an SDKLibraryException.
                // This includes SDK exceptions raised by the checks.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // RegisterApplication
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqApplicationRegistration checkValue
        )
        {

            // Logs the entry before any check, so a call that fails the null or support test still
            // leaves this line in the log.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Thrown before the try block. The caller receives this
                // SDKLibraryArgumentNullException itself rather than a converted exception.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // A null ReqApplicationRegistration on the chosen CheckData means the constructor's
            // function version has no definition for this request, so no validation is attempted.
            if (m_CheckDataManager.ReqApplicationRegistration == null)
            {
                // The message is the same fixed text in every overload. For a rejected call, the
                // entry trace and this message are the only lines written.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Passes the caller's request and the ReqApplicationRegistration definition to a
                // new Validater. The returned ParameterError goes back to the caller unchanged
                // after logging.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqApplicationRegistration);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Result logging sits inside the try. So a failure while serializing the
                    // result is converted and logged as fatal, and no result is returned.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // The conversion covers only the validation and result logging. The input
                // serialization before the try is not covered.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetApplicationDetails
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetApplicationDetails checkValue
        )
        {

            // Entry trace comes first. If InitCommonLibrarySetting has not been called, the log
            // context passed here is null.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Because the null test comes first, a null ReqSetApplicationDetails input always
                // yields SDKLibraryArgumentNullException, whatever the version.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The version's SetApplicationDetails definition is required. Without it the method
            // stops with SDKLibraryNotSupportedException and no Validater is created.
            if (m_CheckDataManager.ReqSetApplicationDetails == null)
            {
                // Created, traced and thrown outside the try, so it is neither turned into another
                // exception type nor logged as fatal.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // The definition comes from the CheckData chosen by version in the constructor, so
                // which rules apply to this request is fixed when the instance is built.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetApplicationDetails);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // A non-null ParameterError is written to the log as XML before it is
                    // returned.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Conversion and Fatal logging apply to every exception from the Validater call,
                // whatever its type.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetApplicationDetails
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetApplicationDetails checkValue
        )
        {

            // The entry line is written before the input is checked, so rejected calls are
            // recorded too.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null GetApplicationDetails request stops the method here. The input
                // serialization, the Validater call and the result logging are all skipped.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Reads the GetApplicationDetails definition from the versioned CheckData. When the
            // version lacks it, the request is treated as unsupported.
            if (m_CheckDataManager.ReqGetApplicationDetails == null)
            {
                // Reported with trace-level logging only. The Fatal log is kept for exceptions
                // caught during validation.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // The input is validated against the ReqGetApplicationDetails definition by a
                // Validater made just for this call.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetApplicationDetails);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logged only when Validater returned an object.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // SDKLibraryExceptionHelper decides the SDKLibraryException that replaces the
                // caught exception. Its message is logged as fatal before the throw.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // DeleteApplication
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqDeleteApplication checkValue
        )
        {

            // Entry trace for the DeleteApplication check. Its text is "Call Validate Method" as
            // in every overload.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Rejecting null here keeps checkValue.XmlSerialize below from being called on a
                // null reference.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // DeleteApplication support depends on the chosen version. A null definition stops the
            // call before the input is logged.
            if (m_CheckDataManager.ReqDeleteApplication == null)
            {
                // This exception leaves the method directly, so callers see
                // SDKLibraryNotSupportedException and not a converted type.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // The caller's ReqDeleteApplication and the version's definition of it are
                // compared by a new Validater. The result is returned as Validater gives it.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqDeleteApplication);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result's XML form is logged so the log shows what was found for this
                    // request.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Every exception type from the try block ends up as an SDKLibraryException logged
                // at fatal level.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetIcon
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetIcon checkValue
        )
        {

            // Entry trace for the SetIcon check, written through whatever m_MFPLogInfo currently
            // holds.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null SetIcon request is reported with the parameter name checkValue.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // When the version has no SetIcon definition, no validation can be done and the
            // request counts as unsupported.
            if (m_CheckDataManager.ReqSetIcon == null)
            {
                // Thrown outside the try, so the caller sees this SDKLibraryNotSupportedException
                // itself and it is not logged as fatal.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validation uses the SetIcon definition held by m_CheckDataManager. Nothing is
                // cached between calls, because the Validater is created anew each time.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetIcon);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result is logged only when it is not null.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // After conversion, the exception message is logged as fatal and the converted
                // exception is thrown in place of the original.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetIcon
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetIcon checkValue
        )
        {

            // Entry trace for the GetIcon check. Since GetCurrentMethod gives the method name
            // only, the overload cannot be told from this line alone.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input ends the call before any logging of the request.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // A null GetIcon definition on the chosen CheckData means this function version does
            // not offer the request.
            if (m_CheckDataManager.ReqGetIcon == null)
            {
                // Only traced, then thrown. This lets the caller tell an unsupported request from
                // a validation failure by exception type.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // The GetIcon request is checked against its version-specific definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetIcon);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Serializes a non-null ParameterError for the log before it is returned.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Exceptions from the Validater call or the result logging are unified into
                // SDKLibraryException here.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // DeleteIcon
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqDeleteIcon checkValue
        )
        {

            // Entry trace for the DeleteIcon check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // The argument test uses the parameter name checkValue, the same in every
                // overload.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // DeleteIcon has to be defined for the version chosen in the constructor, or the call
            // is refused.
            if (m_CheckDataManager.ReqDeleteIcon == null)
            {
                // Refused without conversion or Fatal logging, because it happens outside the try.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the DeleteIcon request against the version's DeleteIcon
                // definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqDeleteIcon);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // A null result is never serialized, which avoids calling XmlSerialize on a
                    // null reference.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Converted, logged as fatal and rethrown. The caller sees only
                // SDKLibraryException types from this block.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // DeleteLanguageData
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqDeleteLanguageData checkValue
        )
        {

            // Entry trace for the DeleteLanguageData check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // The null request is rejected before the support check and before any logging of
                // its content.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Uses the DeleteLanguageData definition of the chosen version. A null value makes the
            // request unsupported for this instance.
            if (m_CheckDataManager.ReqDeleteLanguageData == null)
            {
                // The support failure is thrown directly and traced only.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the DeleteLanguageData request with the rules held by the versioned
                // CheckData.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqDeleteLanguageData);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result goes to the log only when Validater returned one.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Any failure in the try block ends here, converted and logged as fatal before it
                // is thrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetLanguageData
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetLanguageData checkValue
        )
        {

            // Entry trace for the GetLanguageData check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input is an argument error reported before anything is known about version
                // support.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The GetLanguageData definition must exist for the constructor's version.
            if (m_CheckDataManager.ReqGetLanguageData == null)
            {
                // Traced and thrown without conversion.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Passes the GetLanguageData request and its definition to Validater, which
                // produces the ParameterError returned here.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetLanguageData);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the non-null result as XML.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Exceptions from validation or result logging are wrapped, logged as fatal and
                // rethrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetCustomApplicationSetting
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetCustomApplicationSetting checkValue
        )
        {

            // Entry trace for the GetCustomApplicationSetting check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null GetCustomApplicationSetting request is refused before the definition
                // lookup.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The custom application setting read request needs its definition in the chosen
            // CheckData. Otherwise the version is treated as lacking it.
            if (m_CheckDataManager.ReqGetCustomApplicationSetting == null)
            {
                // Thrown before the input is serialized, so an unsupported call leaves no input
                // XML in the log.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Checks the request with a new Validater against the GetCustomApplicationSetting
                // definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetCustomApplicationSetting);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result is logged only when present.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // The caught exception is replaced by the SDKLibraryException from the helper, and
                // only that replacement's message is logged.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetLanguageData
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetLanguageData checkValue
        )
        {

            // Entry trace for the SetLanguageData check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input is refused with SDKLibraryArgumentNullException, thrown outside the
                // try.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // SetLanguageData must be defined for this version, or validation is not attempted.
            if (m_CheckDataManager.ReqSetLanguageData == null)
            {
                // This exception reaches the caller as SDKLibraryNotSupportedException, unchanged.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the SetLanguageData input against the versioned definition. Both
                // objects are passed as they are.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetLanguageData);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the non-null ParameterError before returning it.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Failures in validation or result logging are logged as fatal and rethrown as
                // SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetCustomApplicationSetting
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetCustomApplicationSetting checkValue
        )
        {

            // Entry trace for the SetCustomApplicationSetting check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null request stops the call first, before the version support is looked at.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // A null SetCustomApplicationSetting definition means the chosen version offers no
            // rules for this request.
            if (m_CheckDataManager.ReqSetCustomApplicationSetting == null)
            {
                // Traced only and thrown directly, outside the conversion path.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // The request and its definition are handed to a new Validater, and its answer
                // becomes the return value.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetCustomApplicationSetting);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Only a non-null result is serialized to the log.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Any exception in the try block is converted through SDKLibraryExceptionHelper
                // before it leaves the method.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetAccountMap
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetAccountMap checkValue
        )
        {

            // Entry trace for the GetAccountMap check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Rejects a null GetAccountMap request before its XmlSerialize would be called
                // below.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // GetAccountMap validation needs the version's GetAccountMap definition. A null value
            // means this version does not support it.
            if (m_CheckDataManager.ReqGetAccountMap == null)
            {
                // Thrown directly with a trace-level log line.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the GetAccountMap request with the definition fixed at construction.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetAccountMap);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result XML is logged when a result exists.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Converted to SDKLibraryException, logged as fatal, then thrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetAccountMapConfiguration
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetAccountMapConfiguration checkValue
        )
        {

            // Entry trace for the GetAccountMapConfiguration check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null request is an argument error, not an unsupported-request error, because
                // this test runs first.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The GetAccountMapConfiguration definition must be present in the chosen CheckData.
            if (m_CheckDataManager.ReqGetAccountMapConfiguration == null)
            {
                // Not converted or logged as fatal, since it is thrown before the try.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Compares the GetAccountMapConfiguration request against its definition with a
                // new Validater.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetAccountMapConfiguration);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the result only when it is not null.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // All exceptions from this try block are turned into SDKLibraryException and
                // logged at fatal level.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetDeviceSetting
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetDeviceSetting checkValue
        )
        {

            // Entry trace for the GetDeviceSetting check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input stops the call here with SDKLibraryArgumentNullException.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Device setting reads are validated only when the version's CheckData defines
            // GetDeviceSetting.
            if (m_CheckDataManager.ReqGetDeviceSetting == null)
            {
                // Thrown directly, traced only.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validater checks the GetDeviceSetting request against the definition from the
                // versioned CheckData.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetDeviceSetting);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // A non-null result is written as XML.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // The helper's converted exception is logged as fatal and thrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // Reboot
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqReboot checkValue
        )
        {

            // Entry trace for the Reboot check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null Reboot request is refused before any other step.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The Reboot definition has to exist for the constructor's version. A null value marks
            // the request as unsupported.
            if (m_CheckDataManager.ReqReboot == null)
            {
                // This exception leaves the method without passing through
                // SDKLibraryExceptionHelper.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Checks the Reboot request against its definition. The method only validates and
                // does not carry out the request.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqReboot);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the result as XML when one was returned.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Exceptions raised while validating or logging the result are converted, logged
                // as fatal and rethrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetAccountMap
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetAccountMap checkValue
        )
        {

            // Entry trace for the SetAccountMap check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Rejects a null SetAccountMap request with the parameter name checkValue.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // SetAccountMap support is decided by whether the versioned CheckData holds its
            // definition.
            if (m_CheckDataManager.ReqSetAccountMap == null)
            {
                // Thrown directly. Only a trace line records it.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the SetAccountMap input against the version's rules.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetAccountMap);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result is serialized to the log only when it is not null.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // The caught exception is converted, its message logged as fatal, and the
                // converted exception thrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetAccountMapConfiguration
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetAccountMapConfiguration checkValue
        )
        {

            // Entry trace for the SetAccountMapConfiguration check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null request ends the call before the definition is looked up.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Requires the SetAccountMapConfiguration definition of the chosen version.
            if (m_CheckDataManager.ReqSetAccountMapConfiguration == null)
            {
                // Thrown before the try, so it is neither converted nor logged as fatal.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the SetAccountMapConfiguration request against its definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetAccountMapConfiguration);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the non-null result.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Wraps and rethrows any exception from validation or result logging after a fatal
                // log line.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetDeviceSetting
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetDeviceSetting checkValue
        )
        {

            // Entry trace for the SetDeviceSetting check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input is rejected first, with SDKLibraryArgumentNullException.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Device setting writes are checked only when the versioned CheckData defines
            // SetDeviceSetting.
            if (m_CheckDataManager.ReqSetDeviceSetting == null)
            {
                // Thrown directly when the definition is absent, with only a trace log.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the SetDeviceSetting input against the definition chosen by version.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetDeviceSetting);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Writes the result XML when a result was returned.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Converted through SDKLibraryExceptionHelper and logged as fatal before the
                // throw.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // DeleteBrowserCertificate
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqDeleteBrowserCertificate checkValue
        )
        {

            // Entry trace for the DeleteBrowserCertificate check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null DeleteBrowserCertificate request is refused before anything else is read.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The browser certificate delete definition must exist for this version, or the call
            // is unsupported.
            if (m_CheckDataManager.ReqDeleteBrowserCertificate == null)
            {
                // The caller receives this exception unchanged, since it is thrown outside the
                // try.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the DeleteBrowserCertificate request against its
                // definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqDeleteBrowserCertificate);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the result only when it is present.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Exceptions from the try block are logged as fatal and rethrown as
                // SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetBrowserCertificateList
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetBrowserCertificateList checkValue
        )
        {

            // Entry trace for the GetBrowserCertificateList check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Rejects null input with the parameter name checkValue.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The GetBrowserCertificateList definition must be present in the chosen CheckData for
            // validation to proceed.
            if (m_CheckDataManager.ReqGetBrowserCertificateList == null)
            {
                // Traced and thrown directly as not supported.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the GetBrowserCertificateList request against the version's
                // definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetBrowserCertificateList);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // A non-null result is serialized into the log.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Any exception here becomes an SDKLibraryException, logged as fatal before it is
                // thrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetBrowserCertificate
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetBrowserCertificate checkValue
        )
        {

            // Entry trace for the SetBrowserCertificate check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null SetBrowserCertificate request stops the call with an argument error.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Needs the SetBrowserCertificate definition of the constructor's version.
            if (m_CheckDataManager.ReqSetBrowserCertificate == null)
            {
                // Not passed through the conversion helper, because it is thrown before the try.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Checks the SetBrowserCertificate input with a new Validater and the version's
                // definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetBrowserCertificate);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the result XML when there is a result.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Converts, logs as fatal and rethrows any exception from the validation step.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // GetBrowserApplicationCertificate
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqGetBrowserApplicationCertificate checkValue
        )
        {

            // Entry trace for the GetBrowserApplicationCertificate check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input is rejected before the support test.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // A null GetBrowserApplicationCertificate definition means the chosen version does not
            // define this request.
            if (m_CheckDataManager.ReqGetBrowserApplicationCertificate == null)
            {
                // Thrown directly, recorded with a trace line only.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the request against the GetBrowserApplicationCertificate definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqGetBrowserApplicationCertificate);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result is logged only when Validater returns one.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Exceptions from validation or result logging are converted and logged as fatal.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetBrowserApplicationCertificate
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetBrowserApplicationCertificate checkValue
        )
        {

            // Entry trace for the SetBrowserApplicationCertificate check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null request is refused first, with SDKLibraryArgumentNullException.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The SetBrowserApplicationCertificate definition must exist for the chosen version.
            if (m_CheckDataManager.ReqSetBrowserApplicationCertificate == null)
            {
                // This support failure is thrown without conversion or Fatal logging.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the request against the version's
                // SetBrowserApplicationCertificate definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetBrowserApplicationCertificate);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Writes the non-null result to the log as XML.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Any exception in the try block is turned into SDKLibraryException, logged as
                // fatal and thrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // ExecuteConnect
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqExecuteConnect checkValue
        )
        {

            // Entry trace for the ExecuteConnect check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input ends the call with an argument error before any definition lookup.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // ExecuteConnect is validated only when the chosen CheckData defines it.
            if (m_CheckDataManager.ReqExecuteConnect == null)
            {
                // Traced and thrown directly when the version lacks the definition.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the ExecuteConnect request against its definition. Only the argument
                // rules are checked here; no connection is made by this method.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqExecuteConnect);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the result when it is not null.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Converted through SDKLibraryExceptionHelper, logged as fatal, then rethrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // InterruptCommunicationCheck
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqInterruptCommunicationCheck checkValue
        )
        {

            // Entry trace for the InterruptCommunicationCheck check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null request is rejected with the parameter name checkValue.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Requires the InterruptCommunicationCheck definition of the constructor's version.
            if (m_CheckDataManager.ReqInterruptCommunicationCheck == null)
            {
                // Thrown outside the try, so the caller sees SDKLibraryNotSupportedException as
                // created here.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the InterruptCommunicationCheck input against its
                // definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqInterruptCommunicationCheck);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Only a non-null result is serialized.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Exceptions from this block are logged as fatal and rethrown as
                // SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }
        #endregion Validateメソッド

        #region プロパティ
        /// <summary>
        /// フォルダパスプロパティ
        /// </summary>
        public string FolderPath
        {
            // Returns the folder path stored by the constructor. It never changes after
            // construction.
            get
            {
                return m_Configuration.FolderPath;
            }
        }

        /// <summary>
        /// WSDLのIDプロパティ
        /// </summary>
        public string WSDLID
        {
            // Returns the WSDL ID as the caller passed it, not the SDK ID derived from it.
            get
            {
                return m_Configuration.WSDLID;
            }
        }

        /// <summary>
        /// 機能バージョンプロパティ
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                // The null branch covers a Configuration whose FunctionVersion was never assigned.
                // After a successful construction it is always set, because the constructor throws
                // on a null version.
                if (m_Configuration.FunctionVersion == null)
                {
                    return null;
                }
                // Returns the result of Clone rather than the stored object itself.
                return m_Configuration.FunctionVersion.Clone();
            }
        }

        /// <summary>
        /// 定義ファイルパスプロパティ
        /// </summary>
        public string DefineFilePath
        {
            // Returns the definition file path, which is null for instances built with the
            // three-argument constructor.
            get
            {
                return m_Configuration.DefineFilePath;
            }
        }

        /// <summary>
        /// 共通ライブラリ設定情報プロパティ
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                // The setting is only stored by a successful InitCommonLibrarySetting, so before
                // that call this property returns null.
                if (m_Configuration.CommonLibrarySetting == null)
                {
                    return null;
                }
                // Returns the result of Clone rather than the stored setting object.
                return m_Configuration.CommonLibrarySetting.Clone();
            }
        }

        /// <summary>
        /// Confirm定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqConfirmNS.ReqConfirm ReqConfirm
        {
            // Returns the Confirm definition from the versioned CheckData as held there. Null is
            // the case that Validate reports as unsupported.
            get
            {
                return m_CheckDataManager.ReqConfirm;
            }
        }

        /// <summary>
        /// RegisterApplication定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqApplicationRegistrationNS.ReqApplicationRegistration ReqApplicationRegistration
        {
            // Returns the ApplicationRegistration definition held by m_CheckDataManager. A null
            // value means the chosen version does not define it.
            get
            {
                return m_CheckDataManager.ReqApplicationRegistration;
            }
        }

        /// <summary>
        /// SetApplicationDetails定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ReqSetApplicationDetails
        {
            // Returns the SetApplicationDetails definition of the chosen version, or null when
            // that version has none.
            get
            {
                return m_CheckDataManager.ReqSetApplicationDetails;
            }
        }

        /// <summary>
        /// GetApplicationDetails定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ReqGetApplicationDetails
        {
            // Returns the GetApplicationDetails definition from m_CheckDataManager. Validate
            // refuses the request when this is null.
            get
            {
                return m_CheckDataManager.ReqGetApplicationDetails;
            }
        }

        /// <summary>
        /// DeleteApplication定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqDeleteApplicationNS.ReqDeleteApplication ReqDeleteApplication
        {
            // Returns the DeleteApplication definition of the chosen version. Null means the
            // request is not supported.
            get
            {
                return m_CheckDataManager.ReqDeleteApplication;
            }
        }

        /// <summary>
        /// SetIcon定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetIconNS.ReqSetIcon ReqSetIcon
        {
            // Returns the SetIcon definition held by the versioned CheckData, which may be null.
            get
            {
                return m_CheckDataManager.ReqSetIcon;
            }
        }

        /// <summary>
        /// GetIcon定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetIconNS.ReqGetIcon ReqGetIcon
        {
            // Returns the GetIcon definition of the chosen version. Null leads Validate to throw
            // SDKLibraryNotSupportedException.
            get
            {
                return m_CheckDataManager.ReqGetIcon;
            }
        }

        /// <summary>
        /// DeleteIcon定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqDeleteIconNS.ReqDeleteIcon ReqDeleteIcon
        {
            // Returns the DeleteIcon definition from m_CheckDataManager, or null when the version
            // lacks it.
            get
            {
                return m_CheckDataManager.ReqDeleteIcon;
            }
        }

        /// <summary>
        /// DeleteLanguageData定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ReqDeleteLanguageData
        {
            // Returns the DeleteLanguageData definition of the chosen version.
            get
            {
                return m_CheckDataManager.ReqDeleteLanguageData;
            }
        }

        /// <summary>
        /// GetLanguageData定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetLanguageDataNS.ReqGetLanguageData ReqGetLanguageData
        {
            // Returns the GetLanguageData definition. A null value marks the request as
            // unsupported for this instance.
            get
            {
                return m_CheckDataManager.ReqGetLanguageData;
            }
        }

        /// <summary>
        /// SetLanguageData定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetLanguageDataNS.ReqSetLanguageData ReqSetLanguageData
        {
            // Returns the SetLanguageData definition held by the versioned CheckData.
            get
            {
                return m_CheckDataManager.ReqSetLanguageData;
            }
        }

        /// <summary>
        /// SetCustomApplicationSetting定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ReqSetCustomApplicationSetting
        {
            // Returns the SetCustomApplicationSetting definition, or null when the chosen version
            // has none.
            get
            {
                return m_CheckDataManager.ReqSetCustomApplicationSetting;
            }
        }

        /// <summary>
        /// GetAccountMap定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetAccountMapNS.ReqGetAccountMap ReqGetAccountMap
        {
            // Returns the GetAccountMap definition from m_CheckDataManager.
            get
            {
                return m_CheckDataManager.ReqGetAccountMap;
            }
        }

        /// <summary>
        /// GetAccountMapConfiguration定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ReqGetAccountMapConfiguration
        {
            // Returns the GetAccountMapConfiguration definition of the chosen version, which may
            // be null.
            get
            {
                return m_CheckDataManager.ReqGetAccountMapConfiguration;
            }
        }

        /// <summary>
        /// GetDeviceSetting定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting ReqGetDeviceSetting
        {
            // Returns the GetDeviceSetting definition. Validate refuses the request when it is
            // null.
            get
            {
                return m_CheckDataManager.ReqGetDeviceSetting;
            }
        }


        /// <summary>
        /// Reboot定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqRebootNS.ReqReboot ReqReboot
        {
            // Returns the Reboot definition held by the versioned CheckData.
            get
            {
                return m_CheckDataManager.ReqReboot;
            }
        }

        /// <summary>
        /// SetAccountMap定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetAccountMapNS.ReqSetAccountMap ReqSetAccountMap
        {
            // Returns the SetAccountMap definition of the chosen version, or null.
            get
            {
                return m_CheckDataManager.ReqSetAccountMap;
            }
        }

        /// <summary>
        /// SetAccountMapConfiguration定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration ReqSetAccountMapConfiguration
        {
            // Returns the SetAccountMapConfiguration definition from m_CheckDataManager.
            get
            {
                return m_CheckDataManager.ReqSetAccountMapConfiguration;
            }
        }

        /// <summary>
        /// SetDeviceSetting定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ReqSetDeviceSetting
        {
            // Returns the SetDeviceSetting definition. Null means this version does not support
            // the request.
            get
            {
                return m_CheckDataManager.ReqSetDeviceSetting;
            }
        }

        /// <summary>
        /// DeleteBrowserCertificate定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ReqDeleteBrowserCertificate
        {
            // Returns the DeleteBrowserCertificate definition of the chosen version.
            get
            {
                return m_CheckDataManager.ReqDeleteBrowserCertificate;
            }
        }

        /// <summary>
        /// GetBrowserCertificateList定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList ReqGetBrowserCertificateList
        {
            // Returns the GetBrowserCertificateList definition, which may be null for versions
            // without it.
            get
            {
                return m_CheckDataManager.ReqGetBrowserCertificateList;
            }
        }

        /// <summary>
        /// SetBrowserCertificate定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate ReqSetBrowserCertificate
        {
            // Returns the SetBrowserCertificate definition held by m_CheckDataManager.
            get
            {
                return m_CheckDataManager.ReqSetBrowserCertificate;
            }
        }

        /// <summary>
        /// GetBrowserApplicationCertificate定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ReqGetBrowserApplicationCertificate
        {
            // Returns the GetBrowserApplicationCertificate definition of the chosen version.
            get
            {
                return m_CheckDataManager.ReqGetBrowserApplicationCertificate;
            }
        }

        /// <summary>
        /// SetBrowserApplicationCertificate定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ReqSetBrowserApplicationCertificate
        {
            // Returns the SetBrowserApplicationCertificate definition, or null when the version
            // lacks it.
            get
            {
                return m_CheckDataManager.ReqSetBrowserApplicationCertificate;
            }
        }

        /// <summary>
        /// GetCustomApplicationSetting定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting ReqGetCustomApplicationSetting
        {
            // Returns the GetCustomApplicationSetting definition from the versioned CheckData.
            get
            {
                return m_CheckDataManager.ReqGetCustomApplicationSetting;
            }
        }

        /// <summary>
        /// ExecuteConnect定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqExecuteConnectNS.ReqExecuteConnect ReqExecuteConnect
        {
            // Returns the ExecuteConnect definition. A null value is what makes Validate report
            // the request as unsupported.
            get
            {
                return m_CheckDataManager.ReqExecuteConnect;
            }
        }

        /// <summary>
        /// InterruptCommunicationCheck定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck ReqInterruptCommunicationCheck
        {
            // Returns the InterruptCommunicationCheck definition of the chosen version.
            get
            {
                return m_CheckDataManager.ReqInterruptCommunicationCheck;
            }
        }

        // SetCertificate
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetCertificate checkValue
        )
        {

            // Entry trace for the SetCertificate check. It follows the same steps as the overloads
            // above, although it is placed after the property region.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null SetCertificate request is rejected before the support test.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The SetCertificate definition must be present in the chosen CheckData. The
            // ReqSetCertificate property further down returns the same value.
            if (m_CheckDataManager.ReqSetCertificate == null)
            {
                // Thrown directly, traced only, without conversion.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the SetCertificate input against its definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetCertificate);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the non-null result as XML.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Any exception from the try block is converted, logged as fatal and rethrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetRemoteSetup
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetRemoteSetup checkValue
        )
        {

            // Entry trace for the SetRemoteSetup check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Null input stops the call with SDKLibraryArgumentNullException.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // SetRemoteSetup is validated only when the constructor's version defines it.
            if (m_CheckDataManager.ReqSetRemoteSetup == null)
            {
                // Not converted or logged as fatal, because it is thrown before the try.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the SetRemoteSetup request against the version's definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetRemoteSetup);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // The result is logged only when present.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Converted by SDKLibraryExceptionHelper and logged at fatal level before the
                // throw.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetRemoteBrowserSetup
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetRemoteBrowserSetup checkValue
        )
        {

            // Entry trace for the SetRemoteBrowserSetup check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null request is refused first.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // Requires the SetRemoteBrowserSetup definition of the chosen version. A null value
            // means it is unsupported.
            if (m_CheckDataManager.ReqSetRemoteBrowserSetup == null)
            {
                // Traced and thrown directly.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the SetRemoteBrowserSetup input against its definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetRemoteBrowserSetup);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Writes the result XML when one was returned.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Exceptions from validation or result logging are converted, logged as fatal and
                // rethrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }

        // SetConfigFile
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqSetConfigFile checkValue
        )
        {

            // Entry trace for the SetConfigFile check.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // Rejects a null SetConfigFile request with the parameter name checkValue.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // The SetConfigFile definition must exist for this version, or the call is refused.
            if (m_CheckDataManager.ReqSetConfigFile == null)
            {
                // The caller receives this exception unchanged, since it is thrown outside the
                // try.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // Validates the SetConfigFile input against its versioned definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqSetConfigFile);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Logs the non-null result.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Any exception in the try block becomes an SDKLibraryException, logged as fatal
                // and thrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }
        // ActivateBrowser
        /// <summary>
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </summary>
        /// <param name="checkValue">入力された値</param>
        /// <returns>パラメーターエラー</returns>
        /// <remarks>
        /// <para>
        /// ＜解説＞<br />
        /// 引数チェック内容格納オブジェクトを生成し、引数チェック処理用のオブジェクトを呼ぶ。
        /// </para>
        /// </remarks>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">checkValueにnullが指定された場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">メソッドが、指定された機能バージョンに対応していない場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryAPInoOutOfRangeException">APInoが、0～99を超える場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryUnKnownException">未知の例外が発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryCharCodeException">引数チェックで文字コードエラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryOutOfRangeException">引数チェックで範囲外エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidLengthException">引数チェックで長さ不正エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryLogException">ログ出力に失敗した場合</exception>
        public ParameterError Validate(
            ReqActivateBrowser checkValue
        )
        {

            // Entry trace for the ActivateBrowser check. Its request type comes from
            // IF.ReqActivateBrowserNS, which is why FunctionVersion is aliased at the top of the
            // file.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //---------- 引数チェック Start ----------//
            if (checkValue == null)
            {
                // A null ActivateBrowser request stops the call with an argument error.
                SDKLibraryArgumentNullException exception = new CommonLibrary.SDKLibraryArgumentNullException("checkValue");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            // ActivateBrowser needs its definition in the chosen CheckData. A null value marks it
            // as unsupported.
            if (m_CheckDataManager.ReqActivateBrowser == null)
            {
                // Thrown directly with only a trace log line.
                SDKLibraryNotSupportedException exception = new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version.");
                //---------- ログ出力 Start ----------//
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
            //---------- 引数チェック End ----------//

            //---------- ログ出力 Start ----------//
            SDKTrace.Trace(checkValue.XmlSerialize(), m_MFPLogInfo);
            //---------- ログ出力 End ----------//

            try
            {
                // A new Validater checks the ActivateBrowser request against the version's
                // definition.
                ParameterError result = new CheckData.Validater().Validate(checkValue, m_CheckDataManager.ReqActivateBrowser);

                //---------- ログ出力 Start ----------//
                if (result != null)
                {
                    // Only a non-null result is serialized to the log.
                    SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                }
                //---------- ログ出力 End ----------//

                return result;
            }
            catch (Exception e)
            {
                // Converted through SDKLibraryExceptionHelper, logged as fatal and rethrown.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                //---------- ログ出力 Start ----------//
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                //---------- ログ出力 End ----------//
                throw exception;
            }
        }
        /// <summary>
        /// SetCertificate定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetCertificateNS.ReqSetCertificate ReqSetCertificate
        {
            // Returns the SetCertificate definition held by m_CheckDataManager, or null when the
            // chosen version lacks it.
            get
            {
                return m_CheckDataManager.ReqSetCertificate;
            }
        }

        /// <summary>
        /// SetRemoteSetup定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetRemoteSetupNS.ReqSetRemoteSetup ReqSetRemoteSetup
        {
            // Returns the SetRemoteSetup definition of the chosen version. Validate refuses the
            // request when this is null.
            get
            {
                return m_CheckDataManager.ReqSetRemoteSetup;
            }
        }

        /// <summary>
        /// SetRemoteBrowserSetup定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup ReqSetRemoteBrowserSetup
        {
            // Returns the SetRemoteBrowserSetup definition from the versioned CheckData.
            get
            {
                return m_CheckDataManager.ReqSetRemoteBrowserSetup;
            }
        }

        /// <summary>
        /// SetConfigFile定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqSetConfigFileNS.ReqSetConfigFile ReqSetConfigFile
        {
            // Returns the SetConfigFile definition. A null value means this version does not
            // support the request.
            get
            {
                return m_CheckDataManager.ReqSetConfigFile;
            }
        }

        /// <summary>
        /// ActivateBrowser定義ファイル格納オブジェクトプロパティ
        /// </summary>
        public Define.ReqActivateBrowserNS.ReqActivateBrowser ReqActivateBrowser
        {
            // Returns the ActivateBrowser definition of the chosen version, which may be null.
            get
            {
                return m_CheckDataManager.ReqActivateBrowser;
            }
        }
        #endregion プロパティ
    }
}
