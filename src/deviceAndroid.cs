/*
 * Picks a device identifier and publishes it through the static Instance, which DataLoader's login
 * request reads. It starts with Unity's unique device identifier and, on Android, asks the
 * telephony service for its device id instead.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using SimpleJSON;

public class deviceAndroid : MonoBehaviour
{

    public Text deviceID;
    /// <summary>
    /// Every Start assigns this, so the last deviceAndroid to start is the one DataLoader reads.
    /// </summary>
    public static deviceAndroid Instance;
    public string deviceIDIMEI;
    public string imei;

    void Start()
    {
        Instance = this;
        string device_id = SystemInfo.deviceUniqueIdentifier;


        try
        {
            imei = SystemInfo.deviceUniqueIdentifier;

            if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");

                AndroidJavaClass context_cls = new AndroidJavaClass("android.content.Context");
                string context = context_cls.GetStatic<string>("TELEPHONY_SERVICE");
                AndroidJavaObject phone_obj = currentActivity.Call<AndroidJavaObject>("getSystemService", context);
                try
                {
                    // Only on Android does this replace imei with the value from the telephony
                    // service. A failure, or no id, leaves the earlier identifier in place.
                    imei = phone_obj.Call<string>("getDeviceId") ?? imei;
                }
                catch (Exception)
                {
                }
            }
            Debug.Log("IMEI: " + imei);
        }
        catch (Exception ex)
        {
            // Failures outside the inner try, such as the Java class lookups, are only logged and
            // leave imei at Unity's identifier.
            Debug.Log(ex.ToString());
        }

        Debug.Log("Device_id====" + device_id);

    }

}
