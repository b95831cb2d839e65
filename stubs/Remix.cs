// Stand-in for the game's Remix options API: config values, the registry of options pages,
// and the page elements that src/ places on its tab.
using System.Collections.Generic;
using Menu.Remix.MixedUI;
using UnityEngine;

public class Configurable<T>
{
    public T Value;

    public Configurable(T defaultValue) => Value = defaultValue;
}

public class ConfigHolder
{
    /// <summary>
    /// The key is ignored in this stub, so nothing is stored or looked up under it, unlike Remix,
    /// which keeps each bound value under its key.
    /// </summary>
    public Configurable<T> Bind<T>(string key, T defaultValue) => new Configurable<T>(defaultValue);
}

public class OptionInterface
{
    public readonly ConfigHolder config = new ConfigHolder();
    public OpTab[] Tabs;

    public virtual void Initialize() { }
}

public static class MachineConnector
{
    private static readonly Dictionary<string, OptionInterface> registered = new Dictionary<string, OptionInterface>();

    public static void SetRegisteredOI(string modID, OptionInterface oi) => registered[modID] = oi;

    public static OptionInterface GetRegisteredOI(string modID) => registered[modID];
}

namespace Menu.Remix.MixedUI
{
    public class UIelement
    {
        public string description;
    }

    public class OpTab
    {
        public readonly List<UIelement> items = new List<UIelement>();

        public OpTab(OptionInterface owner, string name) { }

        public void AddItems(params UIelement[] elements) => items.AddRange(elements);
    }

    public class OpContainer : UIelement
    {
        public OpContainer(Vector2 pos) { }
    }

    public class OpLabel : UIelement
    {
        public string text;

        public OpLabel(float posX, float posY, string text, bool bigText = false) => this.text = text;
    }

    public class OpTextBox : UIelement
    {
        private readonly Configurable<string> cfg;

        public OpTextBox(Configurable<string> config, Vector2 pos, float sizeX) => cfg = config;

        // Bound to its config value: what is typed here is that value.
        public string value
        {
            get => cfg.Value;
            set => cfg.Value = value;
        }
    }
}
