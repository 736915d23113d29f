/*
 * Produces a machine serial number, reads an encrypted licence file into a LicenceModel, and
 * writes trial licence files. GetSerialNumber first looks for a DES-encrypted ID stored in the
 * HKLM registry. If there is none, it reads hardware values through get() until two consecutive
 * reads match, hashes the result with MD5, and stores it so later calls reuse it. GetLicence and
 * Test4Lic_PT derive the same 8-character DES key from KEY, so a file written by one can be read
 * by the other. Progress messages go through OnSerialNumberCall, which notifies SerialNumberCall
 * and appends to a log file only while that delegate is set.
 */
using CSR.Common;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GalbeNex.Licence
{
    public class LicenceUtils
    {
        /// <summary>
        /// Optional listener for serial-number progress text; while it is null, OnSerialNumberCall
        /// neither notifies anyone nor writes the log file.
        /// </summary>
        public static Action<string> SerialNumberCall;

        /// <summary>
        /// Default licence file name, resolved against the application base directory when
        /// GetLicence receives no filename.
        /// </summary>
        private const string FILE = "Licence.key";

        /// <summary>
        /// Source text for the licence-file key: characters 3 to 10 of its lowercase MD5 hex string
        /// form the 8-character DES key used by both GetLicence and Test4Lic_PT.
        /// </summary>
        private const string KEY = "LICENCE_KEY_PLACEHOLDER";
        /// <summary>
        /// DES key used by both SetMachineID and GetMachineID; the two must use the same key for a
        /// stored ID to read back.
        /// </summary>
        private const string MachineID_DES_KEY = "DESKEY00";
        /// <summary>
        /// Registry value name holding the encrypted ID under HKLM
        /// SYSTEM\CurrentControlSet\Control\Windows.
        /// </summary>
        private const string MachineID_KEY = "MachineDeviceID";

        /// <summary>
        /// 获取 安装在硬件上的 计算机硬件序列号
        /// </summary>
        /// <returns></returns>
        public static string GetSerialNumber()
        {
            string rtnval = "";
            // A stored ID is used if there is one; hardware is read only when the registry gives
            // nothing back.
            rtnval = GetMachineID();
            if (string.IsNullOrEmpty(rtnval))
            {
                OnSerialNumberCall("正在生成 SerialNumber");
                string srcStr1 = get();
                string srcStr2 = get();
                // Reads are repeated in pairs until both strings agree, with up to 10 retries
                // after the first pair. If they never agree, the last srcStr1 is hashed anyway. A
                // match on the first pair leaves tryCount at 0.
                int tryCount = 0;
                while (srcStr1 != srcStr2 && tryCount < 10)
                {
                    srcStr1 = get();
                    srcStr2 = get();
                    tryCount++;
                }
                OnSerialNumberCall("tryCount: " + tryCount.ToString() + ", [" + srcStr1 + "]");
                rtnval = Md5Utils.GetMd5Hash(srcStr1);
                // An empty hash is not stored, so the next call tries generation again instead of
                // reusing it.
                if (!string.IsNullOrEmpty(rtnval))
                {
                    SetMachineID(rtnval);
                }
                else
                {
                    OnSerialNumberCall("SerialNumber: [需要重启服务器]");
                }
                OnSerialNumberCall("SerialNumber: [" + rtnval + "]");
            }
            else
            {
                OnSerialNumberCall("已存在 SerialNumber: [" + rtnval + "]");
            }
            return rtnval;
        }

        /// <summary>
        /// Null messages become empty strings. An exception from the listener skips the file write,
        /// and any error is caught so logging cannot stop serial-number generation.
        /// </summary>
        private static void OnSerialNumberCall(string str)
        {
            if (SerialNumberCall != null)
            {
                try
                {
                    SerialNumberCall(str ?? "");
                    string filename = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
                    // A base directory such as C:\app\bin\ is trimmed to C:\app\bin, loses its
                    // last four characters, and the log goes to C:\app\log\SerialNumber.log.
                    if (filename.EndsWith(@"\bin", StringComparison.OrdinalIgnoreCase))
                        filename = filename.Substring(0, filename.Length - 4);
                    filename = Path.Combine(filename, @"log\SerialNumber.log");
                    // Each line holds a millisecond timestamp, the managed thread id and the
                    // message.
                    string rtnstr = string.Format("{0:yyyy-MM-dd HH:mm:ss,fff}|{1}| {2}\r\n",
                        DateTime.Now, System.Threading.Thread.CurrentThread.ManagedThreadId, str ?? "");
                    File.AppendAllText(filename, rtnstr, Encoding.UTF8);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 获取机器硬件信息
        /// </summary>
        /// <returns></returns>
        private static string get()
        {
            // srcStr is the semicolon-joined text that gets hashed; showStr is a labelled copy
            // that is only sent to the progress log.
            StringBuilder srcStr = new StringBuilder();
            StringBuilder showStr = new StringBuilder();

            // The order and format of these four segments determine the hash, so changing them
            // changes the serial number of any machine that has no stored ID.
            string val = DeviceInfoUtils.GetSystemHDVal().ToString();
            srcStr.Append(val);
            srcStr.Append(';');
            showStr.Append("SystemHD: [" + val + "]; ");

            val = DeviceInfoUtils.GetSystemDiskSerialNum();
            srcStr.Append(val);
            srcStr.Append(';');
            showStr.Append("SystemDiskSerial: [" + val + "]; ");

            // Multiple processor IDs are joined with commas, and Trim removes the leading comma
            // the loop adds. An empty list gives an empty segment.
            List<string> valList = DeviceInfoUtils.GetProcessorId();
            val = "";
            foreach (var v in valList)
            {
                val = val + "," + v;
            }
            val = val.Trim(',');
            srcStr.Append(val);
            srcStr.Append(';');
            showStr.Append("ProcessorId: [" + val + "]; ");

            valList = DeviceInfoUtils.GetBaseBoardSerialNum();
            val = "";
            foreach (var v in valList)
            {
                val = val + "," + v;
            }
            val = val.Trim(',');
            srcStr.Append(val);
            // There is no separator after the last segment, so the result has the form a;b;c;d.
            showStr.Append("BaseBoardSerial: [" + val + "]");

            OnSerialNumberCall(showStr.ToString());

            return srcStr.ToString();
        }

        /// <summary>
        /// 获取 授权.Lic 文件信息
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static LicenceModel GetLicence(string filename = null)
        {
            // The method never returns null: a missing file, a decrypt or parse exception, or a
            // null deserialisation result all give a default LicenceModel.
            LicenceModel rtnObj = null;

            if (string.IsNullOrEmpty(filename))
            {
                filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILE);
            }
            if (File.Exists(filename))
            {
                try
                {
                    // Same key derivation as in Test4Lic_PT; the decrypted bytes are read as UTF-8
                    // JSON.
                    string key = Md5Utils.GetMd5Hash(KEY).ToLower().Substring(3, 8);
                    byte[] data = File.ReadAllBytes(filename);
                    data = DESUtils.Decrypt(data, key);

                    string jsonContent = Encoding.UTF8.GetString(data);
                    LicenceModel lm = JsonUtils.Deserialize<LicenceModel>(jsonContent);
                    rtnObj = lm;
                }
                catch
                {
                }
            }
            return rtnObj ?? new LicenceModel();
        }

        private static string GetMachineID()
        {
            string rtnval = null;
            try
            {
                // If the key is absent, OpenSubKey returns null and the following GetValue call
                // throws; the catch then leaves rtnval null.
                using (RegistryKey _MachineKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Windows"))
                {
                    // rtnval, which is null here, is the default, so a missing value comes back as
                    // null.
                    rtnval = (string)_MachineKey.GetValue(MachineID_KEY, rtnval);
                    _MachineKey.Close();
                }
            }
            catch
            {
            }
            // Only a non-empty registry value is decrypted; otherwise null or empty goes back and
            // triggers regeneration.
            if (!string.IsNullOrEmpty(rtnval))
            {
                rtnval = DESUtils.Decrypt(rtnval, MachineID_DES_KEY);
            }
            return rtnval;
        }

        private static void SetMachineID(string id)
        {
            // The ID is encrypted before it is written. CreateSubKey opens the key or creates it.
            // If anything fails, nothing is stored and the next GetSerialNumber call generates the
            // ID again.
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    id = DESUtils.Encrypt(id, MachineID_DES_KEY);
                    using (RegistryKey _MachineKey = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Windows"))
                    {
                        _MachineKey.SetValue(MachineID_KEY, id, RegistryValueKind.String);
                        _MachineKey.Flush();
                        _MachineKey.Close();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 生成临时的 Lic文件
        /// </summary>
        /// <param name="filename">IO文件名</param>
        /// <param name="thedate">临时授权的基础时间, 如: DateTime.Now</param>
        public static void Test4Lic(string filename, DateTime thedate)
        {
            // Shortcut for a type 3 trial with product type 1.
            Test4Lic_PT(filename, thedate, 3, 1);
        }

        /// <summary>
        /// 生成临时的 Lic文件
        /// </summary>
        /// <param name="filename">IO文件名</param>
        /// <param name="thedate">临时授权的基础时间, 如: DateTime.Now</param>
        /// <param name="type">授权的OEM类型; 标准OEM类型=1; 专业的服务功能全开OEM类型=2; 企业的服务功能全开OEM类型=3</param>
        /// <param name="productType">产品类型; 0 或 1</param>
        public static void Test4Lic_PT(string filename, DateTime thedate, int type = 1, int productType = 0)
        {
            try
            {
                // The trial starts at thedate and ends exactly 60 days later at the same time of
                // day. SerialNumber records this machine's ID by calling GetSerialNumber, which
                // may itself read hardware and write the registry.
                LicenceModel lm = new LicenceModel
                {
                    ProductName = "蓝鲸文印管理软件v1.0 试用版",
                    AuthVersion = "试用标准版",
                    AuthCode = Guid.NewGuid().ToString(),
                    AuthUserName = "试用用户",
                    AuthUserCount = 999999,
                    PrinterCount = 10,
                    NetCardMachineCount = 10,
                    OSVersion = "",
                    SwipingCard = true,
                    CopyScanOCR = true,
                    PrinterMonitor = true,
                    AdDomain = true,
                    Charge = true,
                    Company = "云帆软件有限公司",
                    CompanyMail = "service@bluewhale.example",
                    CompanyTel = "400-000-0000",
                    CompanyUrl = "www.bluewhale.example",
                    BeginIndate = thedate,
                    EndIndate = thedate.AddDays(60),
                    SerialNumber = LicenceUtils.GetSerialNumber(),
                    MfpAuthList = new List<MfpAuthModel>(),
                    ServiceAuthList = new List<ServiceAuthModel>(),
                };

                // productType 1 replaces the product name and contact details and adds one brand
                // entry. Any other value adds two brand entries; each entry has Count 5.
                if (productType == 1)
                {
                    lm.ProductName = "云帆柯美文印管理软件v1.0 试用版";
                    lm.CompanyMail = "support@yunfan.example";
                    lm.CompanyTel = "400-000-0000";
                    lm.CompanyUrl = "www.yunfan.example";
                    lm.MfpAuthList.Add(new MfpAuthModel { Count = 5, PrinterBrand = 1 });
                }
                else
                {
                    lm.MfpAuthList.Add(new MfpAuthModel { Count = 5, PrinterBrand = 12 });
                    lm.MfpAuthList.Add(new MfpAuthModel { Count = 5, PrinterBrand = 13 });
                }

                // Every trial gets these twelve service types with Count 1, whatever the type.
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 13 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 12 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 1 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 11 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 2 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 3 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 4 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 7 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 6 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 10 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 9 });
                lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 17 });

                // Types 2 and 3 turn on extra features and add service types 5 and 8, giving 14
                // entries. Any other type, including 1, keeps the standard set.
                if (type == 2 || type == 3)
                {
                    lm.AuthVersion = "试用专业版";
                    lm.Amount = true;
                    lm.PrintApproval = true;
                    lm.OfficeCopy = true;
                    lm.Watermark = true;
                    lm.FullTextSearch = true;

                    lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 5 });
                    lm.ServiceAuthList.Add(new ServiceAuthModel { Count = 1, ServiceType = 8 });

                    if (type == 3)
                    {
                        lm.AuthVersion = "试用企业版";
                        // This runs after 5 and 8 are added, so all 14 entries end with Count 2.
                        foreach (var item in lm.ServiceAuthList)
                        {
                            item.Count = 2;
                        }
                    }
                }

                string jsonContent = JsonUtils.Serialize(lm);
                // When serialisation gives an empty result, nothing is written and any existing
                // file stays as it was.
                if (!string.IsNullOrEmpty(jsonContent))
                {
                    try
                    {
                        // Must match the derivation in GetLicence, or that method will not be able
                        // to decrypt the file.
                        string key = Md5Utils.GetMd5Hash(KEY).ToLower().Substring(3, 8);
                        byte[] data = Encoding.UTF8.GetBytes(jsonContent);
                        data = DESUtils.Encrypt(data, key);
                        File.WriteAllBytes(filename, data);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
