using System.Collections.Generic;
using DradaVia.Utils;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// Keeps the open screens as a stack, the top one last.
    /// </summary>
    public class ScreenManager : MonoSingleton<ScreenManager>
    {
        private readonly List<Screen> screens = new List<Screen>();

        /// <summary>
        /// Opens the screen prefab at the Resources path name on top or, when pushBehind is true
        /// and a screen is open, just under the top one.
        /// </summary>
        public Screen PushScreen(string name, bool pushBehind = false)
        {
            Screen screen = Instantiate(Resources.Load<Screen>(name));
            screens.Insert(pushBehind && screens.Count > 0 ? screens.Count - 1 : screens.Count, screen);
            return screen;
        }

        /// <summary>
        /// Opens the screen and closes the top one, so that the new screen takes its place; on an
        /// empty stack it is a push.
        /// </summary>
        public Screen ReplaceScreen(string name, bool pushBehind = false)
        {
            Screen top = screens.Count > 0 ? screens[screens.Count - 1] : null;
            Screen screen = PushScreen(name, pushBehind);
            if (top)
                Close(top);
            return screen;
        }

        /// <summary>
        /// Closes the top screen; with none open it does nothing.
        /// </summary>
        public void PopScreen()
        {
            if (screens.Count > 0)
                Close(screens[screens.Count - 1]);
        }

        private void Close(Screen screen)
        {
            screens.Remove(screen);
            Destroy(screen.gameObject);
        }
    }
}
