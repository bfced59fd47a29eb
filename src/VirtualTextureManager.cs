/*
 * Packs separate sprites into shared 2048×2048 RGBA32 atlas textures at runtime and returns a new
 * Sprite that points at the packed copy. Each atlas is the root of a tree of BinNodes. Insert
 * finds an idle leaf that fits the sprite plus padding, splits it, and schedules a Burst job that
 * copies pixels into the atlas's pixel buffer. UpdateAtlas runs on the render pipeline's
 * beginFrameRendering event, hooked by Init. It completes the pending copies, runs their
 * callbacks, uploads each atlas, then frees the sprites queued by RecycleNode. Per-atlas counts
 * decide when an atlas is destroyed.
 */
using System;
using System.Collections.Generic;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// All bookkeeping lives in static fields, so every instance shares it. Awake and OnDestroy of an
/// instance set up and tear down that shared state.
/// </summary>
public class VirtualTextureManager : Manager
{
    /// <summary>
    /// Maps each atlas texture to the copy jobs scheduled into it since the last UpdateAtlas. Each
    /// atlas is uploaded once per call, after all of its jobs are completed.
    /// </summary>
    private static Dictionary<UnityEngine.Texture2D, List<ApplyTextureJob>> NeedApplyTextures = new Dictionary<UnityEngine.Texture2D, List<ApplyTextureJob>>();

    /// <summary>
    /// Holds sprites queued by RecycleNode with their release callback. A queued release can still
    /// be withdrawn by CancelRecycleNode until UpdateAtlas processes and empties this map.
    /// </summary>
    private static Dictionary<UnityEngine.Sprite, System.Action> NeedReleaseSprites = new Dictionary<UnityEngine.Sprite, System.Action>();

    /// <summary>
    /// Maps a packed sprite to the leaf holding it in its bin's first split layout, the one that
    /// cuts rows first. An entry is removed when a later insert commits that bin to the other
    /// layout.
    /// </summary>
    private readonly static System.Collections.Generic.Dictionary<UnityEngine.Sprite, VirtualTextureManager.BinNode> Sprite2Node_Pattern1 = new System.Collections.Generic.Dictionary<UnityEngine.Sprite, VirtualTextureManager.BinNode>();

    /// <summary>
    /// Maps a packed sprite to the leaf holding it in its bin's second split layout, the one that
    /// cuts columns first. An entry is removed when a later insert commits that bin to the first
    /// layout.
    /// </summary>
    private readonly static System.Collections.Generic.Dictionary<UnityEngine.Sprite, VirtualTextureManager.BinNode> Sprite2Node_Pattern2 = new System.Collections.Generic.Dictionary<UnityEngine.Sprite, VirtualTextureManager.BinNode>();

    /// <summary>
    /// Created by Init, so TextureAtlasesCount can only be read after Init has run.
    /// </summary>
    private static System.Collections.Generic.Dictionary<UnityEngine.Texture2D, int> TextureAtlasRef;

    //  key -> 合图atlas， val ->  合图引用数

    public static int TextureAtlasesCount
    {
        get
        {
            return TextureAtlasRef.Count;
        }
    }

    /// <summary>
    /// Holds one tree root per atlas, searched by Insert in the order the atlases were created.
    /// </summary>
    private static List<BinNode> Roots;

    /// <summary>
    /// Scratch list filled by FindAvaliableLeafNode and scored by FindBestBinNode. It is cleared at
    /// the start of each search.
    /// </summary>
    private static List<BinNode> FreeNodes = new System.Collections.Generic.List<VirtualTextureManager.BinNode>();

    /// <summary>
    /// Scratch list that FindUsedNode appends sprite leaves to. That method does not clear it
    /// first.
    /// </summary>
    private static List<BinNode> UsedNodes = new System.Collections.Generic.List<VirtualTextureManager.BinNode>();


    // 填充边距用于防止图片压缩时出现拉伸
    private const int MAX_TEXTURE_SIZE = 2048;

    /// <summary>
    /// Each sprite gets a border this many pixels wide on every side, filled with copies of its
    /// edge pixels. A 30×20 sprite therefore takes a 32×22 region.
    /// </summary>
    private const int PADDING = 1;

    #region Unity Method

    private void Awake()
    {
        Init();
    }

    private void OnDestroy()
    {
        Destroy();
    }

    #endregion

    /// <summary>
    /// 初始化虚拟纹理管理器。
    /// </summary>
    private static void Init()
    {
        // Subscribes UpdateAtlas so that deferred copies and releases are handled as each frame's
        // rendering begins. Destroy unsubscribes it.
        RenderPipelineManager.beginFrameRendering += UpdateAtlas;

        // Only these two collections are recreated here. The other static collections come from
        // their initializers and are only cleared by Destroy.
        TextureAtlasRef = new Dictionary<UnityEngine.Texture2D, int>();
        Roots = new List<BinNode>();
    }

    /// <summary>
    /// 适用于将UI，动态装配等情况下的碎图合并为大图，减少Draw Call。
    /// </summary>
    public static Sprite Insert(Sprite originalSprite, System.Action onInsertComplete)
    {
        Sprite result = null;
        // Roots are tried in creation order, so earlier atlases fill first.
        foreach (var root in Roots)
        {
            result = InsertFromRoot(originalSprite, onInsertComplete, root);

            if (result != null)
            {
                // Only the atlas that accepted the sprite gains a reference.
                TextureAtlasRef[root.Atlas]++;
                return result;
            }
        }

        // No existing atlas had room, so a new blank atlas is created, without mipmaps and not
        // linear.
        Texture2D newTexture = new Texture2D(MAX_TEXTURE_SIZE, MAX_TEXTURE_SIZE, TextureFormat.RGBA32, false, false);
        var newRoot = new BinNode(newTexture, new Rect(0, 0, MAX_TEXTURE_SIZE, MAX_TEXTURE_SIZE));
        Roots.Add(newRoot);

        result = InsertFromRoot(originalSprite, onInsertComplete, newRoot);
        // The new atlas's count starts at 1 for this sprite and is set after the insert attempt.
        TextureAtlasRef[newTexture] = 1;

        return result;
    }

    private static Sprite InsertFromRoot(Sprite originalSprite, Action onInsertComplete, BinNode root)
    {
        // Looks in this root for an idle leaf at least as large as the sprite plus PADDING on each
        // side, choosing among candidates by best short side fit.
        var minNode = FindBestBinNode(root, (int)originalSprite.rect.width + 2 * PADDING, (int)originalSprite.rect.height + 2 * PADDING, FreeRectChoiceHeuristic.RectBestShortSideFit);

        if (minNode == null)
        {
            // No leaf of this root fits, so Insert moves on to the next root.
            return null;
        }

        // Splits the chosen leaf in both layouts at once. node1 and node2 are the two leaves that
        // each stand for the placed region, and newArea is that padded region at the leaf's
        // corner.
        var newArea = minNode.Insert(originalSprite, out var node1, out var node2);
        // Example: a 30×20 source with pivot (15, 10) placed at (64, 0) gets the region (64, 0,
        // 32, 22) and the sprite rect (65, 1, 30, 20). The pivot becomes the normalized (0.5,
        // 0.5), and pixels per unit and border carry over.
        var targetSprite = Sprite.Create(minNode.Atlas, new Rect(newArea.x + PADDING, newArea.y + PADDING, newArea.width - 2 * PADDING, newArea.height - 2 * PADDING), new Vector2(originalSprite.pivot.x / originalSprite.rect.width, originalSprite.pivot.y / originalSprite.rect.height), originalSprite.pixelsPerUnit, 1, SpriteMeshType.FullRect, originalSprite.border);

        // Recorded on the split node so that a later insert into one of its descendants can find
        // this sprite and remove its entry for the discarded layout.
        minNode.SpliteSprite = targetSprite;

        // Both layouts' region leaves are marked as taken by this sprite and indexed by it, so
        // DoRecycleNode can free whichever layout survives.
        node1.TexArea = targetSprite;
        Sprite2Node_Pattern1[targetSprite] = node1;

        node2.TexArea = targetSprite;
        Sprite2Node_Pattern2[targetSprite] = node2;



        // Copy jobs for the same atlas collect in one list until UpdateAtlas.
        if (!NeedApplyTextures.ContainsKey(targetSprite.texture))
        {
            NeedApplyTextures.Add(targetSprite.texture, new List<ApplyTextureJob>());
        }

        // Raw views of mip 0 of both textures. The job writes straight into the atlas's CPU-side
        // pixel buffer, which reaches the GPU only when UpdateAtlas calls Apply.
        var targetTextureData = targetSprite.texture.GetPixelData<byte>(0);
        var originalTextureData = originalSprite.texture.GetPixelData<byte>(0);
        // Only RGBA32 and RGB24 sources get a copy job. For other formats nothing is copied and
        // onInsertComplete is not queued, though the atlas is still uploaded by UpdateAtlas.
        if (originalSprite.texture.format == TextureFormat.RGBA32)
        {
            var job = new CopyTextureRGBA
            {
                sprite = targetTextureData,
                originalSprite = originalTextureData,
                spriteX = (int)newArea.x,
                spriteY = (int)newArea.y,
                originalTextureWidth = originalSprite.texture.width,
                originalTextureheight = originalSprite.texture.height,
                spriteRectX = (int)originalSprite.rect.x,
                spriteRectY = (int)originalSprite.rect.y,
                spriteRectWidth = (int)originalSprite.rect.width,
                spriteRectHeight = (int)originalSprite.rect.height,
                spriteWidth = targetSprite.texture.width,
                PADDING = VirtualTextureManager.PADDING
            };
            // Schedules one work item per pixel of the padded region, in batches of one padded
            // row. A 30×20 sprite gives 32×22 = 704 items in batches of 32. The handle is not
            // waited on here.
            var handle = job.Schedule(((int)originalSprite.rect.height + 2*PADDING) * ((int)originalSprite.rect.width + 2*PADDING), (int)originalSprite.rect.width + 2*PADDING);
            NeedApplyTextures[targetSprite.texture].Add(new ApplyTextureJob
            {
                jobHandler = handle,
                onComplete = onInsertComplete
            });
        }
        else if (originalSprite.texture.format == TextureFormat.RGB24)
        {
            var job = new CopyTextureRGB
            {
                sprite = targetTextureData,
                originalSprite = originalTextureData,
                spriteX = (int)newArea.x,
                spriteY = (int)newArea.y,
                originalTextureWidth = originalSprite.texture.width,
                originalTextureheight = originalSprite.texture.height,
                spriteRectX = (int)originalSprite.rect.x,
                spriteRectY = (int)originalSprite.rect.y,
                spriteRectWidth = (int)originalSprite.rect.width,
                spriteRectHeight = (int)originalSprite.rect.height,
                spriteWidth = targetSprite.texture.width,
                PADDING = VirtualTextureManager.PADDING
            };
            // Uses the same per-pixel scheduling as the RGBA32 case. This job widens each 3-byte
            // source pixel to 4 atlas bytes.
            var handle = job.Schedule(((int)originalSprite.rect.height + 2*PADDING) * ((int)originalSprite.rect.width + 2*PADDING), (int)originalSprite.rect.width + 2*PADDING);
            NeedApplyTextures[targetSprite.texture].Add(new ApplyTextureJob
            {
                jobHandler = handle,
                onComplete = onInsertComplete
            });
        }

        // The sprite is returned before its pixels are copied. It shows the copied image only
        // after the next UpdateAtlas, which is also when onInsertComplete fires.
        return targetSprite;
    }

    /// <summary>
    /// Defers freeing a packed sprite until the next UpdateAtlas. If the sprite is already queued,
    /// the first callback is kept and this one is ignored.
    /// </summary>
    public static void RecycleNode(Sprite node, Action onRelease)
    {
        if (!NeedReleaseSprites.ContainsKey(node))
        {
            NeedReleaseSprites[node] = onRelease;
        }
    }

    /// <summary>
    /// Withdraws a queued release. It does nothing if the sprite was never queued or UpdateAtlas
    /// has already processed it.
    /// </summary>
    public static void CancelRecycleNode(Sprite node)
    {
        if (NeedReleaseSprites.ContainsKey(node))
        {
            NeedReleaseSprites.Remove(node);
        }
    }

    /// <summary>
    /// Frees the leaves holding the sprite in whichever layouts still index it and runs the
    /// callback. When the atlas count reaches zero, it destroys that atlas and drops its root.
    /// </summary>
    private static void DoRecycleNode(Sprite node, Action onRelease)
    {
        // This flag keeps the atlas count from dropping twice when both layouts still map this
        // sprite.
        bool decreaseRefCnt = false;
        Texture2D releasedTexture = null;
        if (Sprite2Node_Pattern1.ContainsKey(node))
        {
            var theNode = Sprite2Node_Pattern1[node];
            theNode.SetIdle();
            Sprite2Node_Pattern1.Remove(node);
            if (!decreaseRefCnt)
            {
                TextureAtlasRef[theNode.Atlas]--;
                releasedTexture = theNode.Atlas;
                decreaseRefCnt = true;
            }
        }
        if (Sprite2Node_Pattern2.ContainsKey(node))
        {
            var theNode = Sprite2Node_Pattern2[node];
            theNode.SetIdle();
            Sprite2Node_Pattern2.Remove(node);
            if (!decreaseRefCnt)
            {
                TextureAtlasRef[theNode.Atlas]--;
                releasedTexture = theNode.Atlas;
                decreaseRefCnt = true;
            }
        }
        // The callback runs before a possibly emptied atlas is destroyed.
        onRelease?.Invoke();
        if (TextureAtlasRef[releasedTexture] == 0)
        {
            // The atlas is also removed from the count map and from Roots, so no later Insert
            // searches it.
            GameObject.Destroy(releasedTexture);
            TextureAtlasRef.Remove(releasedTexture);

            foreach (var root in Roots)
            {
                if (root.Atlas == releasedTexture)
                {
                    // Breaking right after the removal means enumeration never continues over the
                    // changed list.
                    Roots.Remove(root);

                    break;
                }
            }
        }
    }

    /// <summary>
    /// For each atlas with pending copies, this waits for every job and invokes its callback. It
    /// then uploads the pixels once with Apply(false), which leaves mipmaps alone. Callbacks
    /// therefore run before their atlas is uploaded. Queued releases are processed afterwards, so
    /// copies pending at that point finish before any release in the same call.
    /// </summary>
    public static void UpdateAtlas(ScriptableRenderContext context, Camera[] camera)
    {
        foreach(var applyEntry  in NeedApplyTextures)
        {
            foreach( var job in applyEntry.Value)
            {
                job.jobHandler.Complete();
                job.onComplete?.Invoke();
            }
            applyEntry.Key.Apply(false);
        }
        // Every list has been completed, so the jobs are dropped and the next frame starts empty.
        NeedApplyTextures.Clear();

        foreach(var releaseEntry in NeedReleaseSprites)
        {
            DoRecycleNode(releaseEntry.Key, releaseEntry.Value);
        }
        // A sprite queued again after this point waits for the next call.
        NeedReleaseSprites.Clear();
    }

    /// <summary>
    /// 销毁虚拟纹理管理器。
    /// </summary>
    private static void Destroy()
    {
        // Unhooked first so UpdateAtlas cannot run against cleared state; pending copy jobs are
        // waited for, so none still writes into an atlas destroyed below, and their callbacks are
        // dropped.
        RenderPipelineManager.beginFrameRendering -= UpdateAtlas;
        NeedReleaseSprites.Clear();
        foreach (var applyEntry in NeedApplyTextures)
        {
            foreach (var job in applyEntry.Value)
            {
                job.jobHandler.Complete();
            }
        }
        NeedApplyTextures.Clear();
        // Every atlas still tracked is destroyed, whatever its count.
        foreach (var atlas in TextureAtlasRef.Keys)
        {
            GameObject.Destroy(atlas);
        }
        TextureAtlasRef.Clear();
        Roots.Clear();
    }

    #region Helper Method
    /// <summary>
    /// Depth-first walk that appends to FreeNodes every idle leaf of at least width×height. A
    /// subtree whose own area is too small is skipped whole, because no leaf inside it can be
    /// larger. Where a node has first-layout children, only that layout is walked. The second
    /// layout is walked only when the first is null.
    /// </summary>
    private static void FindAvaliableLeafNode(BinNode node, int width, int height)
    {
        if (node.BinArea.width < width || node.BinArea.height < height)
        {
            return;
        }
        if (node.IsIdleLeaf)
        {
            // An idle leaf has no children, so the walk stops here.
            FreeNodes.Add(node);

            return;
        }
        if(node.Children_Pattern1 != null )
        {
            if( node.Children_Pattern1[0] != null )
            {
                FindAvaliableLeafNode(node.Children_Pattern1[0], width, height);
            }

            if( node.Children_Pattern1[1] != null )
            {
                FindAvaliableLeafNode(node.Children_Pattern1[1], width, height);
            }  
        }
        else if ( node.Children_Pattern2 != null)
        {
            if (node.Children_Pattern2[0] != null)
            {
                FindAvaliableLeafNode(node.Children_Pattern2[0], width, height);
            }

            if (node.Children_Pattern2[1] != null)
            {
                FindAvaliableLeafNode(node.Children_Pattern2[1], width, height);
            }
        }
    }

    /// <summary>
    /// Depth-first walk that appends every leaf holding a sprite to UsedNodes, with the same layout
    /// preference as FindAvaliableLeafNode.
    /// </summary>
    private static void FindUsedNode(BinNode node)
    {
        if (node.IsSpriteLeaf)
        {
            UsedNodes.Add(node);

            return;
        }
        if (node.Children_Pattern1 != null)
        {
            if (node.Children_Pattern1[0] != null)
            {
                FindUsedNode(node.Children_Pattern1[0]);
            }

            if (node.Children_Pattern1[1] != null)
            {
                FindUsedNode(node.Children_Pattern1[1]);
            }
        }
        else if (node.Children_Pattern2 != null)
        {
            if (node.Children_Pattern2[0] != null)
            {
                FindUsedNode(node.Children_Pattern2[0]);
            }

            if (node.Children_Pattern2[1] != null)
            {
                FindUsedNode(node.Children_Pattern2[1]);
            }
        }
    }

    /// <summary>
    /// Clears the shared FreeNodes list, gathers candidate leaves under root, then picks one by the
    /// given heuristic. Returns null when nothing fits.
    /// </summary>
    private static BinNode FindBestBinNode(BinNode root, int width, int height, FreeRectChoiceHeuristic method)
    {
        FreeNodes.Clear();
        
        FindAvaliableLeafNode(root, width, height);
        if (FreeNodes.Count == 0)
        {
            return null;
        }

        BinNode binNode = null;
        switch (method)
        {
            case FreeRectChoiceHeuristic.RectBestShortSideFit:
                binNode = FindPositionForNewNodeBestShortSideFit(width, height, FreeNodes);
                break;
            case FreeRectChoiceHeuristic.RectBottomLeftRule:
                binNode = FindPositionForNewNodeBottomLeft(width, height, FreeNodes);
                break;
        }
        return binNode;
    }


    /// <summary>
    /// Keeps the fitting node whose top edge (y + height) would be lowest, breaking ties by the
    /// smallest x. For a height of 20, nodes at y 0 and y 10 give 20 and 30, so the first wins.
    /// </summary>
    private static BinNode FindPositionForNewNodeBottomLeft(int width, int height, List<BinNode> freeNodes)
    {
        int bestX = int.MaxValue;
        int bestY = int.MaxValue;
        BinNode node = null;

        for (int i = 0; i < freeNodes.Count; i++)
        {
            if (freeNodes[i].BinArea.width >= width && freeNodes[i].BinArea.height >= height)
            {
                int topSideY = (int)freeNodes[i].BinArea.y + height;
                if (topSideY < bestY || (topSideY == bestY && freeNodes[i].BinArea.x < bestX))
                {
                    node = freeNodes[i];
                    bestY = topSideY;
                    bestX = (int)freeNodes[i].BinArea.x;
                }
            }
        }
        return node;
    }

    /// <summary>
    /// Scores each fitting node by the smaller and larger of its leftover width and height. It
    /// keeps the smallest short leftover, then the smallest long one. For a 40×45 request, a 100×50
    /// node leaves 60 and 5 (short 5) and a 50×60 node leaves 10 and 15 (short 10), so the 100×50
    /// node wins.
    /// </summary>
    private static BinNode FindPositionForNewNodeBestShortSideFit(int width, int height, List<BinNode> freeNodes)
    {
        BinNode node = null;

        int bestShortSideFit = int.MaxValue;
        int bestLongSideFit = int.MaxValue;

        for (int i = 0; i < freeNodes.Count; i++)
        {
            if (freeNodes[i].BinArea.width >= width && freeNodes[i].BinArea.height >= height)
            {
                int leftoverHoriz = Mathf.Abs((int)freeNodes[i].BinArea.width - width);
                int leftoverVert = Mathf.Abs((int)freeNodes[i].BinArea.height - height);
                int shortSideFit = Mathf.Min(leftoverHoriz, leftoverVert);
                int longSideFit = Mathf.Max(leftoverHoriz, leftoverVert);
                if (shortSideFit < bestShortSideFit || (shortSideFit == bestShortSideFit && longSideFit < bestLongSideFit))
                {
                    node = freeNodes[i];
                    bestShortSideFit = shortSideFit;
                    bestLongSideFit = longSideFit;
                }
            }
        }
        return node;
    }
    #endregion
    public enum FreeRectChoiceHeuristic
    {
        RectBestShortSideFit,
        RectBestLongSideFit,
        RectBestAreaFit,
        RectBottomLeftRule,
        RectContactPointRule
    }

    /// <summary>
    /// A rectangle of an atlas in the split tree. An idle leaf is free space and a leaf with
    /// TexArea holds a sprite. An inner node can keep both alternative splits drawn below until a
    /// later insert commits it to one of them.
    /// </summary>
    private class BinNode
    {
        /// <summary>
        /// Leftover strips narrower or shorter than this get no node, so that space is never
        /// offered to later inserts.
        /// </summary>
        private const int MIN_SPACE_SIZE = 8;

        /// <summary>
        /// The texture this node's area belongs to. It is passed on to every node split from it.
        /// </summary>
        public Texture2D Atlas;

        /// <summary>
        /// The node's pixel rectangle within the atlas. Remainders split from it sit at larger x or
        /// y.
        /// </summary>
        public Rect BinArea;

        /// <summary>
        /// The packed sprite occupying this leaf. A non-null value marks the leaf as used.
        /// </summary>
        public Sprite TexArea;

        // Pattern 1
        public BinNode[] Children_Pattern1 = null;
        /*
         * 1、先从当前分割矩形的height进行分割，得到Before1 0 和After1 1
         * 2、再从using矩形的width进行分割，得到Before1-0-0 0-0 Before1 0-1
         * 3、分割剩下的余量Before1 1
         *          ------      ------                 			----------------------      -------
                    |   +   |     |    |        =>        |  |             |           |      |      |
                    |_______|     |____|                    |  |  〔0-0-0〕   〔0-0-1〕    |      |
                    |    |  |     |    |        =>        |  |_(1-0-------------------)|  0   |
                    |____|__|   =                           |__|_(----------------------)|  1   |
                                                               |  (          0         )|      |
             */
        // Pattern 2
        public BinNode[] Children_Pattern2 = null;
        /*
         *  1、先从当前分割矩形的width进行分割，得到Before1 0 和After 1
         *  2、再从using矩形的height进行分割，得到 Before1-0-0 0-0 Before 0-1
         *  3、分割剩下的余量Before 1
         *          ------      ------                 			----------------------      -------
                    |   +   |     |    |        =>        |------|---------------------|      |
                    |_______|     |____|                    |            |        |      |      |
                    |    |  |     |    |        =>        | 〔0-0-0〕 |  0-0-1 |1-0   |  1   |
                    |____|__|    =                          |__________|________|______|      |
                                                               |         0          |         |
         */
        public BinNode SplitFromBin;

        /// <summary>
        /// Set on the node Insert was called on, to the sprite placed there. It is read when a
        /// descendant is split, so that the sprite's entry for the discarded layout can be removed.
        /// </summary>
        public Sprite SpliteSprite;

        // 二叉树结构
        public BinNode Parent;

        // 当前splite形式
        public int Pattern;

        /// <summary>
        /// A node whose layouts were both dropped becomes a leaf again.
        /// </summary>
        public bool IsLeaf
        {
            get { return Children_Pattern1 == null && Children_Pattern2 == null; }
        }

        public bool IsSpriteLeaf
        {
            get { return IsLeaf && TexArea != null; }
        }

        public bool IsIdleLeaf
        {
            get { return IsLeaf && TexArea == null; }
        }

        public BinNode(Texture2D atlas, Rect binArea)
        {
            Atlas = atlas;
            BinArea = binArea;
        }

        /// <summary>
        /// Splits this leaf around a region of the sprite's size plus PADDING at its corner,
        /// building both layouts at once, and returns that region. Layout 1 cuts a full-width strip
        /// as tall as the region, splits it into the region and the part to its right, and leaves
        /// the area above. Layout 2 cuts a full-height column as wide as the region, splits it into
        /// the region and the part above, and leaves the area to its right.
        /// </summary>
        public Rect Insert(Sprite originSprite, out BinNode node1, out BinNode node2)
        {
            var insertWidth = (int)originSprite.rect.width + 2 * VirtualTextureManager.PADDING;
            var insertHeight = (int)originSprite.rect.height + 2 * VirtualTextureManager.PADDING;
            if (!IsLeaf)
            {
                throw new Exception("Illegal Insert: Try to insert into non-leaf node");
            }
            if (BinArea.width < insertWidth || BinArea.height < insertHeight)
            {
                throw new Exception("Illegal Insert: Try to insert size larger than bin size");
            }
            // Example for a 100×100 bin and a 30×20 sprite (32×22 padded). Layout 1 gives the
            // strip (0, 0, 100, 22) holding the region and (32, 0, 68, 22), plus (0, 22, 100, 78)
            // above. Layout 2 gives the column (0, 0, 32, 100) holding the region and (0, 22, 32,
            // 78), plus (32, 0, 68, 100) to the right.
            Children_Pattern1 = new BinNode[2];
            Children_Pattern1[0] = new BinNode(Atlas, new Rect(BinArea.x, BinArea.y, BinArea.width, insertHeight));
            Children_Pattern1[0].Parent = this;
            Children_Pattern1[0].Pattern = 1;
            Children_Pattern1[0].SplitFromBin = this;

            Children_Pattern1[0].Children_Pattern1 = new BinNode[2];
            Children_Pattern1[0].Children_Pattern1[0] = new BinNode(Atlas, new Rect(BinArea.x, BinArea.y, insertWidth, insertHeight));
            Children_Pattern1[0].Children_Pattern1[0].Parent = Children_Pattern1[0];
            Children_Pattern1[0].Children_Pattern1[0].Pattern = 1;
            Children_Pattern1[0].Children_Pattern1[0].SplitFromBin = this;
            // node1 is layout 1's region leaf. Like every node created here, its SplitFromBin is
            // this node.
            node1 = Children_Pattern1[0].Children_Pattern1[0];

            // A remainder below MIN_SPACE_SIZE leaves its child slot null.
            if (BinArea.width - insertWidth >= MIN_SPACE_SIZE)
            {
                Children_Pattern1[0].Children_Pattern1[1] = new BinNode(Atlas, new Rect(BinArea.x + insertWidth, BinArea.y, BinArea.width - insertWidth, insertHeight));
                Children_Pattern1[0].Children_Pattern1[1].Parent = Children_Pattern1[0];
                Children_Pattern1[0].Children_Pattern1[1].Pattern = 1;
                Children_Pattern1[0].Children_Pattern1[1].SplitFromBin = this;
            }
            if (BinArea.height - insertHeight >= MIN_SPACE_SIZE)
            {
                Children_Pattern1[1] = new BinNode(Atlas, new Rect(BinArea.x, BinArea.y + insertHeight, BinArea.width, BinArea.height - insertHeight));
                Children_Pattern1[1].Parent = this;
                Children_Pattern1[1].Pattern = 1;
                Children_Pattern1[1].SplitFromBin = this;
            }

            Children_Pattern2 = new BinNode[2];
            Children_Pattern2[0] = new BinNode(Atlas, new Rect(BinArea.x, BinArea.y, insertWidth, BinArea.height));
            Children_Pattern2[0].Parent = this;
            Children_Pattern2[0].Pattern = 2;
            Children_Pattern2[0].SplitFromBin = this;

            Children_Pattern2[0].Children_Pattern1 = new BinNode[2];
            Children_Pattern2[0].Children_Pattern1[0] = new BinNode(Atlas, new Rect(BinArea.x, BinArea.y, insertWidth, insertHeight));
            Children_Pattern2[0].Children_Pattern1[0].Parent = Children_Pattern2[0];
            Children_Pattern2[0].Children_Pattern1[0].Pattern = 2;
            Children_Pattern2[0].Children_Pattern1[0].SplitFromBin = this;
            node2 = Children_Pattern2[0].Children_Pattern1[0];

            if (BinArea.height - insertHeight >= MIN_SPACE_SIZE)
            {
                Children_Pattern2[0].Children_Pattern1[1] = new BinNode(Atlas, new Rect(BinArea.x, BinArea.y + insertHeight, insertWidth, BinArea.height - insertHeight));
                Children_Pattern2[0].Children_Pattern1[1].Parent = Children_Pattern2[0];
                Children_Pattern2[0].Children_Pattern1[1].Pattern = 2;
                Children_Pattern2[0].Children_Pattern1[1].SplitFromBin = this;
            }

            if (BinArea.width - insertWidth >= MIN_SPACE_SIZE)
            {
                Children_Pattern2[1] = new BinNode(Atlas, new Rect(BinArea.x + insertWidth, BinArea.y, BinArea.width - insertWidth, BinArea.height));
                Children_Pattern2[1].Parent = this;
                Children_Pattern2[1].Pattern = 2;
                Children_Pattern2[1].SplitFromBin = this;
            }

            // 保存了TexArea的链接，需要抹去
            if (SplitFromBin != null && SplitFromBin.Children_Pattern1 != null && SplitFromBin.Children_Pattern2 != null)
            {
                // This leaf came from an earlier split of SplitFromBin, and that bin still keeps
                // both layouts. Inserting here commits the bin to this leaf's layout, so the other
                // layout's children are dropped and the earlier sprite's map entry for that layout
                // is removed.
                var spriteOld = SplitFromBin.SpliteSprite;
                SplitFromBin.SpliteSprite = null;
                if(Pattern == 1)
                {
                    if(VirtualTextureManager.Sprite2Node_Pattern2.ContainsKey(spriteOld))
                    {
                        VirtualTextureManager.Sprite2Node_Pattern2.Remove(spriteOld);
                    }
                    SplitFromBin.Children_Pattern2 = null;
                }
                else if(Pattern == 2)
                {
                    if (VirtualTextureManager.Sprite2Node_Pattern1.ContainsKey(spriteOld))
                    {
                        VirtualTextureManager.Sprite2Node_Pattern1.Remove(spriteOld);
                    }
                    SplitFromBin.Children_Pattern1 = null;
                }
            }

            // The region sits at the leaf's corner and includes the padding.
            return new Rect(BinArea.x, BinArea.y, insertWidth, insertHeight);
        }

        /// <summary>
        /// Frees a leaf that holds a sprite and collapses the tree upward. Throws if this node is
        /// not such a leaf.
        /// </summary>
        public void SetIdle()
        {
            if (!IsSpriteLeaf)
            {
                throw new Exception("SetIdle on Non-SpriteLeaf");
            }
            TexArea = null;

            _SetIdle();
        }

        /// <summary>
        /// Makes this node an idle leaf by dropping both layouts. If every existing child of the
        /// parent, in both layouts, is now an idle leaf, it repeats on the parent, so a fully freed
        /// area merges back into one free rectangle up the chain.
        /// </summary>
        private void _SetIdle()
        {
            Children_Pattern1 = null;
            Children_Pattern2 = null;
            if (Parent != null)
            {

                // A null layout or a null child slot counts as free.
                bool shouldRecycleParentPattern1 = true;
                if (Parent.Children_Pattern1 != null)
                {
                    if (Parent.Children_Pattern1[0] != null && !Parent.Children_Pattern1[0].IsIdleLeaf)
                    {
                        shouldRecycleParentPattern1 = false;
                    }
                    if (Parent.Children_Pattern1[1] != null && !Parent.Children_Pattern1[1].IsIdleLeaf)
                    {
                        shouldRecycleParentPattern1 = false;
                    }
                }

                bool shouldRecycleParentPattern2 = true;
                if (Parent.Children_Pattern2 != null)
                {
                    if (Parent.Children_Pattern2[0] != null && !Parent.Children_Pattern2[0].IsIdleLeaf)
                    {
                        shouldRecycleParentPattern2 = false;
                    }
                    if (Parent.Children_Pattern2[1] != null && !Parent.Children_Pattern2[1].IsIdleLeaf)
                    {
                        shouldRecycleParentPattern2 = false;
                    }
                }

                if (shouldRecycleParentPattern1 && shouldRecycleParentPattern2)
                {
                    Parent._SetIdle();
                }
            }
        }
    }

    /// <summary>
    /// Per-pixel copy of a sprite's rect from a 4-byte-per-pixel source into its padded atlas
    /// region, repeating the edge pixels into the padding.
    /// </summary>
    [BurstCompile]
    struct CopyTextureRGBA : IJobParallelFor
    {
        [ReadOnly]
        public int PADDING;
        [ReadOnly]
        public NativeArray<byte> originalSprite;
        /// <summary>
        /// Lifting the safety restriction lets several copy jobs writing into the same atlas array
        /// be scheduled with no dependency between them. Each job writes only its own leaf's
        /// region.
        /// </summary>
        [NativeDisableContainerSafetyRestriction]
        [WriteOnly]
        public NativeArray<byte> sprite;
        /// <summary>
        /// spriteX and spriteY give the corner of the padded region in the atlas.
        /// </summary>
        [ReadOnly]
        public int spriteX;
        [ReadOnly]
        public int spriteY;

        /// <summary>
        /// The atlas width in pixels, used as the row stride for sprite.
        /// </summary>
        [ReadOnly]
        public int spriteWidth;
        /// <summary>
        /// The source texture's width in pixels, used as its row stride.
        /// </summary>
        [ReadOnly]
        public int originalTextureWidth;
        [ReadOnly]
        public int originalTextureheight;
        // The sprite's rect in its texture: only that part is copied.
        [ReadOnly]
        public int spriteRectX, spriteRectY, spriteRectWidth, spriteRectHeight;

        /// <summary>
        /// Maps the flat index to a pixel of the padded region, then copies into it the source
        /// pixel clamped to the sprite rect. With PADDING 1 and a 30-wide sprite (rows of 32),
        /// index 0 is (0, 0) and reads rect offset (0, 0), index 33 is (1, 1) and also reads (0,
        /// 0), and index 63 is (31, 1) and reads (29, 0).
        /// </summary>
        public void Execute(int index)
        {
            int evenPaddedX = index % (spriteRectWidth + 2*PADDING);
            int evenPaddedY = index / (spriteRectWidth + 2*PADDING);

            int spriteIndexX = spriteX + evenPaddedX;
            int spriteIndexY = spriteY + evenPaddedY;
            // Four bytes per atlas pixel, row-major.
            int spriteIndex = (spriteIndexX + spriteIndexY * spriteWidth) * 4;

            evenPaddedX = spriteRectX + math.clamp(evenPaddedX - PADDING, 0, spriteRectWidth - 1);
            evenPaddedY = spriteRectY + math.clamp(evenPaddedY - PADDING, 0, spriteRectHeight - 1);

            int originalSpriteIndex = (evenPaddedX + evenPaddedY * originalTextureWidth) * 4;
            sprite[spriteIndex] = originalSprite[originalSpriteIndex];
            sprite[spriteIndex + 1] = originalSprite[originalSpriteIndex + 1];
            sprite[spriteIndex + 2] = originalSprite[originalSpriteIndex + 2];
            sprite[spriteIndex + 3] = originalSprite[originalSpriteIndex + 3];
        }
    }

    /// <summary>
    /// The same copy for a 3-byte-per-pixel source. The fourth atlas byte is set to 255, so the
    /// copied pixels are opaque.
    /// </summary>
    [BurstCompile]
    struct CopyTextureRGB : IJobParallelFor
    {
        [ReadOnly]
        public int PADDING;
        [ReadOnly]
        public NativeArray<byte> originalSprite;
        [WriteOnly]
        [NativeDisableContainerSafetyRestriction]
        public NativeArray<byte> sprite;
        [ReadOnly]
        public int spriteX;
        [ReadOnly]
        public int spriteY;


        [ReadOnly]
        public int originalTextureWidth;
        [ReadOnly]
        public int originalTextureheight;
        // The sprite's rect in its texture: only that part is copied.
        [ReadOnly]
        public int spriteRectX, spriteRectY, spriteRectWidth, spriteRectHeight;
        [ReadOnly]
        public int spriteWidth;

        public void Execute(int index)
        {
            int evenPaddedX = index % (spriteRectWidth + 2*PADDING);
            int evenPaddedY = index / (spriteRectWidth + 2*PADDING);

            int spriteIndexX = spriteX + evenPaddedX;
            int spriteIndexY = spriteY + evenPaddedY;
            int spriteIndex = (spriteIndexX + spriteIndexY * spriteWidth) * 4;

            evenPaddedX = spriteRectX + math.clamp(evenPaddedX - PADDING, 0, spriteRectWidth - 1);
            evenPaddedY = spriteRectY + math.clamp(evenPaddedY - PADDING, 0, spriteRectHeight - 1);

            // The source stride is 3 bytes per pixel, while the atlas index above keeps 4.
            int originalSpriteIndex = (evenPaddedX + evenPaddedY * originalTextureWidth) * 3;
            sprite[spriteIndex] = originalSprite[originalSpriteIndex];
            sprite[spriteIndex + 1] = originalSprite[originalSpriteIndex + 1];
            sprite[spriteIndex + 2] = originalSprite[originalSpriteIndex + 2];
            sprite[spriteIndex + 3] = 255;
            
        }
    }

    /// <summary>
    /// Pairs a scheduled copy with the callback that UpdateAtlas runs after completing it.
    /// </summary>
    struct ApplyTextureJob
    {
        public JobHandle jobHandler;
        public System.Action onComplete;
    }
}
