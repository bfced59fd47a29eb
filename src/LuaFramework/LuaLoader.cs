/*
 * Lua file loader built on LuaFileUtils. Construction assigns this object to the inherited
 * instance and turns zip mode off. ReadFile passes straight to the base class, and the
 * ResourceManager is fetched lazily through AppFacade.
 */
using System;
using UnityEngine;
using LuaInterface;
namespace LuaFramework {
    public class LuaLoader : LuaFileUtils {
        private ResourceManager m_resMgr;

        ResourceManager resMgr {
            get {
                // Looks the manager up only once and caches it for later gets.
                if (m_resMgr == null)
                {
                    m_resMgr = AppFacade.Instance.GetManager<ResourceManager>(ManagerName.Resource);
                }
                return m_resMgr;
            }
        }

        public LuaLoader() {
            instance = this;
            beZip = false;
        }

        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        public void AddBundle(String bundleName) {
        }

        /// <summary>
        /// 当LuaVM加载Lua文件的时候，会调用这里
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override byte[] ReadFile(string fileName) {
            return base.ReadFile(fileName);
        }
    }
}
