// Stand-in for the ERP's DTO ModeloDeEmailDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ModeloDeEmailDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdEmpresa { get; set; }
        public string Tipo { get; set; }
        public int IdConta { get; set; }
        public string Texto { get; set; }
        public string Assunto { get; set; }
    }
}
