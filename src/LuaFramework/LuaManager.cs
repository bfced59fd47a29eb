using LuaInterface;

namespace LuaFramework {
    /// <summary>
    /// Owns the Lua state. lua stays null until Awake opens it and again after DestroyLua.
    /// </summary>
    public class LuaManager : Manager {
        public LuaState lua;

        void Awake() {
            // The loader installs itself as the file reader before the state reads any script.
            new LuaLoader();
            lua = new LuaState();
            // The delegate tables are static and Register adds to them, so they are filled once
            // per process, not once per state.
            if (DelegateFactory.dict.Count == 0) {
                DelegateFactoryImpl.Register();
            }
            LuaBinder.Bind(lua);
        }

        public void DestroyLua() {
            if (lua != null) {
                lua.Dispose();
                lua = null;
            }
        }

        void OnDestroy() {
            DestroyLua();
        }
    }
}
