/*
 * A static int, shared program-wide, choosing which tag TagPoint awards.
 */
using UnityEngine;

public class InitMenuScript : MonoBehaviour
{
    public static int tagint;
}
