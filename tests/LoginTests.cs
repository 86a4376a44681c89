using UnityEngine;
using Xunit;

public class LoginTests
{
    [Fact]
    public void DeviceStartSetsInstanceAndKeepsUnitysIdOffAndroid()
    {
        SystemInfo.deviceUniqueIdentifier = "device-of-the-test";
        GameObject device = new GameObject("Device");
        deviceAndroid script = device.AddComponent<deviceAndroid>();

        device.SendMessage("Start");

        Assert.Same(script, deviceAndroid.Instance);
        // Application.platform is fixed to LinuxPlayer here, so the id has to be the one set on
        // SystemInfo above.
        Assert.Equal("device-of-the-test", script.imei);
    }

    [Fact]
    public void StartLogsInAndKeepsWhatTheServiceSent()
    {
        DataLoader loader = Scene.Login("login-device");
        GameServer.Player player = Scene.server.players["login-device"];

        Assert.Equal(player.token, PlayerPrefs.GetString("token"));
        Assert.Equal(player.unique_id, PlayerPrefs.GetString("unique"));
        Assert.Equal(player.paytm_no, PlayerPrefs.GetString("paytmNumberrr"));
        Assert.Equal("full-1", PlayerPrefs.GetString("full_ads"));
        Assert.Equal("video-1", PlayerPrefs.GetString("videoAds"));
        Assert.Equal(new[] { "1", "2", "3", "4" }, new[] { loader.tag1, loader.tag2, loader.tag3, loader.tag4 });
        Assert.Equal(new[] { "10", "20", "50", "100" }, new[] { loader.point1, loader.point2, loader.point3, loader.point4 });

        Scene.Login("login-device");

        Assert.Equal(player.unique_id, PlayerPrefs.GetString("unique"));

        // A login that doesn't reach the service keeps the session that the last one saved.
        string login = loader.facebookLoginEnc;
        // The endpoint is put back in a finally block, because the scene is shared: later tests
        // need the real login route even if this login throws.
        loader.facebookLoginEnc = Scene.Unreachable(loader);
        try
        {
            Scene.Login("login-device");
        }
        finally
        {
            loader.facebookLoginEnc = login;
        }

        Assert.Equal(player.token, PlayerPrefs.GetString("token"));
        Assert.Equal("1", loader.tag1);
    }
}
