/*
 * Maps ErrorPromptInfo to an int code and to the message shown when a user, role or department
 * save or delete is refused. A message from the language XML wins; otherwise a built-in Chinese
 * message is returned.
 */
namespace GalbeNex.Business.Enums
{
    public static class ErrorPromptInfoExtension
    {
        public static int GetValue(this ErrorPromptInfo value)
        {
            return (int)value;
        }

        public static string GetText(this ErrorPromptInfo value, string langue = "zh")
        {
            var txt = LanguageEnums.GetText(typeof(ErrorPromptInfo), value.ToString(), langue);
            if (txt != null)
            {
                return txt;
            }

            // Each built-in message explains the refusal, such as a duplicate name or a department
            // still in use. A value with no case here and no XML entry yields string.Empty rather
            // than any default message.
            switch (value)
            {
                case ErrorPromptInfo.UserAccountsSame:
                    return "用户帐号重名";
                case ErrorPromptInfo.UserUpdatePassword:
                    return "原密码错误";
                case ErrorPromptInfo.RoleIsSystem:
                    return "内置角色不能删除";
                case ErrorPromptInfo.RoleUserUse:
                    return "角色己经用户使用，不能删除";
                case ErrorPromptInfo.RoleWebModuleIsSystem:
                    return "内置角色不能修改,Web菜单";
				case ErrorPromptInfo.DepartmentNameSame:
					return "同级部门同名,不能保存";
				case ErrorPromptInfo.DepartmentSubordinateYes:
					return "部门下有下级部门,不能删除";
				case ErrorPromptInfo.DepartmentUserYes:
					return "部门己经被用户使用,不能删除";
			}
			return string.Empty;
        }
    }
}
