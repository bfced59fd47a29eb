/*
 * Loads C# assemblies from TextAsset bytes and runs a static Main on an entry type inside them.
 * LoadGameDll keeps each loaded assembly and the MD5 of its bytes, keyed by asset path. A repeat
 * load with the same hash reuses the cached assembly. A changed hash returns false, and
 * InitHotfixDll then dispatches an event that asks for a restart instead of running the code.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using System.Reflection;

namespace LuaFramework
{
    public class HotfixCsharpManager : Manager
    {
        /// <summary>
        /// Both dictionaries use the asset path as key and are always written together, so a path
        /// is either in both or in neither.
        /// </summary>
        Dictionary<string, string> gameAssMD5Dic = new Dictionary<string, string>();
        Dictionary<string, Assembly> gameAssDic = new Dictionary<string, Assembly>();

        bool LoadGameDll(string assemblyPath, string assemblyName, out Assembly gameAss)
        {
            gameAss = null;
            bool result = true;
            // The asset is cast with as, so a missing asset or one that is not a TextAsset makes
            // asset null, and the next line then throws.
            TextAsset asset = AppFacade.resourceManager.LoadAsset(assemblyPath, null, null, LoadSource.Auto) as TextAsset;
            byte[] loadData = asset.bytes;
            var md5Str = MD5Helper.ComputeMD5(loadData);
            // 判断dll是否更新
            if (!gameAssMD5Dic.ContainsKey(assemblyPath))
            {
                // 加载到appdomian中
                gameAss = Assembly.Load(loadData);
                // The hash is recorded only on the first load of a path, so later comparisons are
                // always made against the first bytes seen.
                gameAssMD5Dic[assemblyPath] = md5Str;
                gameAssDic[assemblyPath] = gameAss;
                result = true;
            }
            else
            {
                // 已经加载过该dll  判断md5值是否一致  如果不一致，则表示热更有新的dll
                if (md5Str != gameAssMD5Dic[assemblyPath])
                {
                    // 热更新资源有新的dll 需要删除游戏  重新启动加载新的dll
                    result = false;
                }
                else
                {
                    // Unchanged bytes reuse the cached assembly instead of loading a second copy
                    // into the domain.
                    gameAss = gameAssDic[assemblyPath];
                }
            }
            return result;
        }

        // 入口函数
        void RunMain(Assembly gameAss, string EntryClassName)
        {
            Type entry = gameAss.GetType(EntryClassName);
            // Main is found by name and invoked with a null target and no arguments, so it has to
            // be static and take no parameters.
            entry.GetMethod("Main").Invoke(null, null);
        }

        /// <summary>
        ///  运行Entry函数
        /// </summary>
        /// <param name="assemblyPath"></param>
        /// <param name="assemblyName"></param>
        /// <param name="EntryClassName"></param>
        /// <returns></returns>
        public bool InitHotfixDll(string assemblyPath,  string assemblyName, string EntryClassName)
        {
            Assembly gameAss = null;
            if (LoadGameDll(assemblyPath, assemblyName, out gameAss))
            {
                RunMain(gameAss, EntryClassName);
                return true;
            }
            else
            {
                // dll加载失败 使用重启游戏提示更新
                AppFacade.eventManager.DispatchEvent("ui_on_hotfix_need_restart", null);
                return false;
            }
        }

        public Assembly GetAssmblyByName(string path)
        {
            // Uses the indexer, so a path that was never loaded through LoadGameDll throws
            // KeyNotFoundException.
            return gameAssDic[path];
        }
    }
}
