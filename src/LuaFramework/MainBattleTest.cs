/*
 * Battle test entry point that records the start time and, one frame after Start, sets the log
 * filter and calls AppFacade.StartBattleTest.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace LuaFramework
{
    public class MainBattleTest : MonoBehaviour
    {
        public Camera UICamera;
        public Transform UICanvasRoot;
        /// <summary>
        /// Static, so other code can read the time this test started.
        /// </summary>
        public static System.DateTime startTime;
        // Use this for initialization
        void Start()
        {
            startTime = System.DateTime.Now;
            StartCoroutine(DoStartup());
        }

        IEnumerator DoStartup()
        {
            // Waits one frame before starting the battle test.
            yield return null;
            Debug.unityLogger.filterLogType = LogType.Log;
            AppFacade.Instance.StartBattleTest();
        }
    }
}
