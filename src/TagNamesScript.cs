/*
 * Holds tag strings for seagull, coin and bottle objects.
 */
using UnityEngine;

public class TagNamesScript : MonoBehaviour
{
    public static string seagull = "Seagull";
    public static string coin = "Coin";
    public static string bottle = "Bottle";
}
