/*
 * Declares two internal enums; default-initialized variables hold the zero members Init and No.
 */
namespace DVDPlayerNET
{
    using System.Windows.Forms;
    using Microsoft.Win32;

    internal enum PlayState
    {
        Init,
        Playing,
        Paused,
        Stopped
    }

    internal enum MenuMode {
        No,
        Buttons,
        Still
    }
}
