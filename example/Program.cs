// The start: in Unity the scene creates the objects and calls Start. Here this program does that part,
// against the game service stand-in on a loopback URL: the first argument, or else the default below.
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class Program
{
    // The key and IV that DataLoader.Start decrypts the endpoints with.
    public static readonly byte[] key = SHA256.HashData(Encoding.ASCII.GetBytes("YOUR_URL_KEY"));
    public static readonly byte[] iv = new byte[16];

    public static void Main(string[] args)
    {
        StartScene(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
    }

    // Starts the stand-in on url, builds the scene with its endpoints pointed there, and starts it.
    public static GameServer StartScene(string url)
    {
        GameServer server = new GameServer(url);
        GameObject device = new GameObject("Device");
        device.AddComponent<deviceAndroid>();
        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        DataLoader loader = camera.AddComponent<DataLoader>();

        loader.facebookLoginEnc = loader.EncryptString(url + "login", key, iv);
        loader.userDataEnc = loader.EncryptString(url + "userdata", key, iv);
        loader.TagpointEnc = loader.EncryptString(url + "tagpoint", key, iv);
        loader.LeadeBoardEnc = loader.EncryptString(url + "leaderboard", key, iv);

        device.SendMessage("Start");
        camera.SendMessage("Start");
        return server;
    }
}
