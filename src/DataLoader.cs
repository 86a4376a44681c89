/*
 * Talks to four web endpoints for a game: it logs the device in, sends the user's payout details,
 * reports points for a chosen tag, and fills a ten-row leaderboard. Start decrypts the four
 * endpoint addresses with AES-CBC, using a SHA-256 hash of a fixed string as the key, and then
 * runs the login coroutine. The login saves the token and unique id to PlayerPrefs and keeps tag
 * and point values in fields. UpdateUserData, TagPoint and LeaderBoardWebservice read those values
 * back, so they rely on what a login stored. Each request is a JSON POST built by string
 * concatenation and sent with the same two headers.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using SimpleJSON;
using UnityEngine.UI;
using System.IO;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

public class DataLoader : MonoBehaviour
{

    private string JsonDataString;
    string tagPointJson;
    public string OriginalJsonSite;

    public Text CountryName;
    /// <summary>
    /// Set by the first DataLoader whose Start runs; later instances leave it pointing at that
    /// first one.
    /// </summary>
    public static DataLoader instance;
    int Game_id;
    string game_unique_id;
    string Game_name;
    public string Game_link;
    public string Game_bnr_id;
    public string Game_fullscren_id;
    public string Game_video_id;

    public string profileUpdateString;
    public string tokenfacebook;
    public string uniqueIdfacebook;

    public string ios_bnr_id;
    public string ios_full_id;
    public string ios_video_id;


    public int min_score;
    string newIMEI;
    public double user_point;
    string rewarded_video;

    /// <summary>
    /// These four leaderboard columns are cleared and refilled together in LeaderBoardWebservice,
    /// so entry i of each list belongs to row i.
    /// </summary>
    public List<string> useNameList = new List<string>();
    public List<string> countryList = new List<string>();
    public List<string> total = new List<string>();
    public List<string> amount = new List<string>();

    public int mins_score2;

    public int user_point2;


    string userDataJson;

    public Text deviceID;
    public string response;
    public string deviceIDIMEI;
    private string imeinumber;
    public int responsevalue;
    public string imei;
    string Game_package;

    /// <summary>
    /// Filled from the login response's tag array; TagPoint sends one tag and point pair, chosen by
    /// game mode.
    /// </summary>
    public string tag1, tag2, tag3, tag4;
    public string point1, point2, point3, point4;

    public string price1, price2, price3, price4;

    public GameObject UserProfilePrefabs;
    public Transform UserprofilePrefabsTransform;
    string leaderBoardJson;
    /// <summary>
    /// The leaderboard loop indexes these UI arrays from 0 to 9, so each needs at least ten
    /// elements.
    /// </summary>
    public Text[] useNameText;
    public string nameUser;
    public Text[] countryNameText;
    public string countryUser;
    public Text[] totalText;
    public string totalval;
    public Text[] amountText;
    public string amountUser;
    public GameObject[] leaderBoardGameobject;
    private string savedUniqueId;
    private string savedToken;

    private string newUserName;

    /// <summary>
    /// Endpoint addresses decrypted in Start. Every request coroutine posts to one of them, so
    /// Start must run before any request.
    /// </summary>
    private string facebookLoginDec;
    private string userDataDec;
    private string TagpointDec;
    private string LeadeBoardDec;
    byte[] iv;
    byte[] key;

    public string paytmNumber;
    public string ImeiEnc;
    /// <summary>
    /// Base64 AES ciphertexts; Start turns each one into the matching Dec field with DecryptString.
    /// </summary>
    public string facebookLoginEnc = "FaxcvlbRQMiAS+ZFlRQlqCe2YuzLgoWt4jbdEE9RvAZrQ0VFNb56mdOoiPUCTom3I643XPSg2wuk4vBoPjArdkWduPDrpF7d/LO5A9MZA9k=";
    public string userDataEnc = "FaxcvlbRQMiAS+ZFlRQlqCe2YuzLgoWt4jbdEE9RvAYDevQpfAKd5HOg8lpCFkDuuWSZgVGpOOByppf32dbKy4Q66JDiJ7eTu4OpZzc6KsY=";
    public string TagpointEnc = "FaxcvlbRQMiAS+ZFlRQlqCe2YuzLgoWt4jbdEE9RvAY0Bqz75oUbhGgacOyaMXmjFYerO7wsw8sgsGoPQQd6NeYfycrkHEHTxO4y209a5P8=";
    public string LeadeBoardEnc = "FaxcvlbRQMiAS+ZFlRQlqCe2YuzLgoWt4jbdEE9RvAYyigm1mq5zTG+1tI+rOnOgwy/YsVisK1thA3XLbF2w2vvyqXiNcE7mB4c2NDAoyx0=";
    void Start()
    {

        if (instance == null)
        {
            instance = this;
        }
      
        Debug.Log("==DataLoader----facebook-login-firstwebservice-call====");
        // Hashing the string with SHA-256 gives exactly 32 bytes, which is the length
        // DecryptString copies into the AES-256 key.
        string key = "YOUR_URL_KEY";
        SHA256 sha256 = SHA256.Create();
        byte[] key1 = sha256.ComputeHash(Encoding.ASCII.GetBytes(key));
        // A new 16-byte array, one AES block long, used as the IV for all four values.
        byte[] iv1 = new byte[16];

        // If any ciphertext is malformed or has invalid padding, DecryptString throws, and the
        // rest of Start, including the login, does not run.
        facebookLoginDec = DecryptString(facebookLoginEnc, key1, iv1);
        userDataDec = DecryptString(userDataEnc, key1, iv1);
        TagpointDec = DecryptString(TagpointEnc, key1, iv1);
        LeadeBoardDec = DecryptString(LeadeBoardEnc, key1, iv1);


        Debug.Log("==========FaceBookLoginDec-log==========" + facebookLoginDec);
        Debug.Log("==========userDataDec-log==========" + userDataDec);
        Debug.Log("==========TagPointDec-log==========" + TagpointDec);
        Debug.Log("==========LeaderBoardDec-log==========" + LeadeBoardDec);


        // Stores the serialized ImeiEnc field as it stands under the key "imeiNumber".
        PlayerPrefs.SetString("imeiNumber", ImeiEnc);
       
        // Starts the login on the DataLoader attached to the main camera, and that component's own
        // decoded URL is the one used. This throws if there is no main camera or the camera has no
        // DataLoader.
        StartCoroutine(Camera.main.GetComponent<DataLoader>().FaceBookLogin());

    }


    /// <summary>
    /// Encrypts ASCII text with AES in CBC mode and returns Base64. Only the first 32 bytes of key
    /// are used, so key must hold at least 32 bytes or Array.Copy throws, and iv must be 16 bytes.
    /// Characters outside ASCII become '?' before encryption.
    /// </summary>
    public string EncryptString(string plainText, byte[] key, byte[] iv)
    {


        Aes aes = Aes.Create();
        aes.Mode = CipherMode.CBC;




        byte[] mykey = new byte[32];
        Array.Copy(key, 0, mykey, 0, 32);
        aes.Key = mykey;
        aes.IV = iv;
        MemoryStream memoryStream = new MemoryStream();

        ICryptoTransform cryptoTransform = aes.CreateEncryptor();
        CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write);
        byte[] plainBytes = Encoding.ASCII.GetBytes(plainText);
        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
        // FlushFinalBlock writes the last padded block; reading the memory stream before this call
        // would miss that block.
        cryptoStream.FlushFinalBlock();
        byte[] cipherTextBytes = memoryStream.ToArray();
        memoryStream.Close();
        cryptoStream.Close();
        string cipherText = Convert.ToBase64String(cipherTextBytes, 0, cipherTextBytes.Length);

        return cipherText;
    }


    /// <summary>
    /// Inverse of EncryptString: it decodes the Base64, decrypts with the first 32 bytes of key and
    /// the given IV, and reads the result as ASCII. Bad Base64 or invalid padding throws to the
    /// caller, and the finally block still closes both streams.
    /// </summary>
    public string DecryptString(string cipherText, byte[] key, byte[] iv)
    {


        Aes aes = Aes.Create();
        aes.Mode = CipherMode.CBC;



        byte[] mykey = new byte[32];
        Array.Copy(key, 0, mykey, 0, 32);
        aes.Key = mykey;
        aes.IV = iv;
        MemoryStream memoryStream = new MemoryStream();
        ICryptoTransform cryptoTransform = aes.CreateDecryptor();
        CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write);
        string plainText = string.Empty;
        try
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            cryptoStream.Write(cipherBytes, 0, cipherBytes.Length);
            cryptoStream.FlushFinalBlock();
            byte[] plainBytes = memoryStream.ToArray();
            plainText = Encoding.ASCII.GetString(plainBytes, 0, plainBytes.Length);
        }
        finally
        {
            memoryStream.Close();
            cryptoStream.Close();
        }

        return plainText;
    }

    /// <summary>
    /// Posts the device id taken from deviceAndroid, then reads the user, token, advertise and tag
    /// values from the response. deviceAndroid.Instance must already be set when this runs, or
    /// building the body throws.
    /// </summary>
    public IEnumerator FaceBookLogin()
    {
        string userName = PlayerPrefs.GetString("user_name");

        string jsonString = "{\"deviceId\":\"" + deviceAndroid.Instance.imei + "\"}";

        Debug.Log("====string-encryption=====" + jsonString);

        // ASCII encoding sends any character outside ASCII as '?'.
        byte[] byteData = Encoding.ASCII.GetBytes(jsonString.ToCharArray());

        using UnityWebRequest request = new UnityWebRequest(facebookLoginDec, "POST");
        request.uploadHandler = new UploadHandlerRaw(byteData);
        request.SetRequestHeader("Content-Type", "application/json");
        request.SetRequestHeader("x-api-key", "YOUR_API_KEY");
        DownloadHandlerBuffer downloadHandlerBuffer = new DownloadHandlerBuffer();
        request.downloadHandler = downloadHandlerBuffer;
        // Both logs run before sending, so the buffer holds no response yet.
        Debug.Log("====DownloadHandlerbuffe=====" + downloadHandlerBuffer.text);
        Debug.Log("====DownloadHandlerbuffe=====" + request.downloadHandler.text);


        // Everything after this line runs only once the request has finished. A request that
        // failed stops here, so the session saved by an earlier login stays.
        yield return request.SendWebRequest();
        if (request.result != UnityWebRequest.Result.Success)
        {
            yield break;
        }

        // Only the first line of the raw response is taken, and only for the log.
        string datanew = request.downloadHandler.text.Split('\n')[0];
        Debug.Log("Jjadadasdusaudusaueycrueybruey=====" + datanew);
        JSONNode jsonNode = JSON.Parse(request.downloadHandler.text);
        print("callwebservice-first-print");
        // The int indexer reads fields by position, not by name. These lines therefore depend on
        // the order of fields in the server's user, token and advertise objects.
        profileUpdateString = jsonNode["data"]["user"][10];
        paytmNumber = jsonNode["data"]["user"][6];
        PlayerPrefs.SetString("paytmNumberrr", paytmNumber);
        Debug.Log("==PaytmNumber===" + paytmNumber);
        uniqueIdfacebook = jsonNode["data"]["user"][7];
        tokenfacebook = jsonNode["data"]["token"][2];

        string fullAds = jsonNode["data"]["advertise"][6];
        string videoAds = jsonNode["data"]["advertise"][11];

        PlayerPrefs.SetString("full_ads", fullAds);
        PlayerPrefs.SetString("videoAds", videoAds);


        // PlayerPrefs keeps these across runs. UpdateUserData's Paytm branch and
        // LeaderBoardWebservice read the token and unique id from here rather than from the
        // fields.
        PlayerPrefs.SetString("token", tokenfacebook);
        PlayerPrefs.SetString("unique", uniqueIdfacebook);

        Debug.Log("====new_full-ads-dynamic-id - video===" + videoAds);


        Debug.Log("==facebook_webservice-call-profileUpdateString===" + profileUpdateString);

        Debug.Log("==facebook_webservice-call-uniqueIdfacebook===" + uniqueIdfacebook);

        // Logs only whether a token arrived, never the token itself.
        Debug.Log("==token-facebook from-tokenfacebook===" + (string.IsNullOrEmpty(tokenfacebook) ? "missing" : "received"));




        Debug.Log("=====RequestBanner====");
        //Tag Informations
        tag1 = jsonNode["data"]["tag"][0][0];
        tag2 = jsonNode["data"]["tag"][1][0];
        tag3 = jsonNode["data"]["tag"][2][0];
        tag4 = jsonNode["data"]["tag"][3][0];

        //Point INformations
        point1 = jsonNode["data"]["tag"][0][2];
        point2 = jsonNode["data"]["tag"][1][2];
        point3 = jsonNode["data"]["tag"][2][2];
        point4 = jsonNode["data"]["tag"][3][2];

        Debug.Log("====tag1======" + tag1);
        Debug.Log("====tag2======" + tag2);
        Debug.Log("====tag3======" + tag3);
        Debug.Log("====tag4======" + tag4);

        // response is not assigned in this method, so it holds whatever other code set. Only an
        // exact "true" or "false" changes responsevalue, to 1 or 2; any other value leaves it as
        // it was.
        if (response == "true")
        {
            responsevalue = 1;
            Debug.Log("===call=true-value-11");
        }
        else if (response == "false")
        {
            responsevalue = 2;
            Debug.Log("===call=true-value-22");
        }


    }

    /// <summary>
    /// Sends payout details for the payment option flagged in DropdownScript, and the Paytm branch
    /// wins if both flags are set. The Paytm branch sends the token and unique id saved in
    /// PlayerPrefs. The PayPal branch sends the in-memory values from the last login in this run.
    /// </summary>
    public IEnumerator UpdateUserData()
    {

        savedUniqueId = PlayerPrefs.GetString("unique");
        savedToken = PlayerPrefs.GetString("token");

        if (DropdownScript.CheckPaytm == true)
        {
            // Country is fixed for each payment option: "India" for Paytm and "Other" for PayPal.
            string countryPaytm = "India";
            string getpaytmNumber = PlayerPrefs.GetString("paytmNumber");

            Debug.Log("=======NewWay--token======" + (string.IsNullOrEmpty(tokenfacebook) ? "missing" : "received"));
            Debug.Log("=======NewWay--uniqueId======" + uniqueIdfacebook);

            Debug.Log("=======getPaytmNumber======" + getpaytmNumber);
            userDataJson = "{\"token\":\"" + savedToken + "\",\"uniqueId\":\"" + savedUniqueId + "\",\"paytm_no\":\"" + getpaytmNumber + "\",\"country\":\"" + countryPaytm + "\"}";
            Debug.Log("GameManager-value-1-userData====" + savedUniqueId);
            Debug.Log("paytm=afterwebservicecall=======" + getpaytmNumber);
        }
        else if (DropdownScript.CheckPaypal == true)
        {
            string countryPaypal = "Other";
            string getpaypalNumber = PlayerPrefs.GetString("paypalId");

            // The PayPal id goes in the same paytm_no field that the Paytm branch uses.
            userDataJson = "{\"token\":\"" + tokenfacebook + "\",\"uniqueId\":\"" + uniqueIdfacebook + "\",\"paytm_no\":\"" + getpaypalNumber + "\",\"country\":\"" + countryPaypal + "\"}";
            Debug.Log("GameManager-value-1-userdata====" + uniqueIdfacebook);
            Debug.Log("paypalId=afterwebservicecall=======" + getpaypalNumber);

        }

        // If neither flag is set, the body is whatever an earlier call left in userDataJson. On
        // the first call that is null, and this line throws.
        byte[] byteData = Encoding.ASCII.GetBytes(userDataJson.ToCharArray());
        using UnityWebRequest request = new UnityWebRequest(userDataDec, "POST");
        request.uploadHandler = new UploadHandlerRaw(byteData);
        request.SetRequestHeader("Content-Type", "application/json");
        request.SetRequestHeader("x-api-key", "YOUR_API_KEY");
        DownloadHandlerBuffer downloadHandlerBuffer = new DownloadHandlerBuffer();
        Debug.Log("DownloadHandlerBuffer===" + downloadHandlerBuffer.text);
        request.downloadHandler = downloadHandlerBuffer;
        Debug.Log("DownloadHandlerBuffer-jsonstring===" + request.downloadHandler.text);

        yield return request.SendWebRequest();

        string datanew = request.downloadHandler.text.Split('\n')[0];

        JSONNode jsonNode = JSON.Parse(request.downloadHandler.text);
    }

    /// <summary>
    /// Reports one tag and its points, chosen from the game mode flags. Conditions are tried in
    /// order: tagint 0 or a two-player game sends tag3; otherwise tagint 1 or a four-player game
    /// sends tag4; otherwise tagint 2 sends tag1. For example, tagint 1 in a two-player game still
    /// sends tag3. If no condition matches, the body from the previous call is sent again.
    /// </summary>
    public IEnumerator TagPoint()
    {
        Debug.Log("====DownloadHandlerbuffe-Tag-1=====" + MainMenuScript.howManyPlayers);
        Debug.Log("====DownloadHandlerbuffe-Tag-2=====" + MainMenuScript.howManyPlayers);

        if (InitMenuScript.tagint == 0 || MainMenuScript.howManyPlayers == 2)
        {
            tagPointJson = "{\"token\":\"" + tokenfacebook + "\",\"uniqueId\":\"" + uniqueIdfacebook + "\",\"tagId\":\"" + tag3 + "\",\"point\":\"" + point3 + "\"}";
            Debug.Log("====DownloadHandlerbuffe-Tag-1=====" + tag3 + " " + point3);
        }
        else if (InitMenuScript.tagint == 1 || MainMenuScript.howManyPlayers == 4)
        {
            tagPointJson = "{\"token\":\"" + tokenfacebook + "\",\"uniqueId\":\"" + uniqueIdfacebook + "\",\"tagId\":\"" + tag4 + "\",\"point\":\"" + point4 + "\"}";
            Debug.Log("====DownloadHandlerbuffe-Tag-2=====" + tag4 + " " + point4);

        }
        else if (InitMenuScript.tagint == 2)
        {
            tagPointJson = "{\"token\":\"" + tokenfacebook + "\",\"uniqueId\":\"" + uniqueIdfacebook + "\",\"tagId\":\"" + tag1 + "\",\"point\":\"" + point1 + "\"}";
            Debug.Log("====DownloadHandlerbuffe-Tag-3=====" + tag1 + " " + point1);
        }



        byte[] byteData = Encoding.ASCII.GetBytes(tagPointJson.ToCharArray());
        using UnityWebRequest request = new UnityWebRequest(TagpointDec, "POST");
        request.uploadHandler = new UploadHandlerRaw(byteData);
        request.SetRequestHeader("Content-Type", "application/json");
        request.SetRequestHeader("x-api-key", "YOUR_API_KEY");
        DownloadHandlerBuffer downloadHandlerBuffer = new DownloadHandlerBuffer();
        request.downloadHandler = downloadHandlerBuffer;

        yield return request.SendWebRequest();

        // The response is only logged, first line only; nothing is parsed.
        string datanew = request.downloadHandler.text.Split('\n')[0];


        Debug.Log("Third-webservicecall==Tag===" + datanew);
    }
    /// <summary>
    /// Fetches the leaderboard with the stored token and unique id and writes ten rows into the UI.
    /// On a failed request it returns without touching the UI, but by then the four lists have
    /// already been cleared.
    /// </summary>
    public IEnumerator LeaderBoardWebservice()
    {
        Debug.Log("====DownloadHandlerbuffe-Tag-1=====" + MainMenuScript.howManyPlayers);
        Debug.Log("====DownloadHandlerbuffe-Tag-2=====" + MainMenuScript.howManyPlayers);

        // Clearing first keeps list index equal to row index, because each loop pass adds one
        // entry and then reads entry i back.
        useNameList.Clear();
        countryList.Clear();
        total.Clear();
        amount.Clear();

        string LeaderBoardUnique = PlayerPrefs.GetString("unique");
        string LeaderboardToken = PlayerPrefs.GetString("token");

        Debug.Log("===trim===" + LeaderBoardUnique + "");


        // Token and unique id come from PlayerPrefs, so a login saved in an earlier run is enough.
        leaderBoardJson = "{\"token\":\"" + LeaderboardToken + "\",\"uniqueId\":\"" + LeaderBoardUnique + "\" }";
        Debug.Log("====DownloadHandlerbuffe-Tag-1=====" + LeaderBoardUnique);

        byte[] byteData = Encoding.ASCII.GetBytes(leaderBoardJson.ToCharArray());
        using UnityWebRequest request = new UnityWebRequest(LeadeBoardDec, "POST");
        request.uploadHandler = new UploadHandlerRaw(byteData);
        request.SetRequestHeader("Content-Type", "application/json");
        request.SetRequestHeader("x-api-key", "YOUR_API_KEY");
        DownloadHandlerBuffer downloadHandlerBuffer = new DownloadHandlerBuffer();

        request.downloadHandler = downloadHandlerBuffer;

        yield return request.SendWebRequest();
        if (request.result != UnityWebRequest.Result.Success)
        {
            yield break;
        }

        string datanew = request.downloadHandler.text.Split('\n')[0];
        Debug.Log("Third-webservicecall==Tag===" + datanew);


        JSONNode jsonNode = JSON.Parse(request.downloadHandler.text);
        Debug.Log("===LeaderbOrad-jsonNode===" + (string)jsonNode);


        // Always exactly ten passes. The response's data and winner arrays must supply ten
        // entries, and every UI array must have index i.
        for (int i = 0; i <= 9; i++)
        {



            Debug.Log("========jsonNode.Count=========" + jsonNode["data"].Count);
            nameUser = jsonNode["data"][i][0];

            // Masks the name as its first two characters, six asterisks, then the characters at
            // index 8 and 9. For example, a ten-character name "abcdefghij" shows as "ab******ij".
            // A name shorter than ten characters is padded with spaces to ten first.
            string paddedName = nameUser.PadRight(10);
            newUserName = paddedName[0].ToString() + paddedName[1].ToString() + "******" + paddedName[8].ToString() + paddedName[9].ToString();
            Debug.Log("=================" + newUserName);

            useNameList.Add(newUserName);

            useNameText[i].text = useNameList[i];

          
            countryUser = jsonNode["data"][i][1];
            countryList.Add(countryUser);

            Debug.Log("====Country-webservice======" + (string)jsonNode["data"][i][1]);
            // The score is taken as the string at position 2 of the entry and shown unchanged.
            totalval = jsonNode["data"][i][2];
            total.Add(totalval);
            totalText[i].text = total[i];

            // Prize amounts come from a separate winner array, at position 1 of entry i. price1 is
            // reused here as a scratch value and ends holding row 9's amount.
            price1 = jsonNode["winner"][i][1];
            amount.Add(price1);

            // For example, an amount of "50" displays as "50  RS", with two spaces.
            amountText[i].text = amount[i] + "  RS";





            Debug.Log("==Object-jsonData========1212121212121333434545465657878990====" + jsonNode["data"].Count);

            
            // Each branch activates rows 0 through i, so after pass i those rows are visible and
            // after all ten passes every row is. Re-activating an already active row has no
            // further effect, and no row is ever deactivated here.
            if (i == 0)
            {
                leaderBoardGameobject[0].SetActive(true);
            }

            else if (i == 1)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
            }


            else if (i == 2)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
            }

            else if (i == 3)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
                leaderBoardGameobject[3].SetActive(true);
            }

            else if (i == 4)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
                leaderBoardGameobject[3].SetActive(true);
                leaderBoardGameobject[4].SetActive(true);
            }

            else if (i == 5)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
                leaderBoardGameobject[3].SetActive(true);
                leaderBoardGameobject[4].SetActive(true);
                leaderBoardGameobject[5].SetActive(true);
            }

            else if (i == 6)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
                leaderBoardGameobject[3].SetActive(true);
                leaderBoardGameobject[4].SetActive(true);
                leaderBoardGameobject[5].SetActive(true);
                leaderBoardGameobject[6].SetActive(true);
            }

            else if (i == 7)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
                leaderBoardGameobject[3].SetActive(true);
                leaderBoardGameobject[4].SetActive(true);
                leaderBoardGameobject[5].SetActive(true);
                leaderBoardGameobject[6].SetActive(true);
                leaderBoardGameobject[7].SetActive(true);
            }

            else if (i == 8)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
                leaderBoardGameobject[3].SetActive(true);
                leaderBoardGameobject[4].SetActive(true);
                leaderBoardGameobject[5].SetActive(true);
                leaderBoardGameobject[6].SetActive(true);
                leaderBoardGameobject[7].SetActive(true);
                leaderBoardGameobject[8].SetActive(true);
            }

            else if (i == 9)
            {
                leaderBoardGameobject[0].SetActive(true);
                leaderBoardGameobject[1].SetActive(true);
                leaderBoardGameobject[2].SetActive(true);
                leaderBoardGameobject[3].SetActive(true);
                leaderBoardGameobject[4].SetActive(true);
                leaderBoardGameobject[5].SetActive(true);
                leaderBoardGameobject[6].SetActive(true);
                leaderBoardGameobject[7].SetActive(true);
                leaderBoardGameobject[8].SetActive(true);
                leaderBoardGameobject[9].SetActive(true);
            }

            Debug.Log("==UseName-string=webservice===" + nameUser);
          
            Debug.Log("===Genereate-prefabs-userProfile=====" + (string)jsonNode["data"][0]);
        }




    }

}
