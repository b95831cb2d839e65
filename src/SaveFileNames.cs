namespace RainworldModTemplate;

using System;
using BepInEx;
using UnityEngine; //<<--includes stuff like Debug, GUI, Texture 

//instructions for basic plugin setup from https://rainworldmodding.miraheze.org/wiki/Basic_Mod_Setup
//GUI customize from https://rainworldmodding.miraheze.org/wiki/Modding_With_Visuals and https://rainworldmodding.miraheze.org/wiki/Custom_Dev_Tools

[BepInPlugin("talrotro.savefilename", "Save File Names", "1.0.0")]//<<--set plugin info
public class SaveFileNames : BaseUnityPlugin//-->create the mod class
{
    /// <summary>
    /// Guards against OnModsInit running more than once, so the options interface is created and
    /// registered only the first time.
    /// </summary>
    private bool initialized = false; //useful boolean that initializes overall settings to be beneficial for the mods when the game rejoins stable code  
    private OptionsMenu optionsMenuInstance;
    
    public void OnEnable()
    {
        On.RainWorld.OnModsInit += OnModsInit; //allows it to receive reports from OnModsInit
        // Hooks the options screen constructor so the slot labels are replaced every time that
        // screen is built.
        On.Menu.OptionsMenu.ctor += NewSaveFileNames;
    }
    
    public void OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
    {
        // The original runs first so the game finishes its own mod setup before this one
        // registers.
        orig(self);
        if (initialized) return; //if initialized, return 
        
        initialized = true;
        optionsMenuInstance = new OptionsMenu(this);
        
        try //register the options menu
        {
            // The ID must match the BepInPlugin GUID so the menu is attached to this mod.
            MachineConnector.SetRegisteredOI("talrotro.savefilename", optionsMenuInstance);
        }
        catch (Exception ex) //if there's an error, log this into the console
        {
            Debug.Log($"Remix Menu Template examples: Hook_OnModsInit options failed init error {optionsMenuInstance}{ex}");
            Logger.LogError(ex);
            Logger.LogMessage("WHOOPS");
        }
    }

    void NewSaveFileNames(On.Menu.OptionsMenu.orig_ctor orig, Menu.OptionsMenu self, ProcessManager manager)
    {
        // Buttons exist only after the original constructor runs, so labels are set afterwards;
        // indexes 0 to 2 map to slots 1 to 3.
        orig.Invoke(self, manager);

        ((Menu.SimpleButton)self.saveSlotButtons[0]).menuLabel.text = optionsMenuInstance.customSaveOne.Value;
        ((Menu.SimpleButton)self.saveSlotButtons[1]).menuLabel.text = optionsMenuInstance.customSaveTwo.Value;
        ((Menu.SimpleButton)self.saveSlotButtons[2]).menuLabel.text = optionsMenuInstance.customSaveThree.Value;
    }
}
