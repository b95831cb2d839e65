// Does the loader's and the game's part: loads the mod, types the arguments into its options
// page, and builds the game's options screen.
using System;
using Menu.Remix.MixedUI;
using RainworldModTemplate;

var game = new RainWorld();
new SaveFileNames().OnEnable();
game.OnModsInit();

var page = MachineConnector.GetRegisteredOI("talrotro.savefilename");
page.Initialize();
int slot = 0;
foreach (var item in page.Tabs[0].items)
{
    if (item is OpLabel label) Console.WriteLine(label.text);
    if (item is OpTextBox box)
    {
        if (slot < args.Length) box.value = args[slot];
        slot++;
        Console.WriteLine(box.value);
    }
}

var screen = new Menu.OptionsMenu(new ProcessManager(game));
foreach (Menu.SimpleButton button in screen.saveSlotButtons)
    Console.WriteLine(button.menuLabel.text);
