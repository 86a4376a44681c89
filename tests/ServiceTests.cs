using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's screens start these after the login; the tests start them the same way.
public class ServiceTests
{
    [Fact]
    public void UpdateUserDataSendsPaytmWithIndiaAndPaypalWithOther()
    {
        DataLoader loader = Scene.Login("payout-device");
        GameServer.Player player = Scene.server.players["payout-device"];
        DropdownScript.CheckPaytm = true;
        DropdownScript.CheckPaypal = false;
        PlayerPrefs.SetString("paytmNumber", "9876543210");

        loader.StartCoroutine(loader.UpdateUserData());
        // The login reply carries the stored paytm_no and profile_update, so logging in again
        // brings back what the service kept.
        Scene.Login("payout-device");

        Assert.Equal("9876543210", PlayerPrefs.GetString("paytmNumberrr"));
        // profile_update is true once paytm_no is not empty, and a JSON boolean arrives as the
        // text "true".
        Assert.Equal("true", loader.profileUpdateString);
        Assert.Equal("India", player.country);

        DropdownScript.CheckPaytm = false;
        DropdownScript.CheckPaypal = true;
        PlayerPrefs.SetString("paypalId", "player@example.com");

        loader.StartCoroutine(loader.UpdateUserData());
        Scene.Login("payout-device");

        // The PayPal id travels in the same paytm_no field, and replaces the Paytm number.
        Assert.Equal("player@example.com", PlayerPrefs.GetString("paytmNumberrr"));
        Assert.Equal("Other", player.country);
    }

    [Fact]
    public void TagPointSendsTag3ForTagint0AndTag1ForTagint2()
    {
        DataLoader loader = Scene.Login("tag-device");
        MainMenuScript.howManyPlayers = 0;

        InitMenuScript.tagint = 0;
        loader.StartCoroutine(loader.TagPoint());
        // tagint 0 sends tag3, Gold, so this new player's total goes from 0 to 50.
        Assert.Equal(50, Scene.server.players["tag-device"].total);

        InitMenuScript.tagint = 2;
        loader.StartCoroutine(loader.TagPoint());
        // tagint 2 sends tag1, Bronze, so the total becomes 50 + 10 = 60.
        Assert.Equal(60, Scene.server.players["tag-device"].total);
    }

    [Fact]
    public void LeaderBoardShowsTheTopTenAndTheirNewOrderWhenOpenedAgain()
    {
        // Each id is exactly ten characters, for example "leaderb-03", so the mask keeps two
        // letters at each end: "le******03".
        string[] ids = Enumerable.Range(0, 10).Select(i => "leaderb-0" + i).ToArray();
        for (int i = 0; i < 10; i++)
        {
            // Player i gets (i + 1) * 1000 points, so leaderb-09 leads with 10000. The other
            // tests' players hold at most 60 points, so these ten fill the top ten in any test
            // order.
            DataLoader player = Award(ids[i], (i + 1) * 1000);
            // Even i choose Paytm and so get the country India; odd i choose PayPal and get Other.
            // UpdateUserData runs under the session that Award just logged in.
            DropdownScript.CheckPaytm = i % 2 == 0;
            DropdownScript.CheckPaypal = i % 2 == 1;
            player.StartCoroutine(player.UpdateUserData());
        }
        // Every login reuses the one DataLoader on Camera.main, so this is the same object as each
        // player above.
        DataLoader loader = Camera.main.GetComponent<DataLoader>();
        loader.useNameText = Labels();
        loader.totalText = Labels();
        loader.amountText = Labels();
        // The rows start inactive, so the check below shows that the coroutine switched on each
        // filled row.
        loader.leaderBoardGameobject = Enumerable.Range(0, 10).Select(i => new GameObject("Row")).ToArray();
        foreach (GameObject row in loader.leaderBoardGameobject)
        {
            row.SetActive(false);
        }

        loader.StartCoroutine(loader.LeaderBoardWebservice());

        for (int rank = 0; rank < 10; rank++)
        {
            // Rank 0 holds the highest total, so rank r is player 9 - r. For example, rank 0 is
            // leaderb-09, with 10000 points and a prize of 1000.
            int i = 9 - rank;
            Assert.Equal("le******0" + i, loader.useNameText[rank].text);
            Assert.Equal(((i + 1) * 1000).ToString(), loader.totalText[rank].text);
            Assert.Equal(GameServer.prizes[rank] + "  RS", loader.amountText[rank].text);
            Assert.Equal(i % 2 == 0 ? "India" : "Other", loader.countryList[rank]);
            Assert.True(loader.leaderBoardGameobject[rank].activeSelf);
        }

        // leaderb-00 rises from 1000 to 21000 and moves to the top, which pushes leaderb-09 down
        // to rank 1.
        Award(ids[0], 20000);
        loader.StartCoroutine(loader.LeaderBoardWebservice());

        Assert.Equal("le******00", loader.useNameText[0].text);
        Assert.Equal("21000", loader.totalText[0].text);
        Assert.Equal("le******09", loader.useNameText[1].text);

        // A name shorter than ten characters is masked too, and the rows below it are still filled.
        Award("short", 30000);
        loader.StartCoroutine(loader.LeaderBoardWebservice());

        // The five-character name keeps its first two letters, then six stars, then two spaces
        // where the last two characters would stand.
        Assert.Equal("sh******  ", loader.useNameText[0].text);
        // The ranks now run short, leaderb-00, then leaderb-09 down to leaderb-02, so leaderb-01,
        // at 2000, falls out of the ten.
        Assert.Equal("le******02", loader.useNameText[9].text);

        // A leaderboard that doesn't reach the service leaves the rows as they were.
        string leaderboard = loader.LeadeBoardEnc;
        loader.LeadeBoardEnc = Scene.Unreachable(loader);
        try
        {
            // The login still reaches the service, so only the leaderboard request fails.
            Scene.Login("short");
            loader.StartCoroutine(loader.LeaderBoardWebservice());
        }
        finally
        {
            loader.LeadeBoardEnc = leaderboard;
        }

        Assert.Equal("sh******  ", loader.useNameText[0].text);
    }

    // Logs deviceId in and gives it points through tag1, as a game's end does with tagint 2.
    static DataLoader Award(string deviceId, int points)
    {
        DataLoader loader = Scene.Login(deviceId);
        // This is set after Login, because each login reads point1 back from the service's tag
        // table as 10.
        loader.point1 = points.ToString();
        InitMenuScript.tagint = 2;
        MainMenuScript.howManyPlayers = 0;
        loader.StartCoroutine(loader.TagPoint());
        return loader;
    }

    /// <summary>
    /// Ten labels, one per leaderboard row, each on its own GameObject.
    /// </summary>
    static Text[] Labels() => Enumerable.Range(0, 10).Select(i => new GameObject("Label").AddComponent<Text>()).ToArray();
}
