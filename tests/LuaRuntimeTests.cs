/*
 * Exercises the Lua binding layer: wrapped methods, properties and indexers, argument errors,
 * delegates made from Lua functions, script loading, global calls, arrays, value types, events,
 * and jobs on worker threads. Each test opens its own state and disposes it at the end.
 */
using System;
using LuaInterface;
using Xunit;

public class LuaRuntimeTests
{
    [Fact]
    public void LuaCallsWrappedMethodsPropertiesAndIndexers()
    {
        using var L = TestLua.Open();
        Assert.Equal(Binutils.HexDump("AB") + "|" + System.IO.Path.Combine("a", "b"),
            L.DoString<string>("return Binutils.HexDump('AB') .. '|' .. System.IO.Path.Combine('a', 'b')"));
        // d.this['j'] writes through the C# indexer and get_Item reads it back. Two reads of Keys
        // compare equal in Lua.
        Assert.Equal("2 5 x true", L.DoString<string>(@"
            local d = System.Collections.Generic.Dictionary_string_object.New()
            d:Add('k', 5)
            d.this['j'] = 'x'
            return d.Count .. ' ' .. d:get_Item('k') .. ' ' .. d.this['j'] .. ' ' .. tostring(d.Keys == d.Keys)"));
    }

    [Fact]
    public void WrongArgumentsRaiseLuaErrorsThatPcallCatches()
    {
        using var L = TestLua.Open();
        // A number where a string is required names the argument and both types. A table that
        // matches no HexDump overload reports invalid arguments. A missing key makes get_Item
        // raise an error.
        Assert.Equal("false bad argument #1 (string expected, got number)|false invalid arguments to method: Binutils.HexDump|false",
            L.DoString<string>(@"
                local a, b = pcall(System.IO.Path.ChangeExtension, 1, 'x')
                local c, d = pcall(Binutils.HexDump, {})
                local e = pcall(function() return System.Collections.Generic.Dictionary_string_object.New():get_Item('none') end)
                return tostring(a) .. ' ' .. b .. '|' .. tostring(c) .. ' ' .. d .. '|' .. tostring(e)"));
        // Outside pcall, the same error reaches C# as a LuaException prefixed with the chunk name
        // and line.
        var ex = Assert.Throws<LuaException>(() => L.DoString("Binutils.HexDump()", "chunk"));
        Assert.StartsWith("[string \"chunk\"]:1: invalid arguments", ex.Message);
        // The state still works after the error.
        Assert.Equal("a.txt", L.DoString<string>("return System.IO.Path.ChangeExtension('a.lua', 'txt')"));
    }

    [Fact]
    public void LuaFunctionsBecomeDelegatesThatPassSelfAndArguments()
    {
        using var L = TestLua.Open();
        L.DoString(@"
            t = { k = 10 }
            function t:ease(time, duration, a, p) return self.k + time end
            function rev(u, m, r, q, s, f, av, rv, dv, sid, data) got = u .. m .. dv .. sid .. data end");
        // The table is bound as self, so the colon method reads k: 10 + 2.5 = 12.5.
        var ease = (DG.Tweening.EaseFunction)DelegateTraits<DG.Tweening.EaseFunction>.Create(L.DoString<LuaFunction>("return t.ease"), L.DoString<LuaTable>("return t"));
        Assert.Equal(12.5f, ease(2.5f, 1, 0, 0));
        var rev = (Network.TcpChannel.OnRevDataDelegate)DelegateTraits<Network.TcpChannel.OnRevDataDelegate>.Create(L.DoString<LuaFunction>("return rev"));
        rev(1, 2, 3, 4, 5, 6, 7, 8, 9, "s", new LuaByteBuffer(new byte[] { 97, 98, 99 }, 2));
        // rev joins u, m, dv, sid and data: 1, 2, 9, s, and the buffer's first two bytes, which
        // gives 129sab.
        Assert.Equal("129sab", L.DoString<string>("return got"));

        // A result is read above what was on the stack before the call.
        var ready = (Func<bool>)DelegateTraits<Func<bool>>.Create(L.DoString<LuaFunction>("return function() return true end"));
        // The false pushed here sits below where the result is read, so ready still returns true.
        LuaDLL.lua_pushboolean(L, false);
        Assert.True(ready());
    }

    [Fact]
    public void RequireAndDoFileReadTheLuaFolder()
    {
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lua-" + Guid.NewGuid());
        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dir, "Lua", "m"));
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Lua", "m", "x.lua"), "return { v = '\u00e9' }");
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Lua", "main.lua"), "main = require('m.x').v");
        // Scripts are found under the Lua folder of dataPath, and require turns 'm.x' into
        // m/x.lua.
        UnityEngine.Application.dataPath = dir;
        using var L = TestLua.Open();
        L.DoFile("main.lua");
        // The accented character from the nested module comes back intact, which shows the file
        // was read as UTF-8.
        Assert.Equal("\u00e9", L.DoString<string>("return main"));
    }

    [Fact]
    public void CallReachesGlobalLuaFunctions()
    {
        using var L = TestLua.Open();
        L.DoString("seen = {} function f(b) seen.f = b end EVTM = { dispatch = function(id, p) seen.d = id .. p end }");
        L.Call<bool>("f", true);
        // A dotted name reaches a function stored in a global table.
        L.Call<int, object>("EVTM.dispatch", 7, "x", false);
        // Calling a name that has no function behind it returns without throwing.
        L.Call("missing", false);
        Assert.True(L.DoString<bool>("return seen.f"));
        Assert.Equal("7x", L.DoString<string>("return seen.d"));
    }

    [Fact]
    public void CSharpArraysHaveLengthAndZeroBasedItems()
    {
        using var L = TestLua.Open();
        // Bytes equal to 1 sit at positions 0, 2 and 3, so the array has Length 3 and a[2] is 3.
        // Items are zero-based and writable, and reading a[3], past the end, fails.
        Assert.Equal("3 0 3 7 2 x 5 false", L.DoString<string>(@"
            local a = Binutils.BytesToIndexArray('\1a\1\1')
            a[1] = 7
            local p = MessageStruct.New(MessageStruct.Message.Unzip, 'x', 5).param
            return a.Length .. ' ' .. a[0] .. ' ' .. a[2] .. ' ' .. a[1] .. ' ' .. p.Length .. ' ' .. p[0] .. ' ' .. p[1] ..
                ' ' .. tostring(pcall(function() return a[3] end))"));
    }

    [Fact]
    public void NumberKeysReachTheClassIndexer()
    {
        using var L = TestLua.Open();
        string db = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".db");
        // Number keys on the query result reach its C# indexer, so dt[0] and dt[1] are the rows in
        // ORDER BY order.
        Assert.Equal("r0 r1", L.DoString<string>(@"
            local db = SqliteDatabase.New('" + db + @"')
            db:ExecuteScript(""CREATE TABLE t (k TEXT); INSERT INTO t VALUES ('r0'); INSERT INTO t VALUES ('r1');"")
            local dt = db:ExecuteQuery('SELECT k FROM t ORDER BY k')
            return dt[0]:get_Item('k') .. ' ' .. dt[1]:get_Item('k')"));
    }

    [Fact]
    public void EngineValuesReachLuaAsFieldsAndComeBackUnchanged()
    {
        using var L = TestLua.Open();
        var t = new UnityEngine.GameObject("v").transform;
        t.localPosition = new UnityEngine.Vector3(1.5f, -2, 4);
        L.DoString<LuaFunction>("return function(t) tr = t end").Call(t);
        // p is a value read from the transform. With no rotation, TransformDirection returns it
        // unchanged, so the position stays (1.5,-2,4) and p compares equal to it.
        Assert.Equal("1.5 -2 4 true", L.DoString<string>(@"
            local p = tr.localPosition
            tr.localPosition = tr:TransformDirection(p)
            return p.x .. ' ' .. p.y .. ' ' .. p.z .. ' ' .. tostring(p == tr.localPosition)"));
        Assert.Equal(new UnityEngine.Vector3(1.5f, -2, 4), t.localPosition);
        Assert.Equal(new UnityEngine.Vector3(1.5f, -2, 4), L.DoString<UnityEngine.Vector3>("return tr.localPosition"));
    }

    [Fact]
    public void SubtractingALuaHandlerFromAnEventRemovesIt()
    {
        using var L = TestLua.Open();
        string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".unity3d");
        // Bundles the town scene so that LoadScene can find it by name.
        ResourceTests.Bundle(file, "Assets/Scenes/Town.unity", "town");
        var bundle = UnityEngine.AssetBundle.LoadFromFile(file);
        L.DoString(@"
            ran = ''
            function A() ran = ran .. 'A' end
            function B() ran = ran .. 'B' end
            local SM = UnityEngine.SceneManagement.SceneManager
            SM.sceneLoaded = SM.sceneLoaded + A
            SM.sceneLoaded = SM.sceneLoaded + B
            SM.sceneLoaded = SM.sceneLoaded - A");
        // After adding A, adding B and removing A, only B runs on this load.
        UnityEngine.SceneManagement.SceneManager.LoadScene("town");
        L.DoString("local SM = UnityEngine.SceneManagement.SceneManager SM.sceneLoaded = SM.sceneLoaded + A ran = ran .. '|'");
        // A was added again after B, so this load runs B and then A.
        UnityEngine.SceneManagement.SceneManager.LoadScene("town");
        // Removes both handlers from the static event.
        L.DoString("local SM = UnityEngine.SceneManagement.SceneManager SM.sceneLoaded = SM.sceneLoaded - A SM.sceneLoaded = SM.sceneLoaded - B");
        bundle.Unload(true);
        Assert.Equal("B|BA", L.DoString<string>("return ran"));
    }

    [Fact]
    public void LuaJobsOnWorkerThreadsEnterTheStateOneAtATime()
    {
        using var L = TestLua.Open();
        var threads = new UnityEngine.GameObject("threads").AddComponent<ThreadManager>();
        L.DoString<LuaFunction>("return function(m) tm = m end").Call(threads);
        // The three jobs run on worker threads while the main thread runs its own loop in the same
        // state, so they have to take turns entering it.
        L.DoString(@"
            done, jobs = {}, {}
            for i = 1, 3 do
                jobs[i] = tm:SetJob(System.Action(function()
                    local s = {}
                    for k = 1, 20000 do s[#s + 1] = tostring(k * i) end
                    done[i] = #table.concat(s)
                end))
            end
            for k = 1, 20000 do local x = { tostring(k) } end");
        // Polls every 10 ms, up to 500 times, until all three jobs have finished.
        for (int i = 0; i < 500 && !L.DoString<bool>("return jobs[1].finished and jobs[2].finished and jobs[3].finished"); i++)
            System.Threading.Thread.Sleep(10);
        // Each length is the total digit count of k*i for k from 1 to 20000. For i = 1 that is 9*1
        // + 90*2 + 900*3 + 9000*4 + 10001*5 = 88894.
        Assert.Equal("88894 94449 96298 nil", L.DoString<string>("return done[1] .. ' ' .. done[2] .. ' ' .. done[3] .. ' ' .. tostring(jobs[1].error)"));
    }
}
