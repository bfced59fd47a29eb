/*
 * Keeps one lazily created facade and reaches each subsystem through it by a string key.
 * StartBattleTest registers the managers under the same key strings that the static getters look
 * up, so the strings in both places must match. StartUp hands control to a Restart method found by
 * reflection in a hot-fix assembly. Destroy drops the shared instance, so the next access builds a
 * new one.
 */
using System;
using System.Reflection;
using UnityEngine.Rendering;
using LuaFramework;
using TMPro;
using UnityEngine;

public class AppFacade : Facade
{
    private static AppFacade _instance = null;
    public static AppFacade Instance
    {
        get
        {
            // Created on first access; after Destroy, the next read builds a fresh facade.
            if( _instance == null)
                _instance = new AppFacade();
            return _instance;
        }
    }

    public static bool isShuttingDown = false;

    public static void Destroy()
    {
        _instance = null;
    }

    public AppFacade():base()
    {
        
    }

    public void StartUp()
    {
        isShuttingDown = false;
        // Assembly.GetType returns null for an unknown type name, and GetMethod returns null for
        // an unknown method, so either miss ends in a NullReferenceException here. Invoke with a
        // null target and null arguments runs Restart as a static method with no parameters.
        Type program = Instance.GetManager<HotfixCsharpManager>("HotfixCSharp").GetAssmblyByName("Internal/Script/loading.dll.txt").GetType("Loading");
        var restart = program.GetMethod("Restart");
        restart.Invoke(null, null);
    }

	public void StartBattleTest()
	{
        isShuttingDown = false;
        // An interval of 1 renders every frame.
        OnDemandRendering.renderFrameInterval = 1;
        // Registration comes first because Initialize and ChangeState below go through getters
        // that look up these keys. The hot-fix manager is keyed HotfixCSharp, not by its type
        // name.
        Instance.AddManager<ResourceManager>("ResourceManager");
		Instance.AddManager<LuaManager>("LuaManager");
		Instance.AddManager<HotfixCsharpManager>("HotfixCSharp");
		Instance.AddManager<NetworkManager>("NetworkManager");
		Instance.AddManager<SoundManager>("SoundManager");
		Instance.AddManager<GameManager>("GameManager");
		Instance.AddManager<ThreadManager>("ThreadManager");
		Instance.AddManager<EventManager>("EventManager");
		Instance.AddManager<VirtualTextureManager>("VirtualTextureManager");
		
		LoadManagerUtils.loadFromEditor = true;
		VersionInfo.onlinePatchVer = int.MaxValue;

		resourceManager.Initialize("data");
		gameManager.ChangeState(new ProcInitBattleTest());
    }

    public static LuaFramework.GameManager gameManager
    {
        get{
			return AppFacade.Instance.GetManager<LuaFramework.GameManager>("GameManager");
        }
    }
    public static LuaManager luaManager
    {
        get
        {
            return AppFacade.Instance.GetManager<LuaManager>("LuaManager");
        }
    }

	public static HotfixCsharpManager hotfixCsharpManager
	{
		get
		{
			return AppFacade.Instance.GetManager<HotfixCsharpManager>("HotfixCSharp");
		}
	}

	public static ResourceManager resourceManager
    {
        get
        {
            return AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");
        }
    }

    public static SoundManager soundManager
    {
        get
        {
            return AppFacade.Instance.GetManager<SoundManager>("SoundManager");
        }
    }

    public static NetworkManager networkManager
    {
        get
        {
            return AppFacade.Instance.GetManager<NetworkManager>("NetworkManager");
        }
    }

	public static ThreadManager threadManager
	{
		get
		{
			return AppFacade.Instance.GetManager<ThreadManager>("ThreadManager");
		}
	}

	public static EventManager eventManager
	{
		get
		{
			return AppFacade.Instance.GetManager<EventManager>("EventManager");
		}
	}

	public static void LoadTMPSetting()
	{
		// Loads the settings asset from the internal font bundle and writes it into the private
		// static s_Instance field of its runtime type, so that type's shared instance becomes the
		// loaded asset. If GetField finds no such field, it returns null and SetValue throws.
		var asset = resourceManager.LoadAsset("internal/font.unity3d", "TMP Settings.asset", typeof(TMP_Settings));
		asset.GetType().GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, asset);
	}
}
