// Stand-in for the game's Android side: C# classes under the Java names, with the members src/ calls.
// AndroidDevice holds the device's facts and Calls, a line for each call that would show or send.
using System.Collections.Generic;
using System.Globalization;
using com.lantevan.unityandroid;

public static class AndroidDevice
{
    public static int SdkLevel = 19;
    public static string PackageName = "com.example.game";
    public static readonly List<string> InstalledPackages = new List<string>();
    public static readonly List<string> Calls = new List<string>();

    public static void Record(string call, params object[] args)
    {
        Calls.Add(call + "(" + string.Join(", ", args) + ")");
    }
}

namespace com.lantevan.unityandroid.systeminfo
{
    public static class SystemInfo
    {
        public static int osVersion()
        {
            return AndroidDevice.SdkLevel;
        }

        public static bool isInstalled(string packageName)
        {
            return AndroidDevice.InstalledPackages.Contains(packageName);
        }
    }
}

namespace com.lantevan.unityandroid
{
    public class UnityAndroidActivity
    {
        public static UnityAndroidActivity currentActivity = new UnityAndroidActivity();

        public string getPackageName()
        {
            return AndroidDevice.PackageName;
        }

        public void showGiftDialog()
        {
            AndroidDevice.Record("showGiftDialog");
        }

        public void order(string paycode)
        {
            AndroidDevice.Record("order", paycode);
        }
    }

    public static class GoogleAnalyticsUtil
    {
        public static void Event(string category, string action, string label, long value)
        {
            AndroidDevice.Record("GoogleAnalyticsUtil.Event", category, action, label, value);
        }
    }
}

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        public static UnityAndroidActivity currentActivity = UnityAndroidActivity.currentActivity;
    }
}

namespace java.util
{
    public class Locale
    {
        public static Locale getDefault()
        {
            return new Locale();
        }

        /// <summary>
        /// Reads the .NET current culture, not a Java default locale; a neutral or invariant
        /// culture gives an empty string, as Java's getCountry does for a locale with no country.
        /// </summary>
        public string getCountry()
        {
            var culture = CultureInfo.CurrentCulture;
            return culture.IsNeutralCulture || culture.Name == "" ? "" : new RegionInfo(culture.Name).TwoLetterISORegionName;
        }
    }
}

namespace com.lantevan.mmbillingunity
{
    // Billing answers unpaid: nothing here sets the pay item, only a test's own call does.
    public static class MMBilling
    {
        public static void init(string appId, string appKey)
        {
            AndroidDevice.Record("MMBilling.init", appId, appKey);
        }

        public static void order(string payCode, float cost, float get)
        {
            AndroidDevice.Record("MMBilling.order", payCode, cost, get);
        }
    }

    public class PayItem
    {
        public string payCode;
        public float get;
        public float cost;
    }

    public static class DataCache
    {
        public static PayItem lastPayItem;

        public static PayItem getLastPayItem()
        {
            return lastPayItem;
        }

        public static void confirmPay()
        {
            lastPayItem = null;
        }
    }
}
