/*
 * Copies data by reflection between two parallel class trees: types under the
 * MessageSetup1_2Library Define namespace and their counterparts under SequenceSetupLibrary
 * Define. CopyTo walks a two-column table of dotted property paths, reads each source member with
 * GetTargetObject, rebuilds it with AToB and writes it back with SetValue. AToB recurses through
 * public properties and creates each target object through InstanceObject. InstanceObject maps the
 * source type's full name to the other side's name with ConvertFullName before asking an Instance
 * helper to create it. The three public flags change that mapping, so they must be set before
 * CopyTo runs.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    using System;

    /// <summary>
    /// オブジェクトのコピークラス
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix of message-library type names; together with strSdkIFHeader it forms every
        /// namespace swap in ConvertFullName.
        /// </summary>
        private string strMessageHeader;
        private string strSdkIFHeader;

        /// <summary>
        /// AToBの際に出力方向としてハッシュを変換しないように制御する。
        /// trueの時は出力方向のハッシュを変換しない。
        /// </summary>
        public bool bOutFlg;

        /// <summary>
        /// AToBの際に出力方向としてハッシュ(リスト)を変換しないように制御する。
        /// trueの時は出力方向のハッシュ(リスト)を変換しない。
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// AToBの際に出力方向としてハッシュを変換しないように制御する。
        /// trueの時は出力方向のハッシュを変換しない。
        /// </summary>
        public bool bOutFlg3;

        /// <summary>
        /// コピークラス
        /// </summary>
        public CopyValue()
        {
            // All three flags start false, so only the unconditional rules in ConvertFullName
            // apply until a caller sets one between construction and CopyTo.
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            // Both prefixes end with a dot, so appending a namespace such as "Common" yields a
            // full prefix like "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common".
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// フルネームを様々なオブジェクトに(返還、暫定処置含む)変換する
        /// </summary>
        /// <param name="s">コピー対象のタイプ名</param>
        /// <returns>変換後のタイプ名</returns>
        private string ConvertFullName(string s)
        {
            // AppReqExtSetCustomControlNS.ControlList,CustomSettingはSdKIFで共通オブジェクトであることへの対応
            if (bOutFlg) // SdKIFへ変換する
            {
                // With bOutFlg set, these four exact matches send the custom-control ControlList
                // and CustomSetting types to the shared Common.CustomSettingNS types and back.
                // Only a whole-name match counts, so any other name falls through.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList") { return strSdkIFHeader + "Common.CustomSettingNS.ControlList"; }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting") { return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"; }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") { return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"; }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") { return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"; }
            }
            // AppResExtGetCustomControlNS.ControlList,CustomSettingはSdKIFで共通オブジェクトであることへの対応
            if (bOutFlg2) // SdKIFへ変換する
            {
                // Same exchange as the bOutFlg block, but for AppResExtGetCustomControlNS. When
                // both flags are set, the bOutFlg block returns first, so a
                // Common.CustomSettingNS.ControlList name maps back to the
                // AppReqExtSetCustomControlNS type.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList") { return strSdkIFHeader + "Common.CustomSettingNS.ControlList"; }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting") { return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"; }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") { return strMessageHeader + "AppResExtGetCustomControlNS.ControlList"; }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") { return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"; }
            }
            // 返還の修正対応
            if (bOutFlg3) // SdKIFへ変換する
            {
                // With bOutFlg3 set, AppReqExtSetApplicationDetailsNS maps to
                // ReqSetApplicationDetailsNS; without it, the name falls through to the later rule
                // that maps it to ReqApplicationRegistrationNS. These rules use IndexOf and
                // Replace, so only the namespace part changes and the type name after it is kept.
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"); }
                if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }
                if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS"); }
                if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS"); }
            }

            // CheckData types are swapped between the two libraries with their short name kept.
            // The literal spells out the full prefix since CheckData does not sit under either
            // header.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData")) { return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.CheckData"); }
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_2Library.CheckData")) { return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup1_2Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"); }

            // From here on each namespace has a forward rule and a reverse rule, and the first
            // rule whose text occurs anywhere in the name wins. Example:
            // "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtSetIconNS.ApplicationRegistration"
            // passes every earlier check and matches at the AppReqExtSetIconNS rule. It becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ApplicationRegistration".
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS")) { return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS")) { return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS")) { return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS")) { return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS")) { return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS")) { return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS")) { return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS")) { return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS")) { return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS")) { return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS"); }
            // Device information has no request and response pair here: the response namespace
            // maps to a plain DeviceInfoNS on the SDK side.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS")) { return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS")) { return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS")) { return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS")) { return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS")) { return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS")) { return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS")) { return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS")) { return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS")) { return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS")) { return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS")) { return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS")) { return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS")) { return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS")) { return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS"); }
            // Application registration on the SDK side uses ReqApplicationRegistrationNS and
            // ResApplicationRegistrationNS, whose message-side names are the SetApplication
            // namespaces.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS")) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")) { return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS")) { return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")) { return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")) { return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")) { return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS")) { return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS")) { return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS")) { return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS")) { return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS")) { return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS")) { return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS"); }
            // These setting and status namespaces have the same name on both sides, so only the
            // header prefix is exchanged.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS")) { return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS")) { return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS")) { return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS")) { return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS")) { return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS")) { return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"); }
            // Checked last among the Define rules, so any namespace starting with Common that has
            // no rule of its own is moved between the two headers here.
            if (0 <= s.IndexOf(strMessageHeader + "Common")) { return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common")) { return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common"); }
            // A name that matches no rule, such as "System.Int32", comes back unchanged.
            return s;
        }

        /// <summary>
        /// オブジェクトメンバの属性値を取得する
        /// </summary>
        /// <param name="target">メンバ名「.」区切り</param>
        /// <param name="obj">取得対象オブジェクト</param>
        /// <returns>取得したオブジェクトメンバ</returns>
        private object GetTargetObject(string target, object obj)
        {
            // The path's first segment names the root type, not a property, and CopyTo checks it
            // against the object's class name, so the walk starts at index 1. Example:
            // "Req.Screen.ID" reads obj.Screen, then that object's ID; a one-segment path returns
            // obj itself.
            System.Collections.ArrayList objList = new System.Collections.ArrayList();
            string[] str = target.Split('.');

            objList.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty looks up a public property by exact name; a misspelt path segment
                // gives null here, and the whole lookup returns null.
                System.Reflection.PropertyInfo objPi = objList[i - 1].GetType().GetProperty(str[i]);
                if (objPi == null)
                {
                    return null;
                }

                object subObj = objPi.GetValue(objList[i - 1], null);
                // A null value part-way down also ends the walk with null, so callers cannot tell
                // a missing property from an unset one.
                if (subObj == null)
                {
                    return null;
                }

                objList.Add(subObj);
            }

            return objList[objList.Count - 1];
        }

        /// <summary>
        /// オブジェクトメンバを指定したオブジェクトにコピー
        /// </summary>
        /// <param name="obj">コピー対象オブジェクト</param>
        /// <param name="str">メンバ名「.」区切り</param>
        /// <param name="Value">コピーするオブジェクトメンバ</param>
        /// <returns>コピー成否</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the same path as GetTargetObject, again skipping segment 0, but writes Value
            // into the final property of the object reached. Example: for {"B","Screen","ID"} it
            // reads obj.Screen and sets that object's ID.
            System.Collections.ArrayList objList = new System.Collections.ArrayList();
            objList.Add(obj);

            System.Reflection.PropertyInfo objPi = null;
            for (int i = 1; i < str.Length; i++)
            {
                // A missing property at any step returns false before anything is written.
                objPi = objList[i - 1].GetType().GetProperty(str[i]);
                if (objPi == null)
                {
                    return false;
                }

                // Only the last segment is written; objList[objList.Count - 1] is the same object
                // as objList[i - 1] because the list grows by one at each earlier step.
                if ((i + 1) == str.Length)
                {
                    objPi.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, not created, so the parent objects along the
                    // path must already exist on obj.
                    object subObj = objPi.GetValue(objList[i - 1], null);
                    objList.Add(subObj);
                }
            }

            // A one-segment path skips the loop, writes nothing and still returns true; CopyTo
            // ignores the result either way.
            return true;
        }

        /// <summary>
        /// オブジェクトのコピーを行う。
        /// </summary>
        /// <param name="bTo">コピー方向を指定する</param>
        ///            true の場合
        ///              SDKで定義した構造体のオブジェクトから、Webで定義した構造体のオブジェクトへのデータのコピーを行う。
        ///            false の場合
        ///              Webで定義した構造体のオブジェクトから、SDKで定義した構造体のオブジェクトへのデータのコピーを行う。
        /// <param name="table">コピー元プロパティ/del/ コピー先プロパティの名称の配列</param>
        /// <param name="input">コピー元オブジェクト</param>
        ///  OutputがSDKで定義した構造体の場合は、Webで定義した構造体のオブジェクトを、
        ///  InputがWebで定義した構造体の場合は、SDKで定義した構造体のオブジェクトを指定する。
        /// <param name="output">コピー先オブジェクト(specify create)</param>
        ///  OutputがSDKで定義した構造体の場合は、SDKで定義した構造体のオブジェクトを、
        ///   InputがWebで定義した構造体の場合は、Webで定義した構造体のオブジェクトを指定する。
        /// <exception cref="System.ArgumentNullException">
        ///   入力されたオブジェクトがnullの場合に発生
        /// </exception>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            // bTo picks the columns: true reads paths from column 1 and writes to column 0, false
            // reads column 0 and writes to column 1. Example: with row {"A.X", "B.Y"} and bTo
            // false, input.X of an object whose class is named A is copied into output.Y of an
            // object whose class is named B.
            int iInput = 0;
            int iOutput = 0;
            if (bTo)
            {
                iInput = 1;
            }
            else
            {
                iOutput = 1;
            }

            // Length counts every cell of the two-dimensional array, so halving it gives the row
            // count; a 3-by-2 table has Length 6 and 3 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source member is read before the root-name checks, so it is fetched even for
                // rows that end up skipped.
                object objInput = GetTargetObject(table[i, iInput], input);
                object objOutput = null;

                // A row applies only when each root's short class name equals the first segment of
                // its path. A table can therefore hold rows for several root types, and each call
                // uses just the matching ones and silently skips the rest.
                if (output.GetType().Name == table[i, iOutput].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, iInput].Split('.')[0])
                    {
                        // The current target value is fetched first, though AToB replaces it with
                        // a fresh instance whenever the source is non-null.
                        objOutput = GetTargetObject(table[i, iOutput], output);

                        // On false (a null or array source, or no instance created), the output
                        // member keeps whatever its constructor gave it.
                        if (AToB(objInput, ref objOutput))
                        {
                            SetValue(output, table[i, iOutput].Split('.'), objOutput);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 2つのオブジェクトの値をコピーを行う。
        /// </summary>
        /// <param name="objA">コピー元オブジェクト</param>
        /// <param name="objB">コピー先オブジェクト</param>
        /// <returns>コピーの実行結果を返却する</returns>
        ///          true::コピー成功
        ///         false::コピー失敗
        public bool AToB(object objA, ref object objB)
        {
            // Returns false for a null source and leaves objB as the caller passed it; callers
            // rely on that to keep the target's current value.
            if (objA != null)
            {
                // Arrays are refused outright, so array-typed members are never copied and the
                // target keeps its own value.
                if (objA.GetType().IsArray)
                {
                    return false;
                }

                // objB is replaced by a new object of the mapped type, never filled in place; the
                // value passed in by ref is discarded here.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null)
                {
                    return false;
                }

                if (objB.GetType() == null)
                {
                    return false;
                }

                // Name is the short class name, so types that differ only in namespace count as
                // equal. When the short names differ, the fresh, unfilled instance is returned as
                // success.
                if (objA.GetType().Name != objB.GetType().Name)
                {
                    return true;
                }
                else
                {
                    // "System." is seven characters, so the length test keeps Substring in range.
                    // Example: for a System.String "abc", InstanceObject gives "", both names are
                    // String, and objB becomes the same "abc" reference. Any System type is shared
                    // this way, not cloned.
                    if (7 < objA.GetType().FullName.Length)
                    {
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    // For other types, every public property of the source is paired with the
                    // same-named property on the new target and copied recursively.
                    foreach (System.Reflection.PropertyInfo pi in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo piTarget = objB.GetType().GetProperty(pi.Name);

                        // A source property without a same-named target property is skipped, and
                        // the loop goes on with the properties after it.
                        if (piTarget == null)
                        {
                            continue;
                        }
                        else
                        {
                            // The target's current value is passed by ref; if the source property
                            // is null, AToB returns false and the value set by the new target's
                            // constructor is kept. For example, ScanFaxFunction's pre-built items
                            // stay, while CopyFunction's members stay null.
                            object targetObj = piTarget.GetValue(objB, null);

                            if (AToB(pi.GetValue(objA, null), ref targetObj))
                            {
                                // Writing back needs a setter on the target property; the define
                                // classes shown all expose both get and set.
                                piTarget.SetValue(objB, targetObj, null);
                            }
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            // Success is reported even if some members were skipped or could not be copied.
            return true;
        }

        /// <summary>
        /// オブジェクトのインスタンスを生成する
        /// </summary>
        /// <param name="typeName">オブジェクト名</param>
        /// <returns>オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // STRING型
            if (typeName == "System.String")
            {
                // Returns an empty string for String; AToB then finds matching names and the
                // System. prefix and keeps the source string instead.
                return "";
            }

            // メッセージ1.0専用タイプ
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_2Library"))
            {
                // Message-library types are created through the Instance type resolved in this
                // namespace. The name passed is already converted, so whenever a ConvertFullName
                // rule matches, the object requested is the SequenceSetupLibrary counterpart.
                Instance objInstance = new Instance();

                return objInstance.Create(ConvertFullName(typeName));
            }

            // SDKIF定義タイプ
            DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance objInstance2 = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance();

            // All other names, including SequenceSetupLibrary types, go to
            // MessageSetup1_2Library's Instance with the converted name; a null result makes AToB
            // report failure.
            return objInstance2.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// 与えられたオブジェクトのメンバーを分割する
        /// </summary>
        /// <param name="obj">入力オブジェクト</param>
        /// <returns>オブジェクトのメンバの配列。</returns>
        private object[] SeparateObject(object obj)
        {
            // Returns null for null input. Otherwise it routes by full name like InstanceObject:
            // System types are cast to object[], message-library types go to the Instance type
            // resolved in this namespace, and everything else goes to MessageSetup1_2Library's
            // Instance, each through Separate.
            if (obj == null)
            {
                return null;
            }

            // 文字列の場合
            if (7 < obj.GetType().FullName.Length)
            {
                // The same seven-character guard as in AToB keeps Substring in range.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // メッセージ1.0専用タイプ
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_2Library"))
            {
                Instance objInstance = new Instance();

                return objInstance.Separate(obj);
            }

            // SDKIF定義タイプ
            DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance objInstance2 = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Instance();

            return objInstance2.Separate(obj);
        }
    }
}
