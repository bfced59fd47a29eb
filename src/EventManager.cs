/*
 * Delivers events keyed by either an int or a string to C# callbacks and to the Lua function
 * EVTM.dispatch, running them only on the thread that ran Awake. DispatchEvent calls them directly
 * when it is already on that thread. From any other thread it packs the event into an XEvent and
 * queues it, and Update drains the queue and makes the same two calls. Each key holds one
 * multicast delegate that registering adds to and unregistering removes from.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Threading;
using Framework;

public class EventManager : Manager
{
    /// <summary>
    /// Each key maps to a combined delegate, and the key is removed once its last callback is
    /// unregistered.
    /// </summary>
    private Dictionary<int, Action<object>> _eventMap = new Dictionary<int, Action<object>>();
    private Dictionary<string, Action<object>> _strEventMap = new Dictionary<string, Action<object>>();

    /// <summary>
    /// Worker threads fill this in DispatchEvent, and only Update on the main thread drains it.
    /// </summary>
    private ConcurrentQueue<XEvent> _tobeDispatchedEvents = new ConcurrentQueue<XEvent>();

    public bool IsMainThread
    {
        get { return Thread.CurrentThread.ManagedThreadId == mainThreadId; }
    }
    private int mainThreadId;

    void Awake()
    {
        mainThreadId = Thread.CurrentThread.ManagedThreadId;
    }

    void Update()
    {
        // The loop treats a null from Dequeue as an empty queue, so events queued while it drains
        // are picked up in the same pass.
        var e = _tobeDispatchedEvents.Dequeue();
        while (e != null)
        {
            if (e.EventType == EventTypeEnum.INT)
            {
                if (_eventMap.ContainsKey(e.id) && _eventMap[e.id] != null)
                    _eventMap[e.id](e.param);
          
                // Lua receives every event whether or not a C# handler exists, and the call is
                // skipped only when no Lua state is loaded.
                if (AppFacade.luaManager.lua != null)
                    AppFacade.luaManager.lua.Call<int, object>("EVTM.dispatch", e.id, e.param, false);
            }
            else
            {
                if (_strEventMap.ContainsKey(e.strId) && _strEventMap[e.strId] != null)
                    _strEventMap[e.strId](e.param);
          
                if (AppFacade.luaManager.lua != null)
                    AppFacade.luaManager.lua.Call<string, object>("EVTM.dispatch", e.strId, e.param, false);
            }
            e = _tobeDispatchedEvents.Dequeue();
        }
    }

    #region CRUD

    public void RegisterEvent(int id, Action<object> callback)
    {
        if (_eventMap.ContainsKey(id))
        {
            // Because += keeps earlier callbacks, registering the same callback twice makes it run
            // twice per dispatch.
            _eventMap[id] += callback;
        }
        else
        {
            _eventMap[id] = callback;
        }
    }

    public void RegisterEvent(string id, Action<object> callback)
    {
        if (_strEventMap.ContainsKey(id))
        {
            _strEventMap[id] += callback;
        }
        else
        {
            _strEventMap[id] = callback;
        }
    }

    public void UnregisterEvent(int id, Action<object> callback)
    {
        if (!_eventMap.ContainsKey(id))
        {
            return;
        }

        // If the callback was added several times, -= removes one occurrence, and removing one
        // that was never added leaves the delegate unchanged.
        _eventMap[id] -= callback;
        if (_eventMap[id] == null)
            _eventMap.Remove(id);
    }

    public void UnregisterEvent(string id, Action<object> callback)
    {
        if (!_strEventMap.ContainsKey(id))
        {
            return;
        }

        _strEventMap[id] -= callback;
        if (_strEventMap[id] == null)
            _strEventMap.Remove(id);
    }

    public void DispatchEvent(int id, object param = null)
    {
        // On the main thread the C# handlers run first, then Lua, all before this call returns.
        // Any other thread only enqueues and gets nothing back.
        if (IsMainThread)
        {
            if (_eventMap.ContainsKey(id) && _eventMap[id] != null)
                _eventMap[id](param);
            if (AppFacade.luaManager.lua != null)
                AppFacade.luaManager.lua.Call<int, object>("EVTM.dispatch", id, param, false);
        }
        else
        {
            var e = new XEvent();
            e.EventType = EventTypeEnum.INT;
            e.id = id;
            e.param = param;
            _tobeDispatchedEvents.Enqueue(e);
        }
    }

    public void DispatchEvent(string id, object param = null)
    {
        if (IsMainThread)
        {
            if (_strEventMap.ContainsKey(id) && _strEventMap[id] != null)
                _strEventMap[id](param);
            if (AppFacade.luaManager.lua != null)
                AppFacade.luaManager.lua.Call<string, object>("EVTM.dispatch", id, param, false);
        }
        else
        {
            var e = new XEvent();
            e.EventType = EventTypeEnum.STRING;
            e.strId = id;
            e.param = param;
            _tobeDispatchedEvents.Enqueue(e);
        }
    }

    #endregion

    public void Clear()
    {
        _eventMap.Clear();
    }

    enum EventTypeEnum
    {
        INT,
        STRING
    }

    class XEvent
    {
        public EventTypeEnum EventType;
        public int id;
        public string strId;
        public object param;
    }
}
