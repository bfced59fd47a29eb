/*
 * Drives the sound and game managers and VersionInfo from Lua, then checks the C# side.
 */
using LuaInterface;
using UnityEngine;
using Xunit;

public class ManagerWrapTests
{
    [Fact]
    public void LuaDrivesTheManagersStatesAndVersionInfo()
    {
        using var L = TestLua.Open();

        var go = new GameObject("managers");
        var sound = go.AddComponent<LuaFramework.SoundManager>();
        var game = go.AddComponent<LuaFramework.GameManager>();
        // One engine frame runs after the components are added and before Lua uses them.
        EngineLoop.Frame();
        L.DoString<LuaFunction>("return function(s) sm = s end").Call(sound);
        L.DoString<LuaFunction>("return function(g) gm = g end").Call(game);
        // dataVer is static, so it is saved here and put back after the script raises it by 4.
        int dataVer = VersionInfo.dataVer;

        string got = L.DoString<string>(@"
            sm:PlayVoice({ 0.5, -0.5, 0.25 })
            sm.effectVolume = 0.5
            VersionInfo.dataVer = VersionInfo.dataVer + 4
            local p = Proc.New('ProcLogin')
            gm:ChangeState(p)
            local ok, err = pcall(sm.PlayVoice, sm, 'x')
            return sm.effectVolume .. ' ' .. p.type .. ' ' .. gm:CurrentStateName() .. ' ' ..
                tostring(gm:CurrentState() == p) .. ' ' .. tostring(ok) .. ' ' .. err");
        int newDataVer = VersionInfo.dataVer;
        VersionInfo.dataVer = dataVer;

        // PlayVoice given a string fails on argument 2, because self is argument 1.
        Assert.Equal("0.5 ProcLogin ProcLogin true false bad argument #2 (System.Single[] expected, got string)", got);
        Assert.Equal(0.5f, sound.effectVolume);
        // The three numbers given to PlayVoice become a clip of 3 samples.
        Assert.Equal(3, sound.VoiceAudio.clip.samples);
        Assert.Equal(dataVer + 4, newDataVer);
        Object.Destroy(go);
        EngineLoop.Frame();
    }
}
