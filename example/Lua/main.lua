-- The Lua entry of the sample data: defines the globals that the C# side calls and prints what
-- reaches them.
entered = true
print("lua: main.lua entered")

function CSCall_OnApplicationFocus(focus)
    print("lua: CSCall_OnApplicationFocus", focus)
end

function CSCall_OnApplicationPause(pause)
    print("lua: CSCall_OnApplicationPause", pause)
end

function CSCall_OnApplicationQuit()
    print("lua: CSCall_OnApplicationQuit")
end

function OnLevelWasLoaded(name)
    print("lua: OnLevelWasLoaded", name)
end

EVTM = {
    dispatch = function(id, param)
        print("lua: EVTM.dispatch", id, param)
    end
}
