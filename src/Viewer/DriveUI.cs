/*
 * Holds the enum grouping mount points as unknown, fixed or removable.
 */
namespace Viewer
{
    public class DriveUI
    {
        public enum DRIVEGROUP { UNKNOWN, FIXED, REMOVABLE }
    }
}
