/*
 * Builds the set of media mount points offered to a session. It first adds one entry for each
 * qualifying local drive found at construction, then adds five entries that are not tied to a
 * local drive. Every entry gets the same status, path, message and LED callbacks. DisconnectAll
 * walks the collection and disconnects entries, and the finalizer calls it so that connected
 * entries get disconnected when the collection is collected.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Diagnostics;

using Viewer;

namespace IRC.vmedia {
	public class MountPoints : Collection<MountPoint> {
        public MountPoints(DisconnectUrl disconnectUrl, StatusBarWrite statusBarCallback, GetPath getVmPath, MessageWrite msg, MediaLed ml, ResetMediaLed rml) {
            // Any exception is only traced, so a failure partway through leaves the entries added
            // so far and the constructor still returns normally.
            try {
                DriveUI.DRIVEGROUP grp = DriveUI.DRIVEGROUP.UNKNOWN;
                // Load our internal list based on what is there when we come "live"
                System.IO.DriveInfo[] deviceList = System.IO.DriveInfo.GetDrives();
                foreach (System.IO.DriveInfo drive in deviceList) {
                    // The switch covers every DriveType member, so each drive that reaches Add has
                    // dev set to 1 or 2 and grp set by its case.
                    int dev = 0;
                    switch (drive.DriveType) {
                        case DriveType.Unknown:
                        case DriveType.NoRootDirectory:
                        case DriveType.Network:     // devcon
                        case DriveType.Ram:
                        continue;   // ignore
                        case DriveType.CDRom:       // Self explanetory
                        dev = 2;
                        // CD-ROM drives go in the FIXED group with dev 2 rather than among
                        // removable media.
                        grp = DriveUI.DRIVEGROUP.FIXED;
                        break;
                        case DriveType.Removable:
                            grp = DriveUI.DRIVEGROUP.REMOVABLE;
                            dev = 1;
                        break;
                        case DriveType.Fixed:       // only USB storage is offered
                            // A name such as "E:\" is trimmed to "E:" before the USB check. Fixed
                            // disks that fail the check are skipped, and those that pass are
                            // listed as removable with dev 1.
                            if (!DrivesUI.isUsbStorageDevice(drive.Name.TrimEnd(new char[] { '\\' })))
                                continue;
                            grp = DriveUI.DRIVEGROUP.REMOVABLE;
                            dev = 1;
                        break;
                    }
                    // Add to our device list
                    this.Add(new MountPoint(grp, drive, dev, statusBarCallback, getVmPath, msg, ml, rml));
                }
                // Always add the floppies
                this.Add(new MountPoint(DriveUI.DRIVEGROUP.REMOVABLE, 7, statusBarCallback, getVmPath, msg, ml, rml));
                this.Add(new MountPoint(DriveUI.DRIVEGROUP.REMOVABLE, 3, statusBarCallback, getVmPath, msg, ml, rml));
                // Only these two entries receive disconnectUrl; the number-based entries do not.
                this.Add(new MountPoint(disconnectUrl, DriveUI.DRIVEGROUP.REMOVABLE,
                                                    statusBarCallback, getVmPath, msg, ml, rml));
                // Always add the fixed drives
                this.Add(new MountPoint(DriveUI.DRIVEGROUP.FIXED, 3,
                                                    statusBarCallback, getVmPath, msg, ml, rml));
                this.Add(new MountPoint(disconnectUrl, DriveUI.DRIVEGROUP.FIXED,
                                                    statusBarCallback, getVmPath, msg, ml, rml));
            } catch (Exception ex) {
    			Trace.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Disconnects every mount point except those of device type 8
        /// </summary>
        public void DisconnectAll() {
            // Entries whose dev is 8 are left connected.
            foreach (MountPoint item in this.Items) {
                if (item.dev != 8)
                    item.disconnect();
            }
        }

        /// <summary>
        /// The finalizer runs on the finalizer thread at an unpredictable time, so these disconnect
        /// calls happen outside normal program flow.
        /// </summary>
        ~MountPoints() {
            // Just in case someone calls us
            this.DisconnectAll();
        }
    }
}
