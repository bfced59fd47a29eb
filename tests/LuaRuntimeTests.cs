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
        Assert.Equal("false bad argument #1 (string expected, got number)|false invalid arguments to method: Binutils.HexDump|false",
            L.DoString<string>(@"
                local a, b = pcall(System.IO.Path.ChangeExtension, 1, 'x')
                local c, d = pcall(Binutils.HexDump, {})
                local e = pcall(function() return System.Collections.Generic.Dictionary_string_object.New():get_Item('none') end)
                return tostring(a) .. ' ' .. b .. '|' .. tostring(c) .. ' ' .. d .. '|' .. tostring(e)"));
        var ex = Assert.Throws<LuaException>(() => L.DoString("Binutils.HexDump()", "chunk"));
        Assert.StartsWith("[string \"chunk\"]:1: invalid arguments", ex.Message);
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
        var ease = (DG.Tweening.EaseFunction)DelegateTraits<DG.Tweening.EaseFunction>.Create(L.DoString<LuaFunction>("return t.ease"), L.DoString<LuaTable>("return t"));
        Assert.Equal(12.5f, ease(2.5f, 1, 0, 0));
        var rev = (Network.TcpChannel.OnRevDataDelegate)DelegateTraits<Network.TcpChannel.OnRevDataDelegate>.Create(L.DoString<LuaFunction>("return rev"));
        rev(1, 2, 3, 4, 5, 6, 7, 8, 9, "s", new LuaByteBuffer(new byte[] { 97, 98, 99 }, 2));
        Assert.Equal("129sab", L.DoString<string>("return got"));

        // A result is read above what was on the stack before the call.
        var ready = (Func<bool>)DelegateTraits<Func<bool>>.Create(L.DoString<LuaFunction>("return function() return true end"));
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
        UnityEngine.Application.dataPath = dir;
        using var L = TestLua.Open();
        L.DoFile("main.lua");
        Assert.Equal("\u00e9", L.DoString<string>("return main"));
    }

    [Fact]
    public void CallReachesGlobalLuaFunctions()
    {
        using var L = TestLua.Open();
        L.DoString("seen = {} function f(b) seen.f = b end EVTM = { dispatch = function(id, p) seen.d = id .. p end }");
        L.Call<bool>("f", true);
        L.Call<int, object>("EVTM.dispatch", 7, "x", false);
        L.Call("missing", false);
        Assert.True(L.DoString<bool>("return seen.f"));
        Assert.Equal("7x", L.DoString<string>("return seen.d"));
    }
}
