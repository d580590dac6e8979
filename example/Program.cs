using System;
using System.Collections.Generic;
using static GameScreenManager;

// Plays the engine's and the game's part: runs each step (push ID, behind ID, replace ID, pop)
// through GameScreenManager and prints the screen it opened and the screens it closed.
var open = new List<UI.Screen>();
for (int i = 0; i < args.Length; i++)
{
    string step = args[i];
    if (step == "pop")
        PopScreen();
    else
    {
        ScreenID id = Enum.Parse<ScreenID>(args[++i]);
        UI.Screen screen = step switch
        {
            "push" => PushScreen(id),
            "behind" => PushScreen(id, true),
            "replace" => ReplaceScreen(id),
            _ => throw new ArgumentException("unknown step " + step),
        };
        Console.WriteLine(screen.name + " opened");
        open.Add(screen);
    }
    foreach (UI.Screen closed in open.FindAll(s => !s))
        Console.WriteLine(closed.name + " closed");
    open.RemoveAll(s => !s);
}
