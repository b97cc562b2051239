/*
 * Static bridge from C# to Java helpers through Unity's AndroidJavaClass. It reads the OS version
 * once, when the class is first used, and forwards method calls by name to the current activity
 * object. It also asks a Java helper whether a package is installed. Every call opens its Java
 * class and object handles in using blocks and releases them right after the call, so nothing is
 * held across calls. Because only OsVersion is cached, each activity call looks up currentActivity
 * again and reaches whichever activity is current at that moment.
 */
using UnityEngine;


/// <summary>
///     this class is used to reference the functions in android native
///     call these function will result in android activity functions invocation.
///     call these function in the current sence to make sure the result be correct.
/// </summary>
public static class AndroidUtil
{
    static AndroidUtil()
    {
        // This default is assigned first; initSystemInfo then overwrites it with the value the
        // Java helper returns.
        OsVersion = 10;
        initSystemInfo();
    }

    private static void initSystemInfo()
    {
        using (
            var SystemInfoCls =
                new AndroidJavaClass("com.lantevan.unityandroid.systeminfo.SystemInfo"))
        {
            OsVersion = SystemInfoCls.CallStatic<int>("osVersion");
        }
    }
    /// <summary>
    /// This field is public and writable. The static constructor sets it before any member of the
    /// class is first used.
    /// </summary>
    public static int OsVersion;

	// inside android util ,activity is the Unity's Activity.
	public static void CallFunctionInActivity(string functionName)
	{
		using (var UnityAndroidCls = new AndroidJavaClass("com.lantevan.unityandroid.UnityAndroidActivity"))
		{
			using (var CurrentActivity = UnityAndroidCls.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				CurrentActivity.Call(functionName);
			}
		}
	}
	
	// inside android util ,activity is the Unity's Activity.
	public static void CallFunctionInActivity(string functionName, params object[] args)
	{
		using (var UnityAndroidCls = new AndroidJavaClass("com.lantevan.unityandroid.UnityAndroidActivity"))
		{
			using (var CurrentActivity = UnityAndroidCls.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				CurrentActivity.Call(functionName, args);
			}
		}
	}

	// inside android util ,activity is the Unity's Activity.
	public static T CallFunctionInActivity<T>(string functionName, params object[] args)
	{
		using (
			var UnityAndroidCls =
				new AndroidJavaClass("com.lantevan.unityandroid.UnityAndroidActivity"))
		{
			using (var CurrentActivity = UnityAndroidCls.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				return CurrentActivity.Call<T>(functionName, args);
			}
		}
	}
	
	public static bool IsInstalled(string packageName)
	{
		using (
			var SystemInfoCls =
				new AndroidJavaClass("com.lantevan.unityandroid.systeminfo.SystemInfo"))
		{
			return SystemInfoCls.CallStatic<bool>("isInstalled", packageName);
		}
	}
}
