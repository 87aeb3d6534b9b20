// Stand-in for the framework's selection check: the grid indices must be some, and (when
// unico) only one, all within 0..ultimo; otherwise ArgumentOutOfRangeException.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infra.Type
{
    public static class ValidadorDeIndices
    {
        public static void Valida(IEnumerable<int> indices, int ultimo, bool unico = false)
        {
            var lista = indices?.ToList() ?? new List<int>();
            if (!lista.Any() || (unico && lista.Count > 1) || lista.Any(i => i < 0 || i > ultimo))
                throw new ArgumentOutOfRangeException(nameof(indices));
        }
    }
}
