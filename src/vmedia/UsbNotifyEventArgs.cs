/*
 * Event data that pairs a drive letter with a Media flag, both settable after construction.
 */
using System;

namespace IRC.vmedia
{
    public class UsbNotifyEventArgs : EventArgs
    {
        public char Drive { get; set; }
        public bool Media { get; set; }
        public UsbNotifyEventArgs(char Drive, bool Media)
        {
            this.Drive = Drive;
            this.Media = Media;
        }
    }
}
