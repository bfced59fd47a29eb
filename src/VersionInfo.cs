/*
 * Holds version numbers, a URL config string and online version data as mutable static fields
 * shared across the program, starting from built-in defaults.
 */
using UnityEngine;
using LitJson;
using LuaInterface;
using DG.Tweening;

public class VersionInfo
{
    
    public static int cppVersion = 27;

    public static int coreVersion = 1;
    
    public static int buildVersion = 1;

    public static int bundleVersion = 1;

    public static int resVersion = 1;

    public static string urlConfigStr;

    public static string onlineVersionInfo;
    public static int localPatchVer = 0;
    public static int onlinePatchVer = 0;
    public static int dataVer = 0;
}
