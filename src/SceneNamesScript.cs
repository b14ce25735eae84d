/// <summary>
/// Holds the scene names used when loading scenes.
/// </summary>
public class SceneNamesScript : UnityEngine.MonoBehaviour
{
    public static string Menu = "MenuScene";
    public static string Game = "testScene";
}
