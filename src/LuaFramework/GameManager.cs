/*
 * A manager that owns a Ctrl state machine, drives it from Unity's update loops and forwards
 * application and scene events to Lua. The state machine is created in Awake, so the state methods
 * depend on Awake having run. Each Lua call is skipped when the Lua state is null.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace LuaFramework
{
    public class GameManager : Manager
    {
        Ctrl mCtrl;

        void Awake()
        {
            // A value of -1 equals Unity's SleepTimeout.NeverSleep, which keeps the screen from
            // dimming.
            Screen.sleepTimeout = -1;
            mCtrl = new Ctrl();
            // This subscription is removed in OnDestroy, so a destroyed manager is not called on
            // later scene loads.
            SceneManager.sceneLoaded += OnSceneLoaded;
        }

        /// <summary>
        /// Returns the enumerator from changeProc without running it, so the caller has to iterate
        /// it, for example with StartCoroutine.
        /// </summary>
        public IEnumerator ChangeState(Proc nextState)
        {
            return mCtrl.changeProc(nextState);
        }
        /// <summary>
        /// Wraps the Lua table in a LuaProc so that Lua-defined states go through the same
        /// changeProc path as C# states.
        /// </summary>
        public IEnumerator ChangeLuaState(LuaInterface.LuaTable luaProc)
        {
            LuaProc newProc = new LuaProc(luaProc);
            return mCtrl.changeProc(newProc);
        }
        public Proc CurrentState()
        {
            return mCtrl.CurrProc;
        }
        public string CurrentStateName()
        {
            // Gives an empty string when no state is current, never null.
            if (mCtrl.CurrProc != null)
                return mCtrl.CurrProc.type;
            return "";
        }

        void Update()
        {
            if (mCtrl != null)
            {
                mCtrl.Update();
            }
        }
        void FixedUpdate()
        {
            if(mCtrl != null)
            {
                mCtrl.FixedUpdate();
            }
        }
        void OnApplicationFocus(bool focus)
        {
            if (AppFacade.luaManager.lua != null)
                AppFacade.luaManager.lua.Call<bool>("CSCall_OnApplicationFocus", focus);
        }
        void OnApplicationPause(bool pause)
        {
            if (AppFacade.luaManager.lua != null)
                AppFacade.luaManager.lua.Call<bool>("CSCall_OnApplicationPause", pause);
        }
        void OnApplicationQuit()
        {
            // The flag is set before Lua is notified, so the Lua handler and other code can
            // already see that shutdown is under way.
            AppFacade.isShuttingDown = true;
            if (AppFacade.luaManager.lua != null)
                AppFacade.luaManager.lua.Call("CSCall_OnApplicationQuit");


        }
        void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            if (AppFacade.luaManager.lua != null)
                AppFacade.luaManager.lua.Call<string>("OnLevelWasLoaded", scene.name);

        }
        void OnDestroy()
        {
            SceneManager.sceneLoaded -= OnSceneLoaded;
            Debug.Log("~GameManager was destroyed");
        }
    }
}
