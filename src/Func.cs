/*
 * Builds two machine identifiers from Windows hardware data, falling back to per-user files and
 * then random GUIDs, and shows a modal message. GetPC and GetUID keep a stored result in a static
 * field, so later calls skip the queries. Generated values are written under both the roaming and
 * local application data folders so they survive restarts.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Linq;
using System.Management;

namespace CBase
{
    public static class Func
    {
        /// <summary>
        /// Cached result of GetPC; null until a call stores one.
        /// </summary>
        private static string PC_String;
        /// <summary>
        /// Cached 20-character result of GetUID; null until a call stores one.
        /// </summary>
        private static string UID_String;

        public static string GetPC()
        {
            #region PC硬件绑定，初始CPU区域
            try
            {
                if (PC_String != null)
                {
                    return PC_String;
                }
                string Tmp = "";
                ManagementObjectSearcher cpuInfo = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
                foreach (ManagementObject mo in cpuInfo.Get())
                {
                    // A processor without a ProcessorId makes ToString throw, which sends control
                    // to the file fallback.
                    Tmp += mo["ProcessorId"].ToString();
                }
                // The joined IDs are repeated three times, so one processor with ID "X" gives
                // "XXX".
                PC_String = Tmp + Tmp + Tmp;
            }
            #endregion
            
            #region 如果CPU获取失败，则获取文件区域
            catch
            {
                try {
                string GetFile1 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\CSPCInfo.txt";
                string GetFile2 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\CSPCInfo.txt";
                if (System.IO.File.Exists(GetFile1))
                {
                    // A value read from a file is returned without being stored in PC_String, so
                    // the next call queries WMI again.
                    return System.IO.File.ReadAllText(GetFile1);
                }
                if (System.IO.File.Exists(GetFile2))
                {
                    return System.IO.File.ReadAllText(GetFile2);
                }
                // Reached only when neither file exists; the same value goes to both files so
                // either can supply it later.
                string StringGet = "CLRSampleUser" + Guid.NewGuid().ToString();
                System.IO.File.WriteAllText(GetFile1, StringGet);
                System.IO.File.WriteAllText(GetFile2, StringGet);
                    PC_String = StringGet;
                }
                #endregion
            
                #region 如果读取文件和写入新的都失败，则获取一个随机数，并继续使用
                catch
                {
                    PC_String = "CLRSampleUser" + Guid.NewGuid().ToString();
                }
            }
            #endregion
            return PC_String;
        }
        
        public static string GetUID()
        {
            if (UID_String != null)
            {
                return UID_String;
            }

            #region 第一种方法
            string tmp;
            try { 
            // The MAC address of the first adapter that is up, in the order Windows lists them; "" when none is.
            tmp = NetworkInterface.GetAllNetworkInterfaces()
            .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
            .Select(nic => nic.GetPhysicalAddress().ToString()).FirstOrDefault() ?? "";
            }
            #endregion

            #region 第一种方法失败
            catch
            {
                tmp = "";
            }
            #endregion

            #region 第二种方法
            try
            {
                ManagementObjectSearcher cpuInfo = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
                foreach (ManagementObject mo in cpuInfo.Get())
                {
                    // Processor IDs are appended after the MAC text; if the query fails, the MAC
                    // alone is kept.
                    tmp += mo["ProcessorId"].ToString();
                }
            }
            catch { }
            #endregion

            #region 获取成功，取前20位作为UID
            if (tmp.Length > 0)
            {
                // The suffix lengthens the text before the 20-character cut. For example, a
                // 12-character MAC plus a 16-character processor ID plus the suffix gives 40
                // characters, and the first 20 are the MAC and 8 ID characters.
                tmp += "CoSpaceF1CLR";
                UID_String = tmp.Substring(0, 20);
                return UID_String;
            }
            #endregion

            #region 两种方法失败，第三种方法
            string FileID;
            string IDFile1 = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\CSIDInfo.txt";
            string IDFile2 = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\CSIDInfo.txt";
            try
            {
                if (System.IO.File.Exists(IDFile1))
                {
                    FileID = System.IO.File.ReadAllText(IDFile1);
                    // Stored text of any other length, such as text with a trailing newline, is
                    // ignored and the next file is tried.
                    if (FileID.Length == 20)
                    {
                        UID_String = FileID;
                        return FileID;
                    }
                }
                if (System.IO.File.Exists(IDFile2))
                {
                    FileID = System.IO.File.ReadAllText(IDFile2);
                    if (FileID.Length == 20)
                    {
                        UID_String = FileID;
                        return FileID;
                    }
                }
            }
            #endregion

            #region 三种方法全部读取失败，生成新的UID
            catch { }
            // Read errors are swallowed above, so every path without a valid stored ID ends here,
            // cutting the GUID's 32 dashless hex digits to 20.
            FileID = Guid.NewGuid().ToString().Replace("-", "").Substring(0, 20);
            // These writes sit outside any try, so a write failure throws to the caller.
            System.IO.File.WriteAllText(IDFile1, FileID);
            System.IO.File.WriteAllText(IDFile2, FileID);
            UID_String = FileID;
            return FileID;
            #endregion
        }

        public static void ShowInfo(string Info)
        {
            // TopMost is set before ShowDialog so the form opens above other windows. ShowDialog
            // blocks until the form closes, and the form is disposed afterwards.
            CsBotInfoForm tmp = new CsBotInfoForm(Info);
            tmp.TopMost = true;
            tmp.BringToFront();
            tmp.ShowDialog();
            tmp.Dispose();
        }
    }
}
