/*
 * Shared identity strings for the plugin attribute, the log source and the Harmony instance.
 */
namespace LockPickingLawyer
{
    internal static class PluginInfo
    {
        public const string guid = "telnevan.lc.lockpickinglawyer";
        public const string name = "LockPickingLawyer";
        public const string version = "0.0.1";
    }
}
