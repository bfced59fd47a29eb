namespace LuaFramework
{
    // The framework's constants class that LuaBinder registers for Lua; no file of the project names a member of it.
    public static class AppConst
    {
    }
}
