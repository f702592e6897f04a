using System.IO;

using Viewer;

namespace IRC.vmedia {
	/// <summary>
	/// One shareable entry: a drive of this machine, a standard device, or a URL that the server
	/// mounts itself.
	/// </summary>
	public class MountPoint {
        public DriveUI.DRIVEGROUP grp;
        public DriveInfo drive;
        public int dev;
        private DisconnectUrl disconnectUrl;
        private ResetMediaLed resetMediaLed;

        public MountPoint(DriveUI.DRIVEGROUP grp, DriveInfo drive, int dev, StatusBarWrite statusBarCallback, GetPath getVmPath, MessageWrite msg, MediaLed ml, ResetMediaLed rml) {
            this.grp = grp;
            this.drive = drive;
            this.dev = dev;
            this.resetMediaLed = rml;
        }

        public MountPoint(DriveUI.DRIVEGROUP grp, int dev, StatusBarWrite statusBarCallback, GetPath getVmPath, MessageWrite msg, MediaLed ml, ResetMediaLed rml)
            : this(grp, null, dev, statusBarCallback, getVmPath, msg, ml, rml) {
        }

        /// <summary>
        /// A URL entry: the server mounts its media, so its device type is 8.
        /// </summary>
        public MountPoint(DisconnectUrl disconnectUrl, DriveUI.DRIVEGROUP grp, StatusBarWrite statusBarCallback, GetPath getVmPath, MessageWrite msg, MediaLed ml, ResetMediaLed rml)
            : this(grp, null, 8, statusBarCallback, getVmPath, msg, ml, rml) {
            this.disconnectUrl = disconnectUrl;
        }

        public void disconnect() {
            if (disconnectUrl != null)
                disconnectUrl(grp);
            resetMediaLed();
        }
    }
}
