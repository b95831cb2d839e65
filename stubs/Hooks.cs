// Stand-in for the game's On.* hook events: each subscribed handler wraps the game's method,
// the newest outermost, and its orig runs the rest of the chain down to the game's own body.
namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);
        public static event hook_OnModsInit OnModsInit;

        internal static void Call(global::RainWorld self, orig_OnModsInit body)
        {
            foreach (hook_OnModsInit hook in OnModsInit?.GetInvocationList() ?? new System.Delegate[0])
            {
                var inner = body;
                body = s => hook(inner, s);
            }
            body(self);
        }
    }
}

namespace On.Menu
{
    public static class OptionsMenu
    {
        public delegate void orig_ctor(global::Menu.OptionsMenu self, global::ProcessManager manager);
        public delegate void hook_ctor(orig_ctor orig, global::Menu.OptionsMenu self, global::ProcessManager manager);
        public static event hook_ctor ctor;

        internal static void Call(global::Menu.OptionsMenu self, global::ProcessManager manager, orig_ctor body)
        {
            foreach (hook_ctor hook in ctor?.GetInvocationList() ?? new System.Delegate[0])
            {
                var inner = body;
                body = (s, m) => hook(inner, s, m);
            }
            body(self, manager);
        }
    }
}
