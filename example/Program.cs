// Does the part of Unity, the device and the game's other scripts.
using System;
using UnityEngine;

// Added before the checks below, so IsInstalled reports true for this package and false for
// com.example.missing.
AndroidDevice.InstalledPackages.Add("com.example.installed");
var receiver = new GameObject("Receiver");
receiver.AddComponent<MMMessageReceiver>();
// Scripts get messages in the order they were added, so the receiver handles AndroidMsgReceiver
// first; GameScript has no such method and is skipped for it.
receiver.AddComponent<GameScript>();

Console.WriteLine("OsVersion: " + AndroidUtil.OsVersion);
foreach (var package in new[] { "com.example.installed", "com.example.missing" })
    Console.WriteLine("IsInstalled " + package + ": " + AndroidUtil.IsInstalled(package));
Console.WriteLine("packageName: " + PlatformUtil.packageName);
Console.WriteLine("country: " + PlatformUtil.country);
Console.WriteLine("language: " + PlatformUtil.language);
Console.WriteLine("getPackageName: " + AndroidUtil.CallFunctionInActivity<string>("getPackageName"));
ThirdPartUtil.ShowGiftDialog();
ThirdPartUtil.MMBillingOrder("30000001");
ThirdPartUtil.GoogleAnalyticsEvent("shop", "buy", "coins", 5);
MMBilling.Init("appId", "appKey");
MMBilling.Order("30000001", 6, 60);
// Nothing sets the billing cache's pay item here, so CheckPay in OnPayResult finds no payment and
// the unpaid text is printed.
receiver.SendMessage("AndroidMsgReceiver", "OnPayResult");
Console.WriteLine("Device calls:");
foreach (var call in AndroidDevice.Calls)
    Console.WriteLine("  " + call);

class GameScript : MonoBehaviour
{
    private void OnPayResult()
    {
        var delivered = "nothing (unpaid)";
        MMBilling.CheckPay(item => delivered = item.payCode + " get " + item.get + " cost " + item.cost);
        Console.WriteLine("CheckPay delivered: " + delivered);
    }
}
