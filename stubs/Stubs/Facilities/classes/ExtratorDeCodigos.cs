// Stand-in for a small client helper: reading a record's code typed before its name.
using System.Text.RegularExpressions;

namespace Facilities.classes
{
    public class ExtratorDeCodigos
    {
        /// <summary>The code at the start of a text such as "123 - NAME"; 0 when there is none.</summary>
        public int ExtraiCodigo(string texto)
        {
            var m = Regex.Match(texto ?? "", @"^\s*(\d+)\s*-");
            return m.Success && int.TryParse(m.Groups[1].Value, out var codigo) ? codigo : 0;
        }
    }
}

// Infra.Service.ValidadorDeEmail is in Infra/Service/ValidadorDeEmail.cs.
