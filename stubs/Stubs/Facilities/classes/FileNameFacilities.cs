// Stand-in for the client's file-name helper: a name made of the current date and time.
using System;

namespace Facilities.classes
{
    public static class FileNameFacilities
    {
        public static string FileNameFromCurrentDateTime() => DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
    }
}
