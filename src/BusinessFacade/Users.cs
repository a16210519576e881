/*
 * Keeps the login accounts as one string in Config.Users, entries joined by '&' and each entry a
 * name and a password split at the first comma. Every query parses the whole string through all(),
 * and every change rebuilds the list and writes it all back through save(), which assigns
 * Config.Users and so saves the .config file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 用户管理，用户保存在 Config.Users："用户名,密码" 以 &amp; 连接
    /// </summary>
    internal static class Users
    {
        private static List<string[]> all()
        {
            // Empty entries are dropped, so a leading, trailing or doubled '&' is ignored. The
            // split limit of 2 keeps later commas in the password, e.g. "amy,a,b" gives ["amy",
            // "a,b"].
            return Config.Users.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(u => u.Split(new[] { ',' }, 2)).ToList();
        }

        private static void save(IEnumerable<string[]> users)
        {
            Config.Users = string.Join("&", users.Select(u => u[0] + "," + u[1]));
        }

        internal static bool isHave(string name)
        {
            return all().Any(u => u[0] == name);
        }

        /// <summary>
        /// 用户名和密码是否相符
        /// </summary>
        internal static bool check(string name, string pwd)
        {
            return all().Any(u => u[0] == name && u[1] == pwd);
        }

        internal static void add(string name, string pwd)
        {
            List<string[]> users = all();
            users.Add(new[] { name, pwd });
            save(users);
        }

        internal static void editPwd(string name, string pwd)
        {
            save(all().Select(u => u[0] == name ? new[] { name, pwd } : u));
        }

        internal static void del(string name)
        {
            save(all().Where(u => u[0] != name));
        }

        /// <summary>
        /// 用户改名（人员改名时同步）
        /// </summary>
        internal static void eidtName(string oldName, string newName)
        {
            save(all().Select(u => u[0] == oldName ? new[] { newName, u[1] } : u));
        }
    }
}
