/*
 * Marks which square tiles of a ground grid on the y = 0 plane a perspective camera can see, one
 * bool per tile. DoCalculateMapBlockVisibility extends the camera's four corner rays to that
 * plane. It hands the hit points, the grid size and the world-to-clip matrix to a
 * CalculateBlockVisibility job with one index per tile, waits for it, and copies the answers into
 * a static array shared by all calls. Execute tries a long series of coordinate checks against the
 * hit points and returns true at the first that passes. Otherwise it decides with an edge-product
 * test on points passed through WorldToToNDC.
 */
using Unity.Burst;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Profiling;

public static partial class MapStreamerCalculator
{
    /// <summary>
    /// Starts at 100 entries, so grids of up to 100 tiles, such as 10x10, never grow it. Entries
    /// past xLen*yLen keep their earlier contents.
    /// </summary>
    private static bool[] blockVisibilityResult = new bool[100];
    
    /// <summary>
    /// Returns a shared array that is reused across calls and may be longer than xLen*yLen, so only
    /// the first xLen*yLen entries belong to this call and it is overwritten on the next one.
    /// </summary>
    public static bool[] DoCalculateMapBlockVisibility(Camera mapCamera, int xLen, int yLen, float blockSize)
    {
        // The camera height, position.y, scales every corner ray below, and the ground plane is
        // fixed at y = 0.
        var transform = mapCamera.transform;
        var cameraWorldPosition = transform.position;
        // These are half the view's height and width at distance 1 in front of the camera. A 60
        // degree field of view gives tan 30° ≈ 0.577, and an aspect of 16:9 then makes
        // halfHorizontal ≈ 1.026.
        float halfVertical = Mathf.Tan(Mathf.Deg2Rad * mapCamera.fieldOfView / 2f);
        float halfHorizontal = halfVertical * mapCamera.aspect;

        // This is a corner direction in camera space, with x right, y up and z forward.
        // TransformDirection rotates it into world space without applying position or scale.
        Vector3 one = new Vector3(halfHorizontal, halfVertical, 1);
        // The hit is the camera position minus dir times (height / dir.y). With the camera at (0,
        // 10, 0) and dir (0.5, -1, 1), the factor is -10 and the hit is (5, 0, 10).
        Vector3 oneDir = transform.TransformDirection(one);
        // Each corner ray of the view frustum is extended to the y = 0 ground plane. This assumes
        // the rays reach the ground, since a ray with direction y of 0 divides by zero.
        Vector3 oneHitPoint = -oneDir * (cameraWorldPosition.y / oneDir.y) + cameraWorldPosition;

        // The remaining corners are right-bottom, left-top and left-bottom. The job therefore
        // receives hit points 0 to 3 in the order top-right, bottom-right, top-left, bottom-left,
        // which is not a walk around the quad.
        Vector3 two = new Vector3(halfHorizontal, -halfVertical, 1);
        Vector3 twoDir = transform.TransformDirection(two);
        Vector3 twoHitPoint = -twoDir * (cameraWorldPosition.y / twoDir.y) + cameraWorldPosition;

        Vector3 three = new Vector3(-halfHorizontal, halfVertical, 1);
        Vector3 threeDir = transform.TransformDirection(three);
        Vector3 threeHitPoint = -threeDir * (cameraWorldPosition.y / threeDir.y) + cameraWorldPosition;

        Vector3 four = new Vector3(-halfHorizontal, -halfVertical, 1);
        Vector3 fourDir = transform.TransformDirection(four);
        Vector3 fourHitPoint = -fourDir * (cameraWorldPosition.y / fourDir.y) + cameraWorldPosition;

        // A fresh job struct is built per call. yLen is stored as zLen because the grid's second
        // axis runs along world z.
        CalculateBlockVisibility calculateBlockVisibility = new CalculateBlockVisibility();
        calculateBlockVisibility.xLen = xLen;
        calculateBlockVisibility.zLen = yLen;
        calculateBlockVisibility.blockSize = blockSize;
        calculateBlockVisibility.frustumOnGroundHitPoint_0 = oneHitPoint;
        calculateBlockVisibility.frustumOnGroundHitPoint_1 = twoHitPoint;
        calculateBlockVisibility.frustumOnGroundHitPoint_2 = threeHitPoint;
        calculateBlockVisibility.frustumOnGroundHitPoint_3 = fourHitPoint;
        // Unity matrices multiply column vectors from the right, so worldToCameraMatrix acts first
        // and the projection second, giving world to clip space.
        calculateBlockVisibility.WorldToViewPortSpaceTransform =
            mapCamera.projectionMatrix * mapCamera.worldToCameraMatrix;
        // There is one bool per tile, in TempJob memory that is freed before this call returns.
        // With xLen or yLen zero, the copy loop does nothing and the shared array comes back
        // unchanged.
        NativeArray<bool> outputs = new NativeArray<bool>(xLen * yLen, Allocator.TempJob);
        calculateBlockVisibility.blockVisibility = outputs;

        // Completed at once, so the job only spreads the work across threads and never outlives
        // this call.
        var job = calculateBlockVisibility.Schedule(xLen*yLen, 1);
        // Reading outputs before this wait would be rejected by the job safety system, and the
        // copy below relies on every tile having been written.
        job.Complete(); 
        // Growth trace from 100 entries: a 15x15 grid needs 225, and max(225, 200) gives 225. A
        // later 20x20 grid needs 400, and max(400, 450) gives 450.
        if (blockVisibilityResult.Length < outputs.Length)
        {
            // Grows to at least double the old size to avoid resizing every time the map grows.
            blockVisibilityResult = new bool[Mathf.Max(outputs.Length, 2 * blockVisibilityResult.Length)];
        }
        // The entries are copied one by one into managed memory, so the result outlives the native
        // buffer disposed next.
        for (int i = 0; i < outputs.Length; i++)
        {
            blockVisibilityResult[i] = outputs[i];
        }

        outputs.Dispose();
        return blockVisibilityResult;
    }

    [BurstCompile]
    public partial struct CalculateBlockVisibility : IJobParallelFor
    {
        /// <summary>
        /// Execute reads only zLen, to split the flat index. The number of x columns is implied by
        /// the length the job is scheduled with.
        /// </summary>
        public int xLen;
        public int zLen;

        /// <summary>
        /// This is the tile side in world units. It also scales every 5 * blockSize distance
        /// threshold in Execute.
        /// </summary>
        public float blockSize;
        /// <summary>
        /// Execute reads the x and z of these points in its early checks, and the final test also
        /// maps them through WorldToToNDC.
        /// </summary>
        public float3 frustumOnGroundHitPoint_0;
        public float3 frustumOnGroundHitPoint_1;
        public float3 frustumOnGroundHitPoint_2;
        public float3 frustumOnGroundHitPoint_3;
        /// <summary>
        /// This matrix is passed by ref to WorldToToNDC for both the frustum corners and the tile
        /// corners.
        /// </summary>
        public float4x4 WorldToViewPortSpaceTransform;
        /// <summary>
        /// Each job index writes only its own entry, which the parallel schedule relies on.
        /// </summary>
        [WriteOnly] public NativeArray<bool> blockVisibility;

        /// <summary>
        /// Tile index is x-major: with zLen 10, index 23 is tile x 2, z 3. Tiles span blockSize on
        /// a grid starting at the origin on the ground plane.
        /// </summary>
        public void Execute(int blockIndex)
        {
            // Worked tile with blockSize 4, zLen 10 and index 23: xIndx 2, zInx 3, centre (10, 0,
            // 14), and bounds x 8 to 12, z 12 to 16.
            float halfBlockSize = 0.5f * blockSize;
            // This is integer division, and the next line equals blockIndex % zLen. zLen must be
            // above zero for this division.
            int xIndx = blockIndex / zLen;
            int zInx = blockIndex - xIndx * zLen;

            // The initializer leaves y at 0, so the tile sits on the ground plane.
            float3 blockCenter = new float3
            {
                x = blockSize * xIndx + halfBlockSize,
                z = blockSize * zInx + halfBlockSize,
            };
            // 正方形
            //上下左右大小点
            float minX = blockCenter.x - halfBlockSize;
            float maxX = blockCenter.x + halfBlockSize;
            float minZ = blockCenter.z - halfBlockSize;
            float maxZ = blockCenter.z + halfBlockSize;

            // c0 holds the minimum corner and c1 the maximum corner, and every later test reads
            // its bounds from here.
            float3x2 blockBoundryPoints = new float3x2
            {
                c0 = new float3
                {
                    x = minX,
                    y = 0,
                    z = minZ,
                },
                c1 = new float3
                {
                    x = maxX,
                    y = 0,
                    z = maxZ
                }
            };

            // It is set on each exit path just before it is stored.
            bool isBlockVisible;

            // 平行于Z轴 且在X轴范围内的 2点原始中心
            var a0 = new float3 {z = blockBoundryPoints.c0.z, x = blockBoundryPoints.c0.x};
            // Only the x of a0, a1, a3 and a5 is read. a0.x is minX, while a1.x, a3.x and a5.x are
            // all maxX, and a5 has the same coordinates as a1.
            var a1 = new float3 {z = blockBoundryPoints.c0.z, x = blockBoundryPoints.c1.x};

            var a3 = new float3 {x = blockBoundryPoints.c1.x, z = blockBoundryPoints.c1.z};
            var a5 = new float3 {x = blockBoundryPoints.c1.x, z = blockBoundryPoints.c0.z};

            // o0 to o3 keep each hit point's x and clamp its z into the tile's z range. With the
            // tile at z 12 to 16, a hit at z 20 gives 16 and one at z 14 stays 14.
            var o0 = new float3
            {
                x = frustumOnGroundHitPoint_0.x, y = 0, 
                z = math.clamp(frustumOnGroundHitPoint_0.z, blockBoundryPoints.c0.z, blockBoundryPoints.c1.z)
            };
            var o1 = new float3
            {
                x = frustumOnGroundHitPoint_1.x, y = 0, 
                z = math.clamp(frustumOnGroundHitPoint_1.z, blockBoundryPoints.c0.z, blockBoundryPoints.c1.z)
            };
            var o2 = new float3
            {
                x = frustumOnGroundHitPoint_2.x, y = 0,
                z = math.clamp(frustumOnGroundHitPoint_2.z, blockBoundryPoints.c0.z, blockBoundryPoints.c1.z)
            };
            var o3 = new float3
            {
                x = frustumOnGroundHitPoint_3.x, y = 0, 
                z = math.clamp(frustumOnGroundHitPoint_3.z, blockBoundryPoints.c0.z, blockBoundryPoints.c1.z)
            };

            // o4 to o7 keep each hit point's z and clamp its x into minX..maxX. As a result, a1.x
            // - o4.x is never negative and a0.x - o4.x is never positive.
            var o4 = new float3
            {
                z = frustumOnGroundHitPoint_0.z, x = math.clamp(frustumOnGroundHitPoint_0.x, blockBoundryPoints.c0.x, blockBoundryPoints.c1.x)
            };
            var o5 = new float3
            {
                z = frustumOnGroundHitPoint_1.z, x = math.clamp(frustumOnGroundHitPoint_1.x, blockBoundryPoints.c0.x, blockBoundryPoints.c1.x)
            };
            var o6 = new float3
            {
                z = frustumOnGroundHitPoint_2.z, x = math.clamp(frustumOnGroundHitPoint_2.x, blockBoundryPoints.c0.x, blockBoundryPoints.c1.x)
            };
            var o7 = new float3
            {
                z = frustumOnGroundHitPoint_3.z, x = math.clamp(frustumOnGroundHitPoint_3.x, blockBoundryPoints.c0.x, blockBoundryPoints.c1.x)
            };


            // TO minimum
            if (math.abs(a1.x - o1.x) + math.abs(a0.x - o0.x) + math.abs(a1.x - o0.x) +
                math.abs(a0.x - o1.x) < 5.0f * blockSize)
            {
                // Every early exit writes true and returns, so the order of the checks changes
                // only how soon a visible tile leaves. A false result can only come from the final
                // edge-product test.
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // Each of these sums four x distances between tile edges and hit points and accepts
            // the tile when the sum is under 5 * blockSize. With blockSize 4, tile x 8 to 12 and
            // o3.x = o2.x = 10, the sum is 2 + 2 + 2 + 2 = 8, which is under 20.
            if (math.abs(a1.x - o3.x) + math.abs(a0.x - o2.x) + math.abs(a1.x - o2.x) +
                math.abs(a0.x - o3.x) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // a3.x and a5.x are both maxX, so this sum is twice |maxX - o1.x| plus twice |maxX -
            // o0.x|. With maxX 12, o1.x 14 and o0.x 10, it is 4 + 4 = 8.
            if (math.abs(a3.x - o1.x) + math.abs(a5.x - o0.x) + math.abs(a3.x - o0.x) +
                math.abs(a5.x - o1.x) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if (math.abs(a3.x - o3.x) + math.abs(a5.x - o2.x) + math.abs(a3.x - o2.x) +
                math.abs(a5.x - o3.x) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }


            // INSIDE 
            if ((a1.x - o1.x) * (a1.x - o4.x) < 0 &&
                (a1.x - o2.x) * (a1.x - o5.x) < 0 &&
                (a1.x - o4.x) * (a1.x - o5.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // A product of two differences is negative only when the edge x lies strictly between
            // the two values. For example, a1.x 12 with o1.x 14 and o3.x 10 gives (-2)(2) = -4.
            if ((a1.x - o1.x) * (a1.x - o6.x) < 0 &&
                (a1.x - o3.x) * (a1.x - o6.x) < 0 &&
                (a1.x - o1.x) * (a1.x - o3.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((a1.x - o2.x) * (a1.x - o7.x) < 0 &&
                (a1.x - o3.x) * (a1.x - o7.x) < 0 &&
                (a1.x - o2.x) * (a1.x - o3.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // a0.x is minX, so these checks ask the same between question at the tile's min x
            // edge.
            if ((a0.x - o0.x) * (a0.x - o5.x) < 0 &&
                (a0.x - o1.x) * (a0.x - o5.x) < 0 &&
                (a0.x - o0.x) * (a0.x - o1.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }


            if ((a0.x - o0.x) * (a0.x - o4.x) < 0 &&
                (a0.x - o2.x) * (a0.x - o4.x) < 0 &&
                (a0.x - o0.x) * (a0.x - o2.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((a0.x - o2.x) * (a0.x - o6.x) < 0 &&
                (a0.x - o3.x) * (a0.x - o6.x) < 0 &&
                (a0.x - o2.x) * (a0.x - o3.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // TO MAX
            if (math.abs(a3.x - o0.x) + math.abs(a5.x - o2.x) + math.abs(a3.x - o2.x) +
                math.abs(a5.x - o0.x) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // This is the same distance-sum form, with a3 and a5, both at maxX, paired with o1 and
            // o3.
            if (math.abs(a5.x - o1.x) + math.abs(a3.x - o3.x) + math.abs(a5.x - o3.x) +
                math.abs(a3.x - o1.x) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }


            // These are between tests at maxX through a3.
            if ((a3.x - o4.x) * (a3.x - o1.x) < 0 &&
                (a3.x - o5.x) * (a3.x - o1.x) < 0 &&
                (a3.x - o5.x) * (a3.x - o4.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((a3.x - o6.x) * (a3.x - o1.x) < 0 &&
                (a3.x - o6.x) * (a3.x - o3.x) < 0 &&
                (a3.x - o3.x) * (a3.x - o1.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((a3.x - o7.x) * (a3.x - o6.x) < 0 &&
                (a3.x - o2.x) * (a3.x - o7.x) < 0 &&
                (a3.x - o6.x) * (a3.x - o2.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // a5 has the same x as a1 and a3, so these are further between tests at maxX.
            if ((a5.x - o0.x) * (a5.x - o7.x) < 0 &&
                (a5.x - o1.x) * (a5.x - o7.x) < 0 &&
                (a5.x - o0.x) * (a5.x - o1.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((a5.x - o0.x) * (a5.x - o6.x) < 0 &&
                (a5.x - o4.x) * (a5.x - o6.x) < 0 &&
                (a5.x - o0.x) * (a5.x - o4.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((a5.x - o2.x) * (a5.x - o4.x) < 0 &&
                (a5.x - o3.x) * (a5.x - o4.x) < 0 &&
                (a5.x - o2.x) * (a5.x - o3.x) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // 平行于X轴 且在Z轴范围内的 2点原始中心
            var l0 = new float3 {x = blockBoundryPoints.c0.x, z = blockBoundryPoints.c0.z};
            var l1 = new float3 {x = blockBoundryPoints.c0.x, z = blockBoundryPoints.c1.z};

            var l3 = new float3 {z = blockBoundryPoints.c1.z, x = blockBoundryPoints.c1.x};
            var l5 = new float3 {z = blockBoundryPoints.c1.z, x = blockBoundryPoints.c0.x};


            // TO minimum
            if (math.abs(l1.z - o5.z) + math.abs(l0.z - o4.z) + math.abs(l1.z - o4.z) + math.abs(l0.z - o5.z) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // The same distance-sum rule runs along z. With tile z 12 to 16, blockSize 4 and o7.z
            // = o6.z = 14, the sum is 2 + 2 + 2 + 2 = 8, which is under 20.
            if (math.abs(l1.z - o7.z) + math.abs(l0.z - o6.z) + math.abs(l1.z - o6.z) + math.abs(l0.z - o7.z) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if (math.abs(l3.z - o5.z) + math.abs(l5.z - o4.z) + math.abs(l3.z - o4.z) + math.abs(l5.z - o5.z) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if (math.abs(l3.z - o7.z) + math.abs(l5.z - o6.z) + math.abs(l3.z - o6.z) + math.abs(l5.z - o7.z) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }


            // INSIDE 
            if ((l1.z - o5.z) * (l1.z - o0.z) < 0 && (l1.z - o5.z) * (l1.z - o4.z) < 0 && (l1.z - o4.z) * (l1.z - o0.z) < 0)
            {

                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // These are between tests along z. Because o0 to o3 have z clamped to minZ..maxZ, l1.z
            // - o0.z is never negative and l0.z - o0.z is never positive.
            if ((l1.z - o5.z) * (l1.z - o1.z) < 0 && (l1.z - o5.z) * (l1.z - o3.z) < 0 && (l1.z - o3.z) * (l1.z - o1.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l1.z - o6.z) * (l1.z - o2.z) < 0 && (l1.z - o6.z) * (l1.z - o3.z) < 0 && (l1.z - o2.z) * (l1.z - o3.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l1.z - o7.z) * (l1.z - o4.z) < 0 && (l1.z - o7.z) * (l1.z - o6.z) < 0 && (l1.z - o7.z) * (l1.z - o2.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // l0.z is minZ, so these checks test the tile's min z edge.
            if ((l0.z - o6.z) * (l0.z - o1.z) < 0 && (l0.z - o6.z) * (l0.z - o7.z) < 0 && (l0.z - o1.z) * (l0.z - o7.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l0.z - o0.z) * (l0.z - o3.z) < 0 && (l0.z - o6.z) * (l0.z - o3.z) < 0 && (l0.z - o0.z) * (l0.z - o6.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l0.z - o0.z) * (l0.z - o5.z) < 0 && (l0.z - o2.z) * (l0.z - o5.z) < 0 && (l0.z - o0.z) * (l0.z - o2.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l0.z - o1.z) * (l0.z - o4.z) < 0 && (l0.z - o4.z) * (l0.z - o2.z) < 0 && (l0.z - o1.z) * (l0.z - o2.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // TO MAX
            if (math.abs(l3.z - o5.z) + math.abs(l5.z - o4.z) + math.abs(l3.z - o4.z) +
                math.abs(l5.z - o5.z) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if (math.abs(l3.z - o7.z) + math.abs(l5.z - o6.z) + math.abs(l3.z - o6.z) +
                math.abs(l5.z - o7.z) < 5.0f * blockSize)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // l3.z is maxZ, so these checks differ only in which hit points they pair against that
            // edge.
            if ((l3.z - o5.z) * (l3.z - o2.z) < 0 && (l3.z - o5.z) * (l3.z - o4.z) < 0 && (l3.z - o4.z) * (l3.z - o2.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l3.z - o5.z) * (l3.z - o3.z) < 0 && (l3.z - o7.z) * (l3.z - o3.z) < 0 && (l3.z - o7.z) * (l3.z - o5.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l3.z - o0.z) * (l3.z - o1.z) < 0 && (l3.z - o0.z) * (l3.z - o6.z) < 0 && (l3.z - o1.z) * (l3.z - o6.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l3.z - o6.z) * (l3.z - o2.z) < 0 && (l3.z - o7.z) * (l3.z - o2.z) < 0 && (l3.z - o6.z) * (l3.z - o7.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // l5.z equals l1.z and l3.z, so these are more between tests at maxZ.
            if ((l5.z - o0.z) * (l5.z - o1.z) < 0 && (l5.z - o4.z) * (l5.z - o1.z) < 0 && (l5.z - o0.z) * (l5.z - o4.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l5.z - o0.z) * (l5.z - o5.z) < 0 && (l5.z - o3.z) * (l5.z - o5.z) < 0 && (l5.z - o0.z) * (l5.z - o3.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l5.z - o2.z) * (l5.z - o6.z) < 0 && (l5.z - o3.z) * (l5.z - o6.z) < 0 && (l5.z - o2.z) * (l5.z - o3.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if ((l5.z - o1.z) * (l5.z - o4.z) < 0 && (l5.z - o7.z) * (l5.z - o4.z) < 0 && (l5.z - o1.z) * (l5.z - o7.z) < 0)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // 从内部

            if (frustumOnGroundHitPoint_0.x >= blockBoundryPoints.c0.x && frustumOnGroundHitPoint_0.x <= blockBoundryPoints.c1.x
                                                         && frustumOnGroundHitPoint_0.z >= blockBoundryPoints.c0.z && frustumOnGroundHitPoint_0.z <= blockBoundryPoints.c1.z)
            {
                // A frustum corner inside the tile, edges included, makes the tile visible. With
                // the tile at x 8 to 12 and z 12 to 16, a hit point at (12, 0, 13) passes.
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // This is the same inclusive containment test for the remaining corners.
            if (frustumOnGroundHitPoint_1.x >= blockBoundryPoints.c0.x && frustumOnGroundHitPoint_1.x <= blockBoundryPoints.c1.x
                                                         && frustumOnGroundHitPoint_1.z >= blockBoundryPoints.c0.z && frustumOnGroundHitPoint_1.z <= blockBoundryPoints.c1.z)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if (frustumOnGroundHitPoint_2.x >= blockBoundryPoints.c0.x && frustumOnGroundHitPoint_2.x <= blockBoundryPoints.c1.x
                                                           && frustumOnGroundHitPoint_2.z >= blockBoundryPoints.c0.z && frustumOnGroundHitPoint_2.z <= blockBoundryPoints.c1.z)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            if (frustumOnGroundHitPoint_3.x >= blockBoundryPoints.c0.x && frustumOnGroundHitPoint_3.x <= blockBoundryPoints.c1.x
                                                          && frustumOnGroundHitPoint_3.z >= blockBoundryPoints.c0.z && frustumOnGroundHitPoint_3.z <= blockBoundryPoints.c1.z)
            {
                isBlockVisible = true;
                blockVisibility[blockIndex] = isBlockVisible;
                return;
            }

            // Final test in NDC: the tile is split into two triangles, and the frustum corners are
            // checked against each edge.
            float3x4 frustumCornersNDC = new float3x4
            {
                c0 = WorldToToNDC(frustumOnGroundHitPoint_0,ref WorldToViewPortSpaceTransform),
                c1 = WorldToToNDC(frustumOnGroundHitPoint_1,ref WorldToViewPortSpaceTransform),
                c2 = WorldToToNDC(frustumOnGroundHitPoint_2,ref WorldToViewPortSpaceTransform),
                c3 = WorldToToNDC(frustumOnGroundHitPoint_3,ref WorldToViewPortSpaceTransform),
            };

            // The two triangles share the diagonal from (maxX, minZ) to (minX, maxZ). The first
            // holds the min corner and the second the max corner, so together they cover the tile.
            float3x3x2 triangles = new float3x3x2
            {
                c0 = new float3x3
                {
                    c0 = WorldToToNDC(new float3
                    {
                        x = blockBoundryPoints.c0.x,
                        y = 0,
                        z = blockBoundryPoints.c0.z,
                    }, ref WorldToViewPortSpaceTransform),
                    c1 = WorldToToNDC(new float3
                        {x = blockBoundryPoints.c1.x, y = 0, z = blockBoundryPoints.c0.z}, ref WorldToViewPortSpaceTransform),
                    c2 = WorldToToNDC(new float3
                        {x = blockBoundryPoints.c0.x, y = 0, z = blockBoundryPoints.c1.z}, ref WorldToViewPortSpaceTransform),
                },
                c1 = new float3x3
                {
                    c0 = WorldToToNDC(new float3
                        {x = blockBoundryPoints.c1.x, y = 0, z = blockBoundryPoints.c1.z},ref WorldToViewPortSpaceTransform),
                    c1 = WorldToToNDC(new float3
                        {x = blockBoundryPoints.c1.x, y = 0, z = blockBoundryPoints.c0.z}, ref WorldToViewPortSpaceTransform),
                    c2 = WorldToToNDC(new float3
                        {x = blockBoundryPoints.c0.x, y = 0, z = blockBoundryPoints.c1.z}, ref WorldToViewPortSpaceTransform),
                }
            };

            // 对于矩形边界上的所有点，如果通过内部插值法求得的所有点都不在平截头体内部，那么显示块在平截头体外
            // 也就是说：只要矩形任意一边有一个点位于平截体内，则该矩形可见

            var dot1 = nzDot(triangles.c0.c0, triangles.c0.c1, frustumCornersNDC.c0)
                       * nzDot(triangles.c0.c0, triangles.c0.c1, frustumCornersNDC.c1)
                       * nzDot(triangles.c0.c0, triangles.c0.c1, frustumCornersNDC.c2)
                       * nzDot(triangles.c0.c0, triangles.c0.c1, frustumCornersNDC.c3);
            // dot1 to dot3 take the three edges of the first triangle in turn. Each is the product
            // of nzDot over the four frustum corners for that edge.
            var dot2 = nzDot(triangles.c0.c1, triangles.c0.c2, frustumCornersNDC.c0)
                       * nzDot(triangles.c0.c1, triangles.c0.c2, frustumCornersNDC.c1)
                       * nzDot(triangles.c0.c1, triangles.c0.c2, frustumCornersNDC.c2)
                       * nzDot(triangles.c0.c1, triangles.c0.c2, frustumCornersNDC.c3);
            var dot3 = nzDot(triangles.c0.c2, triangles.c0.c0, frustumCornersNDC.c0)
                       * nzDot(triangles.c0.c2, triangles.c0.c0, frustumCornersNDC.c1)
                       * nzDot(triangles.c0.c2, triangles.c0.c0, frustumCornersNDC.c2)
                       * nzDot(triangles.c0.c2, triangles.c0.c0, frustumCornersNDC.c3);

            // dot4 to dot6 walk the second triangle's edges the same way, from c0 to c1, c1 to c2
            // and c2 back to c0.
            var dot4 = nzDot(triangles.c1.c0, triangles.c1.c1, frustumCornersNDC.c0)
                       * nzDot(triangles.c1.c0, triangles.c1.c1, frustumCornersNDC.c1)
                       * nzDot(triangles.c1.c0, triangles.c1.c1, frustumCornersNDC.c2)
                       * nzDot(triangles.c1.c0, triangles.c1.c1, frustumCornersNDC.c3);
            var dot5 = nzDot(triangles.c1.c1, triangles.c1.c2, frustumCornersNDC.c0)
                       * nzDot(triangles.c1.c1, triangles.c1.c2, frustumCornersNDC.c1)
                       * nzDot(triangles.c1.c1, triangles.c1.c2, frustumCornersNDC.c2)
                       * nzDot(triangles.c1.c1, triangles.c1.c2, frustumCornersNDC.c3);
            var dot6 = nzDot(triangles.c1.c2, triangles.c1.c0, frustumCornersNDC.c0)
                       * nzDot(triangles.c1.c2, triangles.c1.c0, frustumCornersNDC.c1)
                       * nzDot(triangles.c1.c2, triangles.c1.c0, frustumCornersNDC.c2)
                       * nzDot(triangles.c1.c2, triangles.c1.c0, frustumCornersNDC.c3);

            // The tile counts as visible unless the summed edge products reach 4.
            isBlockVisible = (dot1 + dot2 + dot3 + dot4 + dot5 + dot6) < 4.0f;

            // This store is reached only when every early check failed. For example, a sum of 3.5
            // marks the tile visible, and a sum of 4 or more marks it hidden.
            blockVisibility[blockIndex] = isBlockVisible;
        }
    }
}
