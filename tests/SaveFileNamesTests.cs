/*
 * Tests the mod through the game's start-up: each test loads the mod, opens its registered options
 * page, and checks either the page's tab or the save-slot labels that a later-built options screen
 * shows. Values typed into the page's text boxes are expected to become those labels.
 */
using System.Linq;
using Menu.Remix.MixedUI;
using RainworldModTemplate;
using Xunit;

// The game's hook events are static, so every test here loads the mod into the same hooks,
// as the game would.
public class SaveFileNamesTests
{
    private const string ModID = "talrotro.savefilename";

    /// <summary>
    /// Runs OnEnable before OnModsInit, the same order the program's start uses.
    /// </summary>
    private static RainWorld LoadMod()
    {
        var game = new RainWorld();
        new SaveFileNames().OnEnable();
        game.OnModsInit();
        return game;
    }

    private static OpTextBox[] OpenPage()
    {
        var page = MachineConnector.GetRegisteredOI(ModID);
        page.Initialize();
        return page.Tabs.Single().items.OfType<OpTextBox>().ToArray();
    }

    [Fact]
    public void ModsInitRegistersThePageOnce()
    {
        var game = LoadMod();
        var page = MachineConnector.GetRegisteredOI(ModID);
        Assert.IsType<OptionsMenu>(page);

        // A second OnModsInit must leave the same page object registered, not a new one.
        game.OnModsInit();
        Assert.Same(page, MachineConnector.GetRegisteredOI(ModID));
    }

    [Fact]
    public void PageHasATextBoxForEachSlot()
    {
        LoadMod();
        var boxes = OpenPage();

        var tab = Assert.Single(MachineConnector.GetRegisteredOI(ModID).Tabs);
        // Four labels for three boxes: one more label than there are slots.
        Assert.Equal(4, tab.items.OfType<OpLabel>().Count());
        Assert.Equal(new[] { "SAVE SLOT 1", "SAVE SLOT 2", "SAVE SLOT 3" }, boxes.Select(box => box.value));
    }

    [Fact]
    public void OptionsScreenShowsTheConfiguredNames()
    {
        var game = LoadMod();
        var boxes = OpenPage();
        boxes[0].value = "Monk";
        boxes[2].value = "Hunter";

        var screen = new Menu.OptionsMenu(new ProcessManager(game));

        // Box 1 keeps its default, so slot 2's button keeps "SAVE SLOT 2".
        var labels = screen.saveSlotButtons.Select(button => ((Menu.SimpleButton)button).menuLabel.text);
        Assert.Equal(new[] { "Monk", "SAVE SLOT 2", "Hunter" }, labels);
    }
}
