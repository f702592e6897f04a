/*
 * Runs the library from the console. It prints the About texts and reads a session reply from the
 * JSON file named by the first argument. It flips and saves the clipboard auto-transfer setting,
 * then lists every mount point and disconnects them.
 */
using System;
using System.IO;
using IRC;
using IRC.remcons;
using IRC.vmedia;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            AboutViewModel about = new AboutViewModel();
            Console.WriteLine(about.About + ": " + about.ProductTitle + ", " + about.ProductVersion);

            // ParseJson gives null instead of throwing when the text is not a usable reply, which
            // the else branch reports.
            SessionInfo session = Json.ParseJson<SessionInfo>(File.ReadAllText(args[0]));
            if (session != null)
            {
                Console.WriteLine("Session " + session.key + " of " + session.user_name + " expires " + session.session_expires);
            }
            else
            {
                Console.WriteLine(args[0] + " holds no session reply.");
            }

            RCT_Settings settings = new RCT_Settings();
            Console.WriteLine("Settings loaded: " + settings.GetSettings() + ", ClipboardAutoTransfer: " + settings.ClipboardAutoTransfer);
            // Each run stores the opposite of the loaded value, so two runs bring it back.
            settings.ClipboardAutoTransfer = !settings.ClipboardAutoTransfer;
            Console.WriteLine("Settings saved: " + settings.SaveSettings());

            // The six callbacks only print; the path callback returns an empty string.
            MountPoints mountPoints = new MountPoints(grp => Console.WriteLine("Disconnect URL of " + grp),
                                                      text => Console.WriteLine("Status: " + text),
                                                      () => "",
                                                      text => Console.WriteLine("Message: " + text),
                                                      on => Console.WriteLine("Media LED " + (on ? "on" : "off")),
                                                      () => Console.WriteLine("Media LED reset"));
            foreach (MountPoint mp in mountPoints)
            {
                // Standard-device and URL entries carry no drive, so "(none)" is printed for them.
                Console.WriteLine(mp.grp + " " + mp.dev + " " + (mp.drive != null ? mp.drive.Name : "(none)"));
            }
            mountPoints.DisconnectAll();
        }
    }
}
