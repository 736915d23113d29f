/*
 * Inserts the four system roles, each only when no role with the same IsSystem and RoleType values
 * exists.
 */
using CSR.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
namespace GalbeNex.Business.Models.Init
{
    internal static class InitRole
    {
        /// <summary>
        /// Existing roles are matched by IsSystem and RoleType, not by Name, so every RoleType in
        /// this list must be distinct.
        /// </summary>
        static List<Role> list = new List<Role>() { 
            new Role{Name="系统管理员",RoleType=1,IsSystem=1,IsDelete=0},
            new Role{Name="普通用户",RoleType=5,IsSystem=1,IsDelete=0},
            new Role{Name="部门主管",RoleType=4,IsSystem=1,IsDelete=0},
            new Role{Name="审计员",RoleType=3,IsSystem=1,IsDelete=0}
        };
        public static void Init(GalbeNexContext context)
        {
            LogUtils.Debug("InitRole.....................",true);
            using (context.BeginTransaction())
            {
                foreach (var m in list)
                {
                    // The m.Id == 0 condition skips a static role object whose key is already set.
                    // If saving fills in the key, a second run in the same process will not add
                    // that object again.
                    if (context.Role.Where(q => q.IsSystem == m.IsSystem&&q.RoleType==m.RoleType).Count() == 0&&m.Id==0)
                    {
                        context.Role.Add(m);
                        context.SaveChanges();
                    }
                }
                context.Commit();
            }
        }
    }
}
