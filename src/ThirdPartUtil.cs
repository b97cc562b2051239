/*
 * Static wrappers that pass events and requests to Java. They either make static calls on a helper
 * class or call named methods on the current activity through AndroidUtil.
 */
using UnityEngine;

public class ThirdPartUtil{

    public static void GoogleAnalyticsEvent(string category, string action, string label, long value)
    {
		using (
		var GoogleAnalytics =
			new AndroidJavaClass("com.lantevan.unityandroid.GoogleAnalyticsUtil"))
		{
			// The C# long value is passed through as the call's fourth argument.
			GoogleAnalytics.CallStatic("Event", category, action, label, value);
		}
    }

    public static void ShowGiftDialog()
    {
		AndroidUtil.CallFunctionInActivity("showGiftDialog");
    }

    /// <summary>
    /// pay with samsung
    /// </summary>
    /// <param name="itemId"></param>
    public static void PaySamsung(string itemId)
    {
    }

    public static void ShowSwarm(string zone_code, string zone_value)
    {
	}

    public static void HiddenSwarm()
    {
    }
    
    public static void TalkingDataOnEnvent(string EVENT_ID, string EVENT_LABEL)
    {
    }
    
    public static void onChargeRequest(string iapId, double amount, string type, double virtualAmount, string paymentType)
    {
    }
    
    public static void onChargeSuccess()
    {
    }
    

    /// <summary>
    /// Calls the activity's order method with only the pay code, whereas MMBilling.Order calls a
    /// Java class and passes amounts too.
    /// </summary>
    public static void MMBillingOrder(string paycode)
    {
        AndroidUtil.CallFunctionInActivity("order", paycode);
    }

}
