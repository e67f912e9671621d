// Stand-in for the Windows Script Host's WshShell, which Mono has no COM for. CreateShortcut
// returns a shortcut that Save() writes as a text file at FullName holding the target path.
namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            public WshShortcut(string fullName)
            {
                FullName = fullName;
            }

            public string FullName { get; private set; }

            public string TargetPath { get; set; }

            // The vtable gaps of the interface: COM slots of members the program does not call.
            void IWshShortcut._VtblGap1_9() { }

            void IWshShortcut._VtblGap2_5() { }

            public void Save()
            {
                System.IO.File.WriteAllText(FullName, TargetPath);
            }
        }
    }
}
