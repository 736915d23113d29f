/*
 * Links each system role to the web modules it may use. Each link is inserted only when that
 * role/module pair is missing. The administrator role gets every entry in InitWebModule.list,
 * while the other three roles get the fixed id lists held here. All four steps run in one
 * transaction committed at the end. It only adds links and never removes them, so taking an id out
 * of a list does not revoke access in an existing database.
 */
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Models.Init
{
    /// <summary>
    /// Each role list mixes Menu enum values with the literal 305000000. The department head list
    /// differs from the ordinary user list by adding ApprovalDeno and RecordManage, and the auditor
    /// list adds RecordManage only.
    /// </summary>
    static class InitRoleWebModule
    {
        /// <summary>
        /// 1-系统预置的普通用户权限角色
        /// </summary>
        static List<int> userRoleList = new List<int> { 
            (int)CSR.Logs.Menu.PrintJob,
            (int)CSR.Logs.Menu.PrintDoc,
            305000000,
            (int)CSR.Logs.Menu.About,
            (int)CSR.Logs.Menu.DownLoads,
            (int)CSR.Logs.Menu.HelpDoc
        };
        /// <summary>
        /// 2-系统预置的部门主管权限角色
        /// </summary>
        static List<int> deptUserRoleList = new List<int> { 
            (int)CSR.Logs.Menu.PrintJob,
            (int)CSR.Logs.Menu.PrintDoc,
            (int)CSR.Logs.Menu.ApprovalDeno,
            305000000,
            (int)CSR.Logs.Menu.RecordManage,
            (int)CSR.Logs.Menu.About,
            (int)CSR.Logs.Menu.DownLoads,
            (int)CSR.Logs.Menu.HelpDoc
        };
        /// <summary>
        /// 3-系统预置的审计员权限角色
        /// </summary>
        static List<int> auditorRoleList = new List<int> { 
            (int)CSR.Logs.Menu.PrintJob,
            (int)CSR.Logs.Menu.PrintDoc,
            305000000,
            (int)CSR.Logs.Menu.RecordManage,
            (int)CSR.Logs.Menu.About,
            (int)CSR.Logs.Menu.DownLoads,
            (int)CSR.Logs.Menu.HelpDoc
        };
        /// <summary>
        /// Each step needs its role to exist already, so InitRole must have run first. InitData
        /// guarantees this by calling it earlier.
        /// </summary>
        public static void Init(GalbeNexContext context)
        {
            using (context.BeginTransaction())
            {
                InitAdmin(context);
                InitUser(context);
                InitDeptUser(context);
                InitAuditorUser(context);
                context.Commit();
            }
        }

        /// <summary>
        /// 初始化管理员
        /// </summary>
        /// <param name="context"></param>
        private static void InitAdmin(GalbeNexContext context)
        {
            // Reading InitWebModule.list runs that class's static constructor if it has not run
            // yet, so the list is always filled here. Links are made for parent menu entries as
            // well as their children.
            var role = context.Role.Where(q => q.RoleType == (int)RoleType.管理员 && q.IsSystem == (int)IsSystem.是).FirstOrDefault();
            // If no system role of this type exists, the step silently adds nothing. The same
            // holds for the three steps below.
            if (role != null)
            {
                foreach (var webModule in InitWebModule.list)
                {
                    // One query and one save per module, so a partly seeded database is completed
                    // without creating duplicates.
                    if (context.RoleWebModule.Where(q => q.Role_Id == role.Id && q.WebModule_Id == webModule.Id).Count() == 0)
                    {
                        var roleWebModule = new RoleWebModule
                        {
                            Role_Id = role.Id,
                            WebModule_Id = webModule.Id
                        };
                        context.RoleWebModule.Add(roleWebModule);
                        context.SaveChanges();
                    }
                }
            }
        }
        /// <summary>
        /// 普通用户的权限设置
        /// </summary>
        /// <param name="context"></param>
        private static void InitUser(GalbeNexContext context)
        {
            // The ordinary user role gets only the ids in userRoleList. Those ids are not checked
            // against the WebModule table.
            var role = context.Role.Where(q => q.RoleType == (int)RoleType.用户 && q.IsSystem == (int)IsSystem.是).FirstOrDefault();
            if (role != null)
            {
                foreach (var id in userRoleList)
                {
                    if (context.RoleWebModule.Where(q => q.Role_Id == role.Id && q.WebModule_Id == id).Count() == 0)
                    {
                        var roleWebModule = new RoleWebModule
                        {
                            Role_Id = role.Id,
                            WebModule_Id = id
                        };
                        context.RoleWebModule.Add(roleWebModule);
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 主任的权限设置
        /// </summary>
        /// <param name="context"></param>
        private static void InitDeptUser(GalbeNexContext context)
        {
            // Same pattern as InitUser above, using deptUserRoleList.
            var role = context.Role.Where(q => q.RoleType == (int)RoleType.部门主管 && q.IsSystem == (int)IsSystem.是).FirstOrDefault();
            if (role != null)
            {
                foreach (var id in deptUserRoleList)
                {
                    if (context.RoleWebModule.Where(q => q.Role_Id == role.Id && q.WebModule_Id == id).Count() == 0)
                    {
                        var roleWebModule = new RoleWebModule
                        {
                            Role_Id = role.Id,
                            WebModule_Id = id
                        };
                        context.RoleWebModule.Add(roleWebModule);
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 审计员的权限设置
        /// </summary>
        /// <param name="context"></param>
        private static void InitAuditorUser(GalbeNexContext context)
        {
            // Same pattern as InitUser above, using auditorRoleList.
            var role = context.Role.Where(q => q.RoleType == (int)RoleType.审计员 && q.IsSystem == (int)IsSystem.是).FirstOrDefault();
            if (role != null)
            {
                foreach (var id in auditorRoleList)
                {
                    if (context.RoleWebModule.Where(q => q.Role_Id == role.Id && q.WebModule_Id == id).Count() == 0)
                    {
                        var roleWebModule = new RoleWebModule
                        {
                            Role_Id = role.Id,
                            WebModule_Id = id
                        };
                        context.RoleWebModule.Add(roleWebModule);
                        context.SaveChanges();
                    }
                }
            }
        }
    }
}
