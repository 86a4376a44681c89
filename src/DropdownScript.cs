/*
 * Two static flags, shared program-wide, choosing Paytm or PayPal payout.
 */
using UnityEngine;

public class DropdownScript : MonoBehaviour
{
    public static bool CheckPaytm;
    public static bool CheckPaypal;
}
