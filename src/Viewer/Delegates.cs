/*
 * Callback types handed to mount point constructors for status, messages, media LED and URL
 * disconnects.
 */
namespace Viewer
{
    public delegate void DisconnectUrl(DriveUI.DRIVEGROUP grp);
    public delegate void StatusBarWrite(string text);
    public delegate string GetPath();
    public delegate void MessageWrite(string text);
    public delegate void MediaLed(bool on);
    public delegate void ResetMediaLed();
}
