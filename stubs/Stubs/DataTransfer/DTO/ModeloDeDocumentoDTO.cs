// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ModeloDeDocumentoDTO
    {
        public int Id { get; set; }
        /// <summary>The kind of document the template is for (RECIBO …).</summary>
        public string Tipo { get; set; }
        public string Nome { get; set; }
        public string Texto { get; set; }
        public override string ToString() => Nome;
    }
}
