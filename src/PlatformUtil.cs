/*
 * Reads the package name and the default locale country from Java once, in the static constructor,
 * and serves them through read-only properties. The language value comes from Unity on each read.
 */
using UnityEngine;

public static class PlatformUtil
{
    public static string packageName
    {
        get
        {
            return _packageName;
        }
    }

    public static string country
    {
        get{
            return _country;
        }
    }

    public static string language
    {
        get
        {
            return Application.systemLanguage.ToString();
        }
    }

    private static string _packageName;
    private static string _country;

    static PlatformUtil()
    {
        _packageName = string.Empty;
        // These defaults are replaced by the Java results. A null from Java becomes an empty
        // string, so both properties return non-null values after construction.
        _country = "US";
        using (var UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (var CurrentActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
			{
                _packageName = CurrentActivity.Call<string>("getPackageName");
                if(_packageName == null) _packageName = string.Empty;
			}
		}
        using (var Locale = new AndroidJavaClass("java.util.Locale"))
        {
            using (var LocaleDefault = Locale.CallStatic<AndroidJavaObject>("getDefault"))
            {
                _country = LocaleDefault.Call<string>("getCountry");
                if(_country == null) _country = string.Empty;
            }
        }
    }

    /// <summary>
    /// Forwards the package name to AndroidUtil.IsInstalled, which asks the Java helper.
    /// </summary>
    public static bool isInstalled(string packageName)
    {
		return AndroidUtil.IsInstalled(packageName);
    }
}
