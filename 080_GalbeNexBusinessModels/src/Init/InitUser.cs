/*
 * Creates the built-in admin account once, linked to the system administrator role, unless an
 * account with the same name already exists.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Linq;

namespace GalbeNex.Business.Models.Init
{
    internal static class InitUser
    {
        /// <summary>
        /// This single static instance is the one added to the context. It has an empty password,
        /// no department and zero money.
        /// </summary>
        static User adminUser = new User
        {
            Account = "admin",
            Name = "管理员",
            Password = string.Empty,
            Department_Id = null,
            Money=0,
            CardNo = string.Empty,
            Email = string.Empty,
            PrintAuth = PrintAuth.双面黑白.GetValue(),
            ColorAuth = ColorAuth.简单彩色.GetValue(),
            IsSystem = (int)IsSystem.是,
            IsDelete = (int)IsDelete.否,
            IsDomain = (int)IsSystem.否,
            DomainId = 0
        };

        public static void Init(GalbeNexContext context)
        {
            using (context.BeginTransaction())
            {
                // The m.Id == 0 guard stops the same static instance from being added twice in one
                // process once its key has been set. The Account check stops duplicates across
                // runs.
                if (context.User.Where(q => q.Account == adminUser.Account).Count() == 0 && adminUser.Id == 0)
                {
                    // If no system administrator role exists, FirstOrDefault gives the default
                    // value of the Id type, which is 0 for an int key.
                    adminUser.Role_Id = context.Role.Where(q => q.RoleType == (int)RoleType.管理员 && q.IsSystem == (int)IsSystem.是)
                        .Select(q => q.Id).FirstOrDefault();
                    context.User.Add(adminUser);
                    context.SaveChanges();
                }
                context.Commit();
            }
        }
    }
}
