using System.Globalization;
using com.lantevan.mmbillingunity;
using UnityEngine;
using Xunit;

public class JobTests
{
    // AndroidUtil and PlatformUtil read the device once, in their static constructors.
    static JobTests()
    {
        AndroidDevice.SdkLevel = 23;
        AndroidDevice.PackageName = "com.example.tests";
        AndroidDevice.InstalledPackages.Add("com.example.installed");
    }

    [Fact]
    public void OsVersionIsTheDevicesSdkLevel()
    {
        Assert.Equal(23, AndroidUtil.OsVersion);
    }

    [Fact]
    public void IsInstalledTellsInstalledFromMissing()
    {
        Assert.True(AndroidUtil.IsInstalled("com.example.installed"));
        Assert.False(AndroidUtil.IsInstalled("com.example.missing"));
    }

    [Fact]
    public void PlatformUtilReadsPackageCountryAndLanguage()
    {
        // Set before PlatformUtil is first read, which only this test does. The culture fr-CA
        // gives the region CA, and the UI culture's top parent fr has the English name French,
        // which matches SystemLanguage.French.
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("fr-CA");
        Assert.Equal(("com.example.tests", "CA", "French"),
            (PlatformUtil.packageName, PlatformUtil.country, PlatformUtil.language));
    }

    [Fact]
    public void ActivityFunctionsAreCalled()
    {
        ThirdPartUtil.ShowGiftDialog();
        ThirdPartUtil.MMBillingOrder("30000001");
        Assert.Equal(new[] { "showGiftDialog()", "order(30000001)" }, AndroidDevice.Calls[^2..]);
        Assert.Equal("com.example.tests", AndroidUtil.CallFunctionInActivity<string>("getPackageName"));
    }

    [Fact]
    public void GoogleAnalyticsEventReachesTheDevice()
    {
        ThirdPartUtil.GoogleAnalyticsEvent("shop", "buy", "coins", 5L);
        Assert.Equal("GoogleAnalyticsUtil.Event(shop, buy, coins, 5)", AndroidDevice.Calls[^1]);
    }

    [Fact]
    public void MMBillingInitAndOrderReachBilling()
    {
        MMBilling.Init("app", "key");
        MMBilling.Order("30000002", 6f, 60f);
        // The floats print without decimals when joined, so 6f and 60f appear as 6 and 60.
        Assert.Equal(new[] { "MMBilling.init(app, key)", "MMBilling.order(30000002, 6, 60)" }, AndroidDevice.Calls[^2..]);
    }

    [Fact]
    public void CheckPayDeliversAPaymentOnceAndNothingWhileUnpaid()
    {
        MMPayItem paid = null;
        MMBilling.CheckPay(item => paid = item);
        Assert.Null(paid);
        // Writes the stub's cache directly. The third CheckPay, which expects null, shows that a
        // delivered payment is consumed; this also keeps the static field from leaking into other
        // tests.
        DataCache.lastPayItem = new PayItem { payCode = "30000003", get = 100f, cost = 10f };
        MMBilling.CheckPay(item => paid = item);
        Assert.Equal(("30000003", 100f, 10f), (paid.payCode, paid.get, paid.cost));
        paid = null;
        MMBilling.CheckPay(item => paid = item);
        Assert.Null(paid);
    }

    private class GameScript : MonoBehaviour
    {
        public int paid;

        private void OnPaid()
        {
            paid++;
        }
    }

    [Fact]
    public void ReceiverHandsANativeMessageOnToTheGameObjectsScripts()
    {
        var gameObject = new GameObject("Receiver");
        gameObject.AddComponent<MMMessageReceiver>();
        var script = gameObject.AddComponent<GameScript>();
        // GameScript has no AndroidMsgReceiver method, so the stub's SendMessage skips it; paid
        // reaches 1 only if the receiver passes OnPaid on exactly once.
        gameObject.SendMessage("AndroidMsgReceiver", "OnPaid");
        Assert.Equal(("AndroidMessageReceiver", 1), (gameObject.name, script.paid));
    }
}
