/*
 * Drives wrapped engine and plugin types from Lua and checks what comes back. Run compiles each
 * script as a vararg function in a fresh Lua state, pushes the C# objects as its arguments and
 * converts every returned value back to C#. The expected arrays therefore hold text from tostring,
 * numbers as doubles and pcall outcomes as booleans, where false means the wrapper raised a Lua
 * error.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>The wraps of engine and plugin types, driven from Lua.</summary>
public class EngineWrapTests
{
    /// <summary>Runs body as a Lua function of args (in `...`) and gives back what it returns.</summary>
    static object[] Run(string body, params object[] args)
    {
        using var L = TestLua.Open();
        LuaFunction f = L.DoString<LuaFunction>("return function(...) " + body + " end");
        // The stack height before the call marks where results begin: from a height of 2, three
        // returned values raise it to 5, and they are read from indexes 3 to 5.
        int top = LuaDLL.lua_gettop(L);
        // Arguments are pushed between BeginPCall and PCall so that PCall passes them to the
        // function.
        f.BeginPCall();
        foreach (object a in args) ToLua.Push(L, a);
        f.PCall();
        var results = new object[LuaDLL.lua_gettop(L) - top];
        for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToObject(L, top + 1 + i);
        f.EndPCall();
        return results;
    }

    [Fact]
    public void CinemachineCameraDollyAndImpulseKeepTheirSettings()
    {
        var cam = new GameObject("cam").AddComponent<Cinemachine.CinemachineFreeLook>();
        var dolly = new GameObject("dolly").AddComponent<Cinemachine.CinemachineTrackedDolly>();
        var path = new GameObject("path").AddComponent<Cinemachine.CinemachineSmoothPath>();
        // Follow set from Lua reads back through m_Follow, and a dolly given a path is valid at
        // stage Body. IsLiveChild fails under pcall when given the target Transform, and it
        // returns false when given the camera itself.
        Assert.Equal(new object[] { "true", 0.25, "true", "Body", "true", 2.0, "false", false }, Run(@"
            local cam, dolly, path, target = ...
            cam.Follow = target
            cam.m_SplineCurvature = 0.25
            dolly.m_Path = path
            path.m_Looped = true
            local impulse = Cinemachine.CinemachineImpulseDefinition.New()
            impulse.m_AmplitudeGain = 2
            local ok = pcall(cam.IsLiveChild, cam, target)
            return tostring(cam.m_Follow == target), cam.m_SplineCurvature, tostring(dolly.IsValid), tostring(dolly.Stage),
                tostring(path.Looped), impulse.m_AmplitudeGain, tostring(cam:IsLiveChild(cam)), ok",
            cam, dolly, path, new GameObject("target").transform));
    }

    [Fact]
    public void TMProSettingsReadTheLoadedAsset()
    {
        var asset = ScriptableObject.CreateInstance<TMPro.TMP_Settings>();
        // As AppFacade.LoadTMPSetting installs the bundled settings asset.
        asset.GetType().GetField("s_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, asset);
        // The emoji flag written from Lua reads back. Writing missingGlyphCharacter fails under
        // pcall, and GetFontAsset gives nil for this bare asset.
        Assert.Equal(new object[] { "true", "true", false, "nil" }, Run(@"
            local asset, s = ..., TMPro.TMP_Settings
            s.enableEmojiSupport = true
            local ok = pcall(function() s.missingGlyphCharacter = 'x' end)
            return tostring(s.instance == asset), tostring(s.enableEmojiSupport), ok, tostring(s.GetFontAsset())", asset));
        // Confirms from C# that the Lua write reached the static setting.
        Assert.True(TMPro.TMP_Settings.enableEmojiSupport);
    }

    /// <summary>
    /// Only passes its name to the Attachment constructor, which gives the test an instance to hand
    /// to Lua.
    /// </summary>
    class NamedAttachment : Spine.Attachment
    {
        public NamedAttachment(string name) : base(name) { }
    }

    [Fact]
    public void SpineAttachmentNameIsReadOnly()
    {
        // Assigning Name fails, and so does calling ToString with a string where the attachment
        // belongs. The extra parentheses keep only pcall's status.
        Assert.Equal(new object[] { "hat", "hat", false, false }, Run(@"
            local a = ...
            return a.Name, a:ToString(), pcall(function() a.Name = 'cap' end), (pcall(a.ToString, 'x'))",
            new NamedAttachment("hat")));
    }

    [Fact]
    public void TilemapKeepsTilesAndFindsItsGrid()
    {
        var grid = new GameObject("grid").AddComponent<Grid>();
        var layer = new GameObject("layer");
        layer.transform.SetParent(grid.transform);
        // The layer sits under the grid, so layoutGrid finds that grid. With 2 by 2 cells, world
        // (3,1,0) is cell (1,0,0), because 1.5 and 0.5 round down. SetTile with a table that lacks
        // y and z fails.
        Assert.Equal(new object[] { "(2.00, 2.00, 0.00)", "true", "true", "true", 1.0, "RGBA(1.000, 0.000, 0.000, 1.000)", false }, Run(@"
            local grid, map, tile = ...
            grid.cellSize = { x = 2, y = 2, z = 0 }
            local cell = grid:WorldToCell({ x = 3, y = 1, z = 0 })
            map:SetTile(cell, tile)
            map:SetColor(cell, { r = 1, g = 0, b = 0, a = 1 })
            local ok = pcall(map.SetTile, map, { x = 0 }, tile)
            return tostring(grid.cellSize), tostring(map.layoutGrid == grid), tostring(map:HasTile(cell)),
                tostring(map:GetTile(cell) == tile), map:GetUsedTilesCount(), tostring(map:GetColor(cell)), ok",
            grid, layer.AddComponent<UnityEngine.Tilemaps.Tilemap>(), ScriptableObject.CreateInstance<UnityEngine.Tilemaps.Tile>()));
    }

    [Fact]
    public void LuaAddsFindsAndPlacesComponentsByType()
    {
        // Adding DialogManager makes it DialogManager.Instance, and its dialog answers true on
        // submit and false on cancel. The visibility array has at least 16 entries, and zero-based
        // index 15 holds a boolean. Local (0,10,0) under a rig at (1,2,3) is world (1,12,3).
        // GoToScreen(2) reports page 2, which Lua stores as 2.0.
        Assert.Equal(new object[] { "true true ui", "true false", "boolean true", "(1.00, 12.00, 3.00) true", 2.0, "true" }, Run(@"
            local GO = UnityEngine.GameObject
            local ui = GO.New('ui')
            local dm = ui:AddComponent(typeof(DialogManager))
            local r = { tostring(GO.Find('ui') == ui) .. ' ' .. tostring(dm.transform:GetComponent(typeof(DialogManager)) == DialogManager.Instance) .. ' ' .. ui.name }
            local answers = {}
            dm:ShowSelectDialog('quit?', function(ok) answers[#answers + 1] = tostring(ok) end)
            DialogManager.Instance:OnSubmit()
            dm:ShowSelectDialog('quit?', function(ok) answers[#answers + 1] = tostring(ok) end)
            DialogManager.Instance:OnCancel()
            r[2] = table.concat(answers, ' ')
            local cam = GO.New('cam'):AddComponent(typeof(UnityEngine.Camera))
            local rig = GO.New('rig')
            rig.transform.position = { x = 1, y = 2, z = 3 }
            cam.transform:SetParent(rig.transform)
            cam.transform.localPosition = { x = 0, y = 10, z = 0 }
            local vis = MapStreamerCalculator.DoCalculateMapBlockVisibility(cam, 4, 4, 10)
            r[3] = type(vis[15]) .. ' ' .. tostring(vis.Length >= 16)
            r[4] = tostring(cam.transform.position) .. ' ' .. tostring(cam.transform.parent == rig.transform)
            local snap = GO.New('snap'):AddComponent(typeof(UnityEngine.UI.Extensions.HorizontalScrollSnap))
            snap.ChildObjects = { GO.New('p0'), GO.New('p1'), GO.New('p2') }
            snap.OnSelectChange = function(page) r[5] = page end
            snap:GoToScreen(2)
            r[6] = tostring(snap.CurrentPage == r[5])
            return table.unpack(r)"));
    }

    [Fact]
    public void LuaNamesATilemapCellWithAVector3Int()
    {
        var map = new GameObject("map").AddComponent<UnityEngine.Tilemaps.Tilemap>();
        var tile = ScriptableObject.CreateInstance<UnityEngine.Tilemaps.Tile>();
        // A second Vector3Int built from the same numbers finds the tile that was set through the
        // first, so cells compare by value. New called with only two numbers fails.
        Assert.Equal(new object[] { "true", "false", 3.0, 2.0, 0.0, false }, Run(@"
            local V, map, tile = UnityEngine.Vector3Int, ...
            map:SetTile(V.New(3, 2, 0), tile)
            local cell = V.New(3, 2, 0)
            return tostring(map:GetTile(cell) == tile), tostring(map:HasTile(V.New(0, 0, 0))), cell.x, cell.y, cell.z, (pcall(V.New, 1, 2))",
            map, tile));
        Assert.Same(tile, map.GetTile(new Vector3Int(3, 2, 0)));
    }

    [Fact]
    public void GridConvertsCellsAndPointsOfTheRectangleLayoutThroughItsTransform()
    {
        var grid = new GameObject("grid").AddComponent<Grid>();
        // Moving the grid 10 along x shifts every world result by 10. World (13,1,0) is local
        // (3,1,0), which is cell (1,0,0). Local (-1,-0.5,0) rounds down to (-1,-1,0). Cell (2,1,0)
        // starts at local (4,2,0), which is world (14,2,0).
        grid.transform.position = new Vector3(10, 0, 0);
        // With the gap, the pitch along x is 3, so cell (2,1,0) centres at local x 7, world x 17,
        // and local x 2.5 falls in cell 0's gap. Under YZX, cell (1,2,3) is scaled by (3,2,0) to
        // (3,4,0) and then swizzled to (4,0,3). The interpolated inverse gives back (1,2,0), since
        // z has no size.
        Assert.Equal(new object[] { "(1, 0, 0)", "(-1, -1, 0)", "(14.00, 2.00, 0.00)", "(17.00, 3.00, 0.00)", "(0, 0, 0)",
            "(4.00, 0.00, 3.00)", "(1.00, 2.00, 0.00)", "(2.00, 3.00, 1.00)", "(1.00, 2.00, 3.00)" }, Run(@"
            local V, grid, yzx = UnityEngine.Vector3Int, ...
            grid.cellSize = { x = 2, y = 2, z = 0 }
            local r = { tostring(grid:WorldToCell({ x = 13, y = 1, z = 0 })), tostring(grid:WorldToCell({ x = 9, y = -0.5, z = 0 })),
                tostring(grid:CellToWorld(V.New(2, 1, 0))) }
            -- A gap of 1 after each cell along x: a point in the gap belongs to the cell before it.
            grid.cellGap = { x = 1, y = 0, z = 0 }
            r[4] = tostring(grid:GetCellCenterWorld(V.New(2, 1, 0)))
            r[5] = tostring(grid:WorldToCell({ x = 12.5, y = 0, z = 0 }))
            grid.cellSwizzle = yzx
            r[6] = tostring(grid:CellToLocal(V.New(1, 2, 3)))
            r[7] = tostring(grid:LocalToCellInterpolated({ x = 4, y = 0, z = 3 }))
            local swizzled = UnityEngine.Grid.Swizzle(yzx, { x = 1, y = 2, z = 3 })
            r[8], r[9] = tostring(swizzled), tostring(UnityEngine.Grid.InverseSwizzle(yzx, swizzled))
            return table.unpack(r)", grid, GridLayout.CellSwizzle.YZX));
    }

    /// <summary>
    /// Keeps each message as its log type plus the formatted text, which shows which calls passed
    /// the filter and in what form.
    /// </summary>
    class Recorder : ILogHandler
    {
        public readonly List<string> Lines = new List<string>();

        public void LogFormat(LogType logType, UnityEngine.Object context, string format, params object[] args)
        {
            Lines.Add(logType + " " + string.Format(format, args));
        }

        public void LogException(Exception exception, UnityEngine.Object context)
        {
            Lines.Add("Exception " + exception.Message);
        }
    }

    [Fact]
    public void LoggerPassesWhatItsFilterAllowsToItsHandler()
    {
        var handler = new Recorder();
        // With the filter at Warning, the plain Log call is dropped. The tagged warning is written
        // as tag, colon, message, and '{0}+{1}' with 1 and 2 becomes 1+2. A string in place of a
        // LogType fails.
        Assert.Equal(new object[] { "Warning", "true", false }, Run(@"
            local handler, warning = ...
            local log = UnityEngine.Logger.New(handler)
            log.filterLogType = warning
            log:Log('net', 'dropped')
            log:LogWarning('net', 'slow')
            log:LogFormat(warning, '{0}+{1}', 1, 2)
            return tostring(log.filterLogType), tostring(log:IsLogTypeAllowed(warning)), (pcall(log.IsLogTypeAllowed, log, 'Warning'))",
            handler, LogType.Warning));
        Assert.Equal(new[] { "Warning net: slow", "Warning 1+2" }, handler.Lines);
    }

    /// <summary>
    /// An empty subclass that gives CreateInstance a concrete Marker to build.
    /// </summary>
    class Cue : UnityEngine.Timeline.Marker
    {
    }

    [Fact]
    public void TimelineAssetsKeepTheirSettings()
    {
        // ResetOffsets zeroes the position set from Lua but keeps removeStartOffset. A marker on
        // no track has a nil parent, and passing a string as the director makes GatherProperties
        // fail.
        Assert.Equal(new object[] { "(1.00, 2.00, 3.00)", "(0.00, 0.00, 0.00)", "true", "UseSourceAsset", 2.5, "nil", false }, Run(@"
            local cue, T = ..., UnityEngine.Timeline
            local clip = T.AnimationPlayableAsset.New()
            clip.position = { x = 1, y = 2, z = 3 }
            clip.removeStartOffset = true
            local moved = tostring(clip.position)
            clip:ResetOffsets()
            cue.time = 2.5
            local ok = pcall(clip.GatherProperties, clip, 'director', nil)
            return moved, tostring(clip.position), tostring(clip.removeStartOffset), tostring(clip.loop), cue.time, tostring(cue.parent), ok",
            ScriptableObject.CreateInstance<Cue>()));
    }

    [Fact]
    public void ScrollSnapPagesAndPositionControllerReportToLua()
    {
        var go = new GameObject("scroll");
        // Clicking the pager at Page 1 moves the snap to page 1. Removing child 0 returns p1 and
        // leaves the snap at page 0. With 3 items, JumpTo(2) selects item 2.
        Assert.Equal(new object[] { "page1,item2", 0.0, "true", false }, Run(@"
            local snap, pager, ctl, p1, p2 = ...
            local seen = {}
            snap:AddChild(p1)
            snap:AddChild(p2)
            snap.OnSelectChange = function(i) seen[#seen + 1] = 'page' .. i end
            pager.hss = snap
            pager.Page = 1
            pager:OnPointerClick(nil)
            local removed = snap:RemoveChild(0, nil)
            ctl:SetDataCount(3)
            ctl:OnItemSelected(function(i) seen[#seen + 1] = 'item' .. i end)
            ctl:JumpTo(2)
            return table.concat(seen, ','), snap.CurrentPage, tostring(removed == p1), (pcall(ctl.JumpTo, ctl, 'x'))",
            go.AddComponent<UnityEngine.UI.Extensions.HorizontalScrollSnap>(), go.AddComponent<UnityEngine.UI.Extensions.PaginationScript>(),
            go.AddComponent<UnityEngine.UI.Extensions.ScrollPositionController>(), new GameObject("p1"), new GameObject("p2")));
    }

    [Fact]
    public void MultipartSectionsAndEngineEnums()
    {
        // The data section is returned whole so that C# can read its bytes. A file section with no
        // content type gets application/octet-stream, and one given a table as its contents fails.
        object[] r = Run(@"
            local N = UnityEngine.Networking
            local data = N.MultipartFormDataSection.New('name', 'Ann')
            local file = N.MultipartFormFileSection.New('a.txt', 'hello')
            return data, file.sectionName .. ' ' .. file.fileName .. ' ' .. file.contentType,
                tostring(N.UnityWebRequest.Result.ProtocolError), N.UnityWebRequest.Result.IntToEnum(1) == N.UnityWebRequest.Result.Success,
                tostring(UnityEngine.TouchScreenKeyboardType.EmailAddress), (pcall(N.MultipartFormFileSection.New, 'a', {}, 'b'))");
        var data = (UnityEngine.Networking.MultipartFormDataSection)r[0];
        Assert.Equal("name Ann", data.sectionName + " " + Encoding.UTF8.GetString(data.sectionData));
        Assert.Equal(new object[] { "file a.txt application/octet-stream", "ProtocolError", true, "EmailAddress", false }, r[1..]);
    }

    [Fact]
    public void EasingFunctionOfAnEase()
    {
        // OutQuad is 1 - (1 - t)^2, so t = 0.5 gives 0.75. Passing the ease's name as a string
        // instead of the enum fails.
        object[] r = Run("return EasingCore.EasingFunction.Get(...), (pcall(EasingCore.EasingFunction.Get, 'OutQuad'))", DG.Tweening.Ease.OutQuad);
        Assert.Equal(0.75f, ((Func<float, float>)r[0])(0.5f));
        Assert.Equal(false, r[1]);
    }
}
