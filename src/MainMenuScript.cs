/*
 * A static player count, shared program-wide, which the tests set to zero before TagPoint.
 */
using UnityEngine;

public class MainMenuScript : MonoBehaviour
{
    public static int howManyPlayers;
}
