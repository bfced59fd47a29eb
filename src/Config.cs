/*
 * Holds the app's identity strings; packageName starts with configPackageName's value but both
 * static fields stay assignable.
 */
using UnityEngine;

public static class Config
{
    public const string companyName = "Lorratia";
    public const string productName = "Lemuria";
    public const string identifier = "com.lorratia.game.lemuria";
    public static string configPackageName = "com.lorratia.game.lemuria";
    public static string packageName = configPackageName;
}
