/*
 * Returns the running LightSwitch application, typed as IApplication<DataWorkspace>, by casting
 * ApplicationProvider.Current afresh on every read.
 */
namespace LightSwitchApplication
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static class Application
    {
        public static global::Microsoft.LightSwitch.IApplication<DataWorkspace> Current
        {
            get
            {
                return (global::Microsoft.LightSwitch.IApplication<DataWorkspace>)global::Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current;
            }
        }
    }
}
