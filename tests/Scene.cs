using UnityEngine;

// The scene that the start builds, once for all the tests, against the stand-in on a port of their own.
static class Scene
{
    public static readonly GameServer server;

    static Scene()
    {
        server = Program.StartScene("http://127.0.0.1:5081/");
    }

    // Logs deviceId in as the start does: the device's Start first, the camera's second.
    public static DataLoader Login(string deviceId)
    {
        SystemInfo.deviceUniqueIdentifier = deviceId;
        deviceAndroid.Instance.gameObject.SendMessage("Start");
        Camera.main.gameObject.SendMessage("Start");
        return Camera.main.GetComponent<DataLoader>();
    }

    // An endpoint setting that points where nothing listens, encrypted as the start does.
    public static string Unreachable(DataLoader loader) =>
        loader.EncryptString("http://127.0.0.1:5082/", Program.key, Program.iv);
}
