// Stand-in for the Pocket PC library Microsoft.WindowsMobile.Status, which exists only on the
// device. It holds the one member the program reads: the device owner's name, here the name of
// the user who runs the program.
namespace Microsoft.WindowsMobile.Status
{
    public static class SystemState
    {
        public static string OwnerName
        {
            get { return System.Environment.UserName; }
        }
    }
}
