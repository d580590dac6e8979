/*
 * Turns a screen ID into its prefab resource path and passes push, replace and pop requests on to
 * the single ScreenManager instance, so callers never handle path strings.
 */
using UI;
using UnityEngine;

public static class GameScreenManager
{
    public enum ScreenID { 
        NONE,
        START_SCREEN,
        GAMEPLAY_SCREEN,
        LEVEL_COMPLETE,
        GAME_OVER,
        LEVEL_SELECT
    }
    /// <summary>
    /// Indexed by the ID's integer value, so entries must stay in enum order, e.g. LEVEL_SELECT (5)
    /// gives "Prefabs/Screens/LevelSelectScreen".
    /// </summary>
    public static string[] ScreenNames = new string[] { "NONE", "Prefabs/Screens/StartScreen", "Prefabs/Screens/GameScreen", "Prefabs/Screens/LevelCompleteScreen", "Prefabs/Screens/GameOverScreen", "Prefabs/Screens/LevelSelectScreen" };
    public static UI.Screen PushScreen(ScreenID screen, bool pushBehind = false)
    {
        return DradaVia.Utils.MonoSingleton<ScreenManager>.Instance.PushScreen(GetScreenName(screen), pushBehind);
    }
    public static UI.Screen ReplaceScreen(ScreenID screen, bool pushBehind = false)
    {
        return DradaVia.Utils.MonoSingleton<ScreenManager>.Instance.ReplaceScreen(GetScreenName(screen), pushBehind);
    }
    public static void PopScreen()
    {
        DradaVia.Utils.MonoSingleton<ScreenManager>.Instance.PopScreen();
    }
    private static string GetScreenName(ScreenID screen)
    {
        // A value cast outside 0–5 throws IndexOutOfRangeException.
        return ScreenNames[(int)screen];
    }
}
