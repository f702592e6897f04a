/*
 * Builds a mount point collection whose callbacks record URL disconnects and count media LED
 * resets. It then checks the standard entries at the end of the list and what disconnecting them
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IRC.vmedia;
using Viewer;
using Xunit;

namespace IRC.Tests
{
    public class MountPointsTests
    {
        /// <summary>
        /// Filled by the DisconnectUrl callback, while resets counts ResetMediaLed calls.
        /// </summary>
        private List<DriveUI.DRIVEGROUP> disconnected = new List<DriveUI.DRIVEGROUP>();
        private int resets;

        private MountPoints NewMountPoints()
        {
            return new MountPoints(grp => disconnected.Add(grp), text => { }, () => "", text => { }, on => { }, () => resets++);
        }

        [Fact]
        public void EndsWithTheStandardEntries()
        {
            MountPoints mountPoints = NewMountPoints();
            MountPoint[] last = mountPoints.Skip(mountPoints.Count - 5).ToArray();

            Assert.Equal(new[] { DriveUI.DRIVEGROUP.REMOVABLE, DriveUI.DRIVEGROUP.REMOVABLE, DriveUI.DRIVEGROUP.REMOVABLE, DriveUI.DRIVEGROUP.FIXED, DriveUI.DRIVEGROUP.FIXED },
                         last.Select(mp => mp.grp).ToArray());
            // 8 is the device type the URL constructor sets, and the last entry is such a URL
            // entry, as the last test shows.
            Assert.Equal(new[] { 7, 3, 8, 3, 8 }, last.Select(mp => mp.dev).ToArray());
        }

        [Fact]
        public void DisconnectAllLeavesUrlEntriesConnected()
        {
            MountPoints mountPoints = NewMountPoints();
            mountPoints.DisconnectAll();

            // All but two entries reset the LED and no disconnect URL is called, so the two URL
            // entries are skipped altogether.
            Assert.Equal(mountPoints.Count - 2, resets);
            Assert.Empty(disconnected);
        }

        [Fact]
        public void DisconnectOfUrlEntryCallsDisconnectUrlWithItsGroup()
        {
            // The collection is kept alive: its finalizer would disconnect the other entries.
            MountPoints mountPoints = NewMountPoints();
            mountPoints.Last().disconnect();

            // Disconnecting a URL entry passes its FIXED group to DisconnectUrl and resets the LED
            // once.
            Assert.Equal(new[] { DriveUI.DRIVEGROUP.FIXED }, disconnected.ToArray());
            Assert.Equal(1, resets);
            GC.KeepAlive(mountPoints);
        }
    }
}
