using System;

namespace GalbeNex.Print.DTO {

    /// <summary>
    /// MsgData carries these values as raw ints, so the numbers must never change or be reused.
    /// </summary>
    public enum MsgCmd {
        /// <summary>
        /// 無命令
        /// </summary>
        None = 0,

        /// <summary>
        /// 登入
        /// </summary>
        Login = 1,

        /// <summary>
        /// 登出
        /// </summary>
        Logout = 2,

        /// <summary>
        /// 創建文件
        /// </summary>
        CreateFile = 3,

        /// <summary>
        /// 上傳文件數據
        /// </summary>
        UploadFileData = 4,

        /// <summary>
        /// 關閉文件
        /// </summary>
        CloseFile = 5,

        /// <summary>
        /// 打開文件
        /// </summary>
        OpenFile = 6,

        /// <summary>
        /// 獲取文件數據
        /// </summary>
        GetFileData = 7,

        /// <summary>
        /// 刪除文件
        /// </summary>
        DeleteFile = 8,

        /// <summary>
        /// 調試
        /// </summary>
        ProcessDoc = 9,

        /// <summary>
        /// 打印
        /// </summary>
        PrintDoc = 10,

        /// <summary>
        /// 獲取打印機列表
        /// </summary>
        GetPrinterList = 11,

        /// <summary>
        /// Word转Pdf
        /// </summary>
        WordToPdf = 12,

        /// <summary>
        /// 獲取Pdf信息
        /// </summary>
        GetPdfInfo = 13,

        /// <summary>
        /// 獲取傳輸路徑
        /// </summary>
        GetSendFilePath = 14,
    }

    public static class MsgCmdExtension {
        public static int GetValue(this MsgCmd cmd) { return (int)cmd; }

        public static string GetName(this MsgCmd cmd) { return cmd.ToString(); }

        /// <summary>
        /// Any int that is not a defined member maps to None, for example 99 gives None.
        /// </summary>
        public static MsgCmd GetCmd(this int value) {
            MsgCmd cmd = MsgCmd.None;
            if (Enum.IsDefined(typeof(MsgCmd), value)) {
                cmd = (MsgCmd)value;
            }
            return cmd;
        }
    }
}
