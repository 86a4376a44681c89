// Stand-in for the game's web service, which can't be had here: an HttpListener on the loopback URL
// that it is given, with the JSON POST routes that DataLoader calls. Its players are kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

public class GameServer
{
    public class Player
    {
        public string name, unique_id, token, paytm_no = "", country = "";
        public int total;
    }

    static readonly object[] tags =
    {
        new { id = 1, name = "Bronze", point = 10 },
        new { id = 2, name = "Silver", point = 20 },
        new { id = 3, name = "Gold", point = 50 },
        new { id = 4, name = "Platinum", point = 100 }
    };

    // The prize for each rank of the leaderboard.
    public static readonly int[] prizes = { 1000, 500, 300, 200, 100, 100, 50, 50, 50, 50 };

    // The players by device id.
    public readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
    readonly HttpListener listener = new HttpListener();

    public GameServer(string url)
    {
        listener.Prefixes.Add(url);
        listener.Start();
        Task.Run(Serve);
    }

    void Serve()
    {
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            JsonNode body = JsonNode.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
            byte[] reply = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(Answer(context.Request.Url.AbsolutePath, body)));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(reply);
            context.Response.Close();
        }
    }

    object Answer(string route, JsonNode body)
    {
        if (route == "/login")
        {
            return Login((string)body["deviceId"]);
        }
        Player player = players.Values.FirstOrDefault(p => p.unique_id == (string)body["uniqueId"] && p.token == (string)body["token"]);
        if (player == null)
        {
            return new { message = "invalid token" };
        }
        switch (route)
        {
            case "/userdata":
                player.paytm_no = (string)body["paytm_no"];
                player.country = (string)body["country"];
                return new { data = new { paytm_no = player.paytm_no, country = player.country } };
            case "/tagpoint":
                player.total += int.Parse((string)body["point"]);
                return new { data = new { total = player.total } };
            case "/leaderboard":
                List<Player> top = players.Values.OrderByDescending(p => p.total).Take(10).ToList();
                return new
                {
                    data = top.Select(p => new { name = p.name, country = p.country, total = p.total }),
                    winner = top.Select((p, rank) => new { name = p.name, prize = prizes[rank] })
                };
        }
        return new { message = "no such route" };
    }

    // Registers a device id that it hasn't seen; the reply's fields are read by position.
    object Login(string deviceId)
    {
        if (!players.TryGetValue(deviceId, out Player player))
        {
            player = new Player { name = deviceId, unique_id = Guid.NewGuid().ToString("N"), token = Guid.NewGuid().ToString("N") };
            players[deviceId] = player;
        }
        return new
        {
            data = new
            {
                user = new
                {
                    name = player.name, device_id = deviceId, email = "", country = player.country, total = player.total,
                    status = "active", paytm_no = player.paytm_no, unique_id = player.unique_id, login_type = "device",
                    avatar = "", profile_update = player.paytm_no != ""
                },
                token = new { token_type = "Bearer", expires_in = 86400, access_token = player.token },
                advertise = new
                {
                    app_id = "app-1", banner_id = "banner-1", native_id = "native-1", ios_app_id = "ios-app-1",
                    ios_banner_id = "ios-banner-1", ios_full_id = "ios-full-1", full_id = "full-1", ios_video_id = "ios-video-1",
                    ios_native_id = "ios-native-1", status = "active", provider = "stand-in", video_id = "video-1"
                },
                tag = tags
            }
        };
    }
}
