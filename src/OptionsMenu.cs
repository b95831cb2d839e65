using Menu.Remix.MixedUI; //MixedUI funcuitonality for developing strings, loading Oi menu, etc.
using UnityEngine; //for Vector2

namespace RainworldModTemplate;

/// <summary>
/// Holds the three slot names as saved config values and builds the settings page that edits them.
/// </summary>
public class OptionsMenu : OptionInterface
{
    public readonly Configurable<string> customSaveOne;
    public readonly Configurable<string> customSaveTwo;
    public readonly Configurable<string> customSaveThree;
    
    public OptionsMenu(SaveFileNames plugin)
    {
        //add functionality to the customs
        //string is datatype, key, value to store [default]
        customSaveOne = config.Bind("savefilenames_one", "SAVE SLOT 1");
        // Each key is stored separately, so renaming a key drops that slot's saved name back to
        // its default.
        customSaveTwo = config.Bind("savefilenames_two", "SAVE SLOT 2");
        // Defaults keep the plain slot labels until a player types a new name.
        customSaveThree = config.Bind("savefilenames_three", "SAVE SLOT 3");
    }

    public override void Initialize() //load Oi UI and write into JSON stuff
    {
        //OptionInterface overrides for constructing menu
        var opTab = new OpTab(this, "Default Canvas");
        // A single tab holds every control on the settings page.
        Tabs = new OpTab[]
        {
            opTab
        };
        
        //remember how the position of a container works btw! 
        OpContainer initialContainer = new OpContainer(new Vector2(0, 0)); //initialize an opcontainer that starts here 
        // The container sits at the origin; the controls are placed by their own coordinates, not
        // relative to it.
        opTab.AddItems(initialContainer);

        //UIelement setup and passing in the content, from remix documentation
        UIelement[] uiContent = new UIelement[]
        {
            new OpLabel(25f, 580f, "Name your save files through this menu!"),
            new OpLabel(25f, 520f, "Save File 1", true),
            new OpTextBox(customSaveOne, new Vector2(50f, 490f), 200f)
            {
                description = "Renames Save 1 in the options menu."
            },
            new OpLabel(25f, 420f, "Save File 2", true),
            new OpTextBox(customSaveTwo, new Vector2(50f, 390f), 200f)
            {
                description = "Renames Save 2 in the options menu."
            },
            new OpLabel(25f, 320f, "Save File 3", true),
            new OpTextBox(customSaveThree, new Vector2(50f, 290f), 200f)
            {
                description = "Renames Save 3 in the options menu."
            }
        };
        // Each text box is bound to its Configurable, so edits are saved to that value and read
        // back when the options screen opens.
        opTab.AddItems(uiContent); //Add uiContent to opTab
    }
}
