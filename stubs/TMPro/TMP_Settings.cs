// Stand-in for TextMesh Pro's TMP_Settings, the project-wide text settings asset. The loaded asset is
// the private static s_Instance (AppFacade.LoadTMPSetting sets it by reflection); the static getters
// read it and the static setters write it. No settings asset is packaged with the stand-in, so until
// one is set, instance is null and reading a setting fails as it does without the asset.
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable 0649 // the fields of the settings asset are filled when the asset is loaded

namespace TMPro
{
    public class TMP_FontAsset : ScriptableObject
    {
    }

    public class TMP_StyleSheet : ScriptableObject
    {
    }

    public class TMP_Settings : ScriptableObject
    {
        public class LineBreakingTable
        {
        }

        private static TMP_Settings s_Instance;

        string m_version;
        bool m_enableWordWrapping;
        bool m_enableKerning;
        bool m_enableExtraPadding;
        bool m_enableTintAllSprites;
        bool m_enableParseEscapeCharacters;
        bool m_EnableRaycastTarget;
        bool m_GetFontFeaturesAtRuntime;
        int m_missingGlyphCharacter;
        bool m_warningsDisabled;
        TMP_FontAsset m_defaultFontAsset;
        string m_defaultFontAssetPath;
        float m_defaultFontSize;
        float m_defaultAutoSizeMinRatio;
        float m_defaultAutoSizeMaxRatio;
        Vector2 m_defaultTextMeshProTextContainerSize;
        Vector2 m_defaultTextMeshProUITextContainerSize;
        bool m_autoSizeTextContainer;
        bool m_IsTextObjectScaleStatic;
        List<TMP_FontAsset> m_fallbackFontAssets;
        bool m_matchMaterialPreset;
        TMP_SpriteAsset m_defaultSpriteAsset;
        string m_defaultSpriteAssetPath;
        bool m_enableEmojiSupport;
        uint m_MissingCharacterSpriteUnicode;
        string m_defaultColorGradientPresetsPath;
        TMP_StyleSheet m_defaultStyleSheet;
        string m_StyleSheetsResourcePath;
        TextAsset m_leadingCharacters;
        TextAsset m_followingCharacters;
        LineBreakingTable m_linebreakingRules;
        bool m_UseModernHangulLineBreakingRules;

        public static TMP_Settings instance { get { return s_Instance; } }

        /// <summary>
        /// Loads nothing: it returns the instance that was set, or null. TextMesh Pro would instead
        /// load the settings asset from Resources when none is loaded.
        /// </summary>
        public static TMP_Settings LoadDefaultSettings() { return s_Instance; }

        public static TMP_Settings GetSettings() { return s_Instance; }

        public static TMP_FontAsset GetFontAsset() { return instance.m_defaultFontAsset; }

        public static TMP_SpriteAsset GetSpriteAsset() { return instance.m_defaultSpriteAsset; }

        public static TMP_StyleSheet GetStyleSheet() { return instance.m_defaultStyleSheet; }

        /// <summary>Makes the line-breaking table (empty: the stand-in lays out no text).</summary>
        public static void LoadLinebreakingRules()
        {
            // leadingCharacters and followingCharacters are never read, and with no instance this
            // throws NullReferenceException. TextMesh Pro returns early without an instance and
            // otherwise builds the table from those two text assets.
            instance.m_linebreakingRules = new LineBreakingTable();
        }

        public static string version { get { return instance.m_version; } }
        public static bool enableWordWrapping { get { return instance.m_enableWordWrapping; } }
        public static bool enableKerning { get { return instance.m_enableKerning; } }
        public static bool enableExtraPadding { get { return instance.m_enableExtraPadding; } }
        public static bool enableTintAllSprites { get { return instance.m_enableTintAllSprites; } }
        public static bool enableParseEscapeCharacters { get { return instance.m_enableParseEscapeCharacters; } }
        public static bool enableRaycastTarget { get { return instance.m_EnableRaycastTarget; } }
        public static bool getFontFeaturesAtRuntime { get { return instance.m_GetFontFeaturesAtRuntime; } }
        public static int missingGlyphCharacter { get { return instance.m_missingGlyphCharacter; } set { instance.m_missingGlyphCharacter = value; } }
        public static bool warningsDisabled { get { return instance.m_warningsDisabled; } }
        public static TMP_FontAsset defaultFontAsset { get { return instance.m_defaultFontAsset; } }
        public static string defaultFontAssetPath { get { return instance.m_defaultFontAssetPath; } }
        public static float defaultFontSize { get { return instance.m_defaultFontSize; } }
        public static float defaultTextAutoSizingMinRatio { get { return instance.m_defaultAutoSizeMinRatio; } }
        public static float defaultTextAutoSizingMaxRatio { get { return instance.m_defaultAutoSizeMaxRatio; } }
        public static Vector2 defaultTextMeshProTextContainerSize { get { return instance.m_defaultTextMeshProTextContainerSize; } }
        public static Vector2 defaultTextMeshProUITextContainerSize { get { return instance.m_defaultTextMeshProUITextContainerSize; } }
        public static bool autoSizeTextContainer { get { return instance.m_autoSizeTextContainer; } }
        public static bool isTextObjectScaleStatic { get { return instance.m_IsTextObjectScaleStatic; } set { instance.m_IsTextObjectScaleStatic = value; } }
        public static List<TMP_FontAsset> fallbackFontAssets { get { return instance.m_fallbackFontAssets; } }
        public static bool matchMaterialPreset { get { return instance.m_matchMaterialPreset; } }
        public static TMP_SpriteAsset defaultSpriteAsset { get { return instance.m_defaultSpriteAsset; } }
        public static string defaultSpriteAssetPath { get { return instance.m_defaultSpriteAssetPath; } }
        public static bool enableEmojiSupport { get { return instance.m_enableEmojiSupport; } set { instance.m_enableEmojiSupport = value; } }
        public static uint missingCharacterSpriteUnicode { get { return instance.m_MissingCharacterSpriteUnicode; } set { instance.m_MissingCharacterSpriteUnicode = value; } }
        public static string defaultColorGradientPresetsPath { get { return instance.m_defaultColorGradientPresetsPath; } }
        public static TMP_StyleSheet defaultStyleSheet { get { return instance.m_defaultStyleSheet; } }
        public static string styleSheetsResourcePath { get { return instance.m_StyleSheetsResourcePath; } }
        public static TextAsset leadingCharacters { get { return instance.m_leadingCharacters; } }
        public static TextAsset followingCharacters { get { return instance.m_followingCharacters; } }
        public static bool useModernHangulLineBreakingRules { get { return instance.m_UseModernHangulLineBreakingRules; } set { instance.m_UseModernHangulLineBreakingRules = value; } }

        public static LineBreakingTable linebreakingRules
        {
            get
            {
                if (instance.m_linebreakingRules == null)
                    LoadLinebreakingRules();
                return instance.m_linebreakingRules;
            }
        }
    }
}
