/*
 * Names that managers are registered and fetched by. LuaLoader passes Resource to
 * AppFacade.GetManager to reach the ResourceManager.
 */
namespace LuaFramework {
    public class ManagerName {
        public const string Lua = "LuaManager";
        public const string HotfixCSharp = "HotfixCSharp";
        public const string Game = "GameManager";
        public const string Sound = "SoundManager";
        public const string Network = "NetworkManager";
        public const string Resource = "ResourceManager";
        public const string Thread = "ThreadManager";
        /// <summary>
        /// The value's casing differs from the other names, so lookups should use this constant
        /// rather than a retyped string.
        /// </summary>
        public const string Version = "Versionmanager";
        public const string Event = "EventManager";
        public const string DownloadManager = "DownloadManager";
        public const string VirtualTextureManager = "VirtualTextureManager";
    }
}
