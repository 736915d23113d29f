/*
 * Returns the logged-in user's menu as a two-level tree built from ModuleBll's flat module list.
 * Each group is tagged with whether a limited model configuration is active.
 */
using System.Collections.Generic;

using System.Linq;

using CSR.Web.Mvc;

using GalbeNex.Web.Bll;

using GalbeNex.Web.Common;

using GalbeNex.Web.ViewModels;



namespace GalbeNex.Web.Controllers;

	[Auth]

	public class ModuleController : BaseController

    {

        /// <summary>

        /// 获取菜单列表

        /// </summary>

        /// <returns>获取菜单列表</returns>

	   public JsonResult GetMenuList()

        {

	       List<ModuleInfo> ltMenu = ModuleBll.GetModules(SessionUtils.UserInfo.Id);

	       //获取限定型号信息

	       VMKeyValueInt model = SysManagerBll.Instance.GetLimitedConfig();

	       int type = 0;//0：通用型 1：定制型



	       // A null or empty module list yields null rather than an empty JSON array.
	       if (ltMenu == null) return null;

           if(ltMenu.Count < 1) return null;



	       // A limited config whose Key is above 0 marks every menu group as type 1.
	       if (model != null && model.Key > 0)

	       {

	           type = 1;

	       }



            // Roots are modules with no ParentId, ordered by Id. Each root gets the modules whose
            // ParentId is its Id, also ordered by Id. A module whose parent is itself a child
            // appears nowhere.
            List<Menu<ModuleInfo>> lt =

                (from c in ltMenu

                    where c.ParentId==null

                    orderby c.Id

                    select

                    new {mod = c, twoMenus = from m in ltMenu where m.ParentId == c.Id orderby m.Id select m}

                    into c

                    select new {cd = c, modules = c.twoMenus.ToList()}

                    into c

                    select new Menu<ModuleInfo> {Module = c.cd.mod, LtModule = c.modules, LimitedType = type}).ToList();



            return Json(lt);

        }

    }
