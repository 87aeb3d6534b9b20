// Stand-in for the client's temporary file helper: new file names under FileWriter.Pasta.
using System;
using System.IO;

namespace Facilities.classes
{
    public class TempFileFacilities
    {
        public string GenerateFileName(string extensao) =>
            Path.Combine(FileWriter.Pasta, Guid.NewGuid().ToString("N") + "." + extensao.TrimStart('.'));
    }
}
