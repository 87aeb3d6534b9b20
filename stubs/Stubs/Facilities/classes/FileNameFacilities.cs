// Stand-in for the client's helper that names a temporary file after the current date and time.
using System;

namespace Facilities.classes
{
    public static class FileNameFacilities
    {
        public static string FileNameFromCurrentDateTime() => DateTime.Now.ToString("yyyyMMddHHmmssfff");
    }
}
