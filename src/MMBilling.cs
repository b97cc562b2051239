/*
 * Drives a three-step payment flow against Java static classes. Init passes the app ID and key,
 * and Order starts a purchase with a pay code and two amounts. CheckPay polls a Java cache for the
 * last pay item, hands it to the caller and then confirms it.
 */
using UnityEngine;
using System;

public static class MMBilling 
{
    //第一步：初始化SDK
    public static void Init(string mmAppID, string mmAppKey)
    {
        using (var c = new AndroidJavaClass("com.lantevan.mmbillingunity.MMBilling"))
        {
            c.CallStatic("init", mmAppID,mmAppKey);
        }
    }
    
    //第二步：发起请求
    public static void Order(string payCode, float cost, float get)
    {
        using (var c = new AndroidJavaClass("com.lantevan.mmbillingunity.MMBilling"))
        {
            c.CallStatic("order", payCode, cost , get);
        }
    }
    
    //第三步：检查支付
    public static void CheckPay(Action<MMPayItem> action)
    {
        if(UnityEngine.Debug.isDebugBuild)
            UnityEngine.Debug.Log("CheckMMBillingPay");
        using (var c = new AndroidJavaClass("com.lantevan.mmbillingunity.DataCache"))
        {
            var payItemJavaObj = c.CallStatic<AndroidJavaObject>("getLastPayItem");
            if (payItemJavaObj != null)
            {
                var payCode = payItemJavaObj.Get<string>("payCode");
                // An empty pay code means there is nothing pending. confirmPay runs only after the
                // action returns, so an action that throws leaves the item unconfirmed.
                if (payCode == string.Empty)
                    return;
                action(new MMPayItem(payCode, payItemJavaObj.Get<float>("get"), payItemJavaObj.Get<float>("cost")));
                c.CallStatic("confirmPay");
            }
        }     
    }
}
