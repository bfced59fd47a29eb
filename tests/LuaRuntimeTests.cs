using System;
using LuaInterface;
using Xunit;

public class LuaRuntimeTests
{
    /// <summary>Opens a state and registers the wraps the tests use as LuaBinder.Bind does.</summary>
    static LuaState Open()
    {
        var L = new LuaState();
        L.BeginModule(null);
        BinutilsWrap.Register(L);
        L.BeginModule("System");
        L.BeginModule("IO");
        System_IO_PathWrap.Register(L);
        L.EndModule();
        L.BeginModule("Collections");
        L.BeginModule("Generic");
        System_Collections_Generic_Dictionary_string_objectWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.EndModule();
        return L;
    }

    [Fact]
    public void LuaCallsWrappedMethodsPropertiesAndIndexers()
    {
        using var L = Open();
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
        using var L = Open();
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
    public void CallReachesGlobalLuaFunctions()
    {
        using var L = Open();
        L.DoString("seen = {} function f(b) seen.f = b end EVTM = { dispatch = function(id, p) seen.d = id .. p end }");
        L.Call<bool>("f", true);
        L.Call<int, object>("EVTM.dispatch", 7, "x", false);
        L.Call("missing", false);
        Assert.True(L.DoString<bool>("return seen.f"));
        Assert.Equal("7x", L.DoString<string>("return seen.d"));
    }
}
