/*
 * Holds program settings from the program's own .config file, which is opened once when the class
 * is first used. DbFile is resolved from its setting at that time. Users reads its setting on each
 * get and saves the file on each set. UserName holds the logged-in user, set after login.
 */
using System;
using System.Configuration;
using System.IO;

namespace Selvetix.Finance.WinUI.Framework
{
    /// <summary>
    /// 程序设置，读写程序的 .config 文件
    /// </summary>
    internal static class Config
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        internal static string UserName = string.Empty;

        private static Configuration file =
            ConfigurationManager.OpenExeConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Selvetix.Finance.WinUI.exe"));

        /// <summary>
        /// 数据库文件路径，相对路径以程序目录为准
        /// </summary>
        internal static string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file.AppSettings.Settings["DbFile"].Value);

        /// <summary>
        /// 用户列表："用户名,密码" 以 &amp; 连接；赋值时保存到 .config
        /// </summary>
        internal static string Users
        {
            get { return file.AppSettings.Settings["Users"].Value; }
            set
            {
                file.AppSettings.Settings["Users"].Value = value;
                file.Save(ConfigurationSaveMode.Modified);
            }
        }
    }
}
