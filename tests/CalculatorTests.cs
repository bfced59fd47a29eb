/*
 * Checks three camera-driven components: MapStreamerCalculator's per-block visibility grid,
 * HideOutsideView switching a target on or off after one EngineLoop.Frame, and UIFollow3DGo
 * placing its transform over a 3D point. Each test builds its camera with NewCamera and sets the
 * components' fields directly. The last test sets the same fields from Lua through the wraps and
 * checks the same results, so a broken wrap shows up there while the C# tests still pass.
 */
using LuaInterface;
using UnityEngine;
using Xunit;

public class CalculatorTests
{
    static Camera NewCamera(Vector3 position, Quaternion rotation)
    {
        var camera = new GameObject("camera").AddComponent<Camera>();
        camera.transform.position = position;
        camera.transform.rotation = rotation;
        return camera;
    }

    [Fact]
    public void MapBlocksUnderAndInFrontOfTheCameraAreVisible()
    {
        // A 20x20 grid of 10-unit blocks; block (x, z) is at index x * 20 + z.
        var camera = NewCamera(new Vector3(100, 10, 100), Quaternion.Euler(90, 0, 0));
        // The first result is cloned before the camera moves, so down keeps the first answer even
        // if the calculator returns one array that it refills on each call. The tilted result is
        // read before any further call, so it is not cloned.
        bool[] down = (bool[])MapStreamerCalculator.DoCalculateMapBlockVisibility(camera, 20, 20, 10).Clone();
        // Euler(90, 0, 0) points the camera straight down. World x = z = 100 is the border between
        // block 9 (90 to 100) and block 10 (100 to 110), so blocks (9, 9) and (10, 10) both lie
        // under it. The four corner blocks, at indices 0, 399, 19 and 380, are out of view from a
        // height of 10.
        Assert.True(down[9 * 20 + 9] && down[10 * 20 + 10]);
        Assert.False(down[0] || down[19 * 20 + 19] || down[19] || down[19 * 20]);

        camera.transform.position = new Vector3(100, 20, 100);
        // Tilted 60 degrees down toward +z from a height of 20, the centre ray meets the ground at
        // z = 100 + 20 / tan 60, which is about 111.5, inside block z = 11. Blocks z = 11 and 12
        // on column 10 are therefore visible, and z = 2 (world 20 to 30), behind the camera, is
        // not.
        camera.transform.rotation = Quaternion.Euler(60, 0, 0);
        bool[] tilted = MapStreamerCalculator.DoCalculateMapBlockVisibility(camera, 20, 20, 10);
        Assert.True(tilted[10 * 20 + 11] && tilted[10 * 20 + 12]);
        Assert.False(tilted[10 * 20 + 2] || tilted[9 * 20 + 2]);
    }

    [Fact]
    public void HideOutsideViewShowsTargetsInTheWidenedView()
    {
        // Facing +z with a 60 degree field of view: at depth 10, x = 5.77 is the screen's edge.
        var camera = NewCamera(Vector3.zero, Quaternion.identity);
        // With aspect 1 the horizontal half-angle is also 30 degrees. The edge at depth 10 is
        // therefore 10 × tan 30, about 5.77. Point 6.35 lies 10% past that edge and point 8.1 lies
        // about 40% past it, so a 0.1 margin must take in the first point and not the second.
        camera.aspect = 1;
        var points = new[] { new Vector3(0, 0, 10), new Vector3(6.35f, 0, 10), new Vector3(8.1f, 0, 10), new Vector3(0, 0, -10) };
        var targets = new GameObject[points.Length];
        for (int i = 0; i < points.Length; i++)
        {
            var view = new GameObject("view").AddComponent<HideOutsideView>();
            view.transform.position = points[i];
            view.viewCamera = camera;
            view.marginRate = new Vector2(0.1f, 0.1f);
            view.target = targets[i] = new GameObject("target");
        }

        // All four targets start active. Only the update run by this frame can switch any of them
        // off, so the assertion depends on this call. The point at z = -10 projects onto the
        // screen's centre from behind the camera, so it fails only if depth is checked as well.
        EngineLoop.Frame();

        // Ahead, outside by less than the margin, outside by more, behind the camera.
        Assert.Equal(new[] { true, true, false, false }, System.Array.ConvertAll(targets, t => t.activeSelf));
    }

    [Fact]
    public void UIFollow3DGoPlacesItsRectOverTheTarget()
    {
        // One rotated camera as both scene and UI camera: the UI point is the 3D point itself.
        var camera = NewCamera(new Vector3(1, 2, -5), Quaternion.Euler(20, 30, 0));
        var canvas = new GameObject("canvas").AddComponent<RectTransform>();
        canvas.position = new Vector3(3, 1, 0);
        var follow = new GameObject("label").AddComponent<UIFollow3DGo>();
        // The canvas has no rotation or scale. The label's localPosition is therefore its world
        // position minus the canvas position (3, 1, 0).
        follow.transform.SetParent(canvas);
        follow.target = new GameObject("unit").transform;
        follow.target.position = new Vector3(2, 3, 8);
        follow.targetOffset = new Vector3(0, 1, 0);
        follow.sceneCamera = follow.uiCamera = camera;
        follow.offset = new Vector2(5, -5);

        EngineLoop.Frame();

        // Going from world to screen and back through the same camera gives back the point,
        // whatever the camera's pose. In x, target 2 minus canvas 3 plus offset 5 gives 4. In y,
        // target 3 plus targetOffset 1 minus canvas 1 plus offset -5 gives -2. Depth is not
        // asserted.
        Vector3 local = follow.transform.localPosition;
        Assert.Equal(2 - 3 + 5, local.x, 3);
        Assert.Equal(3 + 1 - 1 - 5, local.y, 3);
    }

    [Fact]
    public void LuaReachesTheCalculatorsThroughTheirWraps()
    {
        // The using declaration disposes the Lua state when the test ends.
        using var L = TestLua.Open();
        L.DoString(@"
            function blocks(camera) visible = MapStreamerCalculator.DoCalculateMapBlockVisibility(camera, 20, 20, 10) end
            function watch(view, camera) view.viewCamera = camera view.marginRate = { x = 0.1, y = 0.1 } end
            function hide(view, target) view.target = target end");
        var camera = NewCamera(new Vector3(100, 10, 100), Quaternion.Euler(90, 0, 0));
        L.Call("blocks", camera);
        // The global visible, set inside blocks, is read back through DoString as a C# bool[].
        bool[] visible = L.DoString<bool[]>("return visible");
        Assert.True(visible[9 * 20 + 9] && !visible[0]);

        var view = new GameObject("view").AddComponent<HideOutsideView>();
        // The view is placed at z = 300, far outside what the downward camera at (100, 10, 100)
        // sees. The target must end inactive once the fields set from Lua take effect.
        view.transform.position = new Vector3(0, 0, 300);
        var target = new GameObject("target");
        L.Call("watch", view, camera);
        L.Call("hide", view, target);
        EngineLoop.Frame();
        // Checks that the Lua table { x = 0.1, y = 0.1 } reached the field as a Vector2.
        Assert.Equal(0.1f, view.marginRate.y);
        Assert.False(target.activeSelf);
    }
}
