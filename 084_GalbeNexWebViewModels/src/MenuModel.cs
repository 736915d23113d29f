/*
 * Serializable menu shapes: ModuleInfo describes one module with its URL and display flag. Menu<T>
 * groups a module with a list of modules and a limit value whose sign selects the access rule.
 */
using System;
using System.Collections.Generic;
using GalbeNex.Business.Enums;

namespace GalbeNex.Web.ViewModels
{
    [Serializable]
    public class ModuleInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a module may carry no parent id.
        /// </summary>
        public int? ParentId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// 是否开放 0 隐藏1展示
        /// </summary>
        public int IsMenu { get; set; }
    }

    [Serializable]
    public class Menu<T>
    {
        public T Module { get; set; }
        public List<T> LtModule { get; set; }
        /// <summary>
        /// 大于0限制，等于0不限制，默认小于0菜单无权限
        /// </summary>
        public int LimitedType { get; set; }
    }
}
