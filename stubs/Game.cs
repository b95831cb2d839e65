// Stand-in for the game: its start-up, process manager and options screen, with the hook
// points that the On.* events in Hooks.cs attach to.
public class RainWorld
{
    // The game calls this once mods are loaded; its own body has nothing this mod needs.
    public void OnModsInit() => On.RainWorld.Call(this, self => { });
}

public class ProcessManager
{
    public ProcessManager(RainWorld rainWorld) { }
}

namespace Menu
{
    public class MenuObject { }

    public class MenuLabel
    {
        public string text;
    }

    public class SimpleButton : MenuObject
    {
        public MenuLabel menuLabel = new MenuLabel();
    }

    public class OptionsMenu
    {
        public MenuObject[] saveSlotButtons;

        public OptionsMenu(ProcessManager manager) => On.Menu.OptionsMenu.Call(this, manager, (self, m) =>
        {
            self.saveSlotButtons = new MenuObject[3];
            for (int i = 0; i < 3; i++)
                self.saveSlotButtons[i] = new SimpleButton { menuLabel = { text = "SAVE SLOT " + (i + 1) } };
        });
    }
}
